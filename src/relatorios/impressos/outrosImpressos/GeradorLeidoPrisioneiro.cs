/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the prisoner's law title and PDF file name, with no
 * body lines.
 */
namespace PrireTro.src.relatorios.impressos.outrosImpressos
{
    public static class GeradorLeidoPrisioneiro
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO PRISIONEIRO", "Lei do Prisioneiro.pdf");
    }
}
