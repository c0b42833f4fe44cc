/*
 * Hands the Franciscana title and PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoFranciscana
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("FRANCISCANA", "Memória Franciscana - no Oráculo.pdf");
    }
}
