/*
 * Generates and prints the fixed "LEI DO RANDY" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiRandy
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO RANDY", "Lei do Randy.pdf");
    }
}
