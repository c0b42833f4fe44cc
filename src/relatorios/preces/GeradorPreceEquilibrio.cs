/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir this prayer's title and PDF file name, with no body
 * lines.
 */
namespace PrireTro.src.relatorios.preces
{
    public static class GeradorPreceEquilibrio
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("PRECE DO EQUILÍBRIO", "Prece do Equilíbrio.pdf");
    }
}
