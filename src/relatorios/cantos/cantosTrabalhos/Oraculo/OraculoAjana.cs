/*
 * Hands the Mestre Ajanã title and PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoAjana
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("MESTRE AJANÃ", "Memória Mestre Ajanã - no Oráculo.pdf");
    }
}
