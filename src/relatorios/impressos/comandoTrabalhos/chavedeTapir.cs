/*
 * Generates and prints the fixed "PRECE DE TAPIR" standard document and its file.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class chavedeTapir
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("PRECE DE TAPIR", "Prece de Tapir.pdf");
    }
}
