using System.Globalization;
using System.Threading;

namespace PrireTro
{
    /// <summary>
    /// No .NET Framework 4.8 esta classe não é gerada: estilos visuais, renderização de texto
    /// compatível e a cultura pt-BR que o programa supõe (meses, máscaras, datas por extenso).
    /// A renderização compatível (GDI+) fica ligada: sob o Mono, a outra não desenha o texto dos
    /// rótulos com borda.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            CultureInfo ptBR = new CultureInfo("pt-BR");
            CultureInfo.DefaultThreadCurrentCulture = ptBR;
            CultureInfo.DefaultThreadCurrentUICulture = ptBR;
            Thread.CurrentThread.CurrentCulture = ptBR;
            Thread.CurrentThread.CurrentUICulture = ptBR;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
        }
    }
}
