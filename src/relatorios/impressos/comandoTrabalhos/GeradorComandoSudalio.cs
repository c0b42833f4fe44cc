/*
 * Generates and prints the fixed "COMANDO DO SUDÁLIO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorComandoSudalio
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDO DO SUDÁLIO", "Comando do Sudálio.pdf");
    }
}
