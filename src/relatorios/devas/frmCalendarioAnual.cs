/*
 * Modal dialog that lists the years 2025 to 2050 in a drop-down and preselects the current year.
 * On confirm it stores the chosen year in AnoSelecionado and closes with DialogResult.OK; on
 * cancel it closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.devas
{
    public partial class frmCalendarioAnual : Form
    {
        /// <summary>
        /// Set only by btnGerar_Click, so it stays 0 unless the dialog closed with OK.
        /// </summary>
        public int AnoSelecionado { get; private set; }

        public frmCalendarioAnual()
        {
            InitializeComponent();
            CarregarAnos();
        }

        private void CarregarAnos()
        {
            // The range matches the years held in LuasCheias. If today's year is outside it, no
            // item matches and nothing is preselected, so btnGerar_Click warns until the user
            // picks a year.
            for (int ano = 2025; ano <= 2050; ano++)
            {
                cmbAno.Items.Add(ano);
            }
            cmbAno.SelectedItem = DateTime.Now.Year; // Ano atual
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (cmbAno.SelectedItem == null)
            {
                MessageBox.Show("Selecione um ano!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The unboxing cast holds because every item was added as an int.
            AnoSelecionado = (int)cmbAno.SelectedItem;
            // DialogResult is set before Close so the ShowDialog caller sees OK and can read
            // AnoSelecionado.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
