/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir this prayer's title and PDF file name, with no body
 * lines.
 */
namespace PrireTro.src.relatorios.preces
{
    public static class GeradorPreceKatshimoshy
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("PRECE CIGANA KATSHIMOSHY", "Prece Cigana Katshimoshy.pdf");
    }
}
