/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the Alabá invocation's title and PDF file name, with
 * no body lines.
 */
namespace PrireTro.src.relatorios.impressos.outrosImpressos
{
    public static class InvocacaoCavaleirosAlaba
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("INVOCAÇÃO AOS CAVALEIROS NO TRABALHO DE ALABÁ", "Invocação aos Cavaleiros no Trabalho de ALABÁ.pdf");
    }
}
