/*
 * Starts the WinForms application on an STA thread with the login form as the main window.
 */
using System;
using System.Windows.Forms;

namespace PrireTro
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new frmLogin());
        }
    }
}
