/*
 * Hands the Ninfa Sol Convite title and its PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoNinfaSolConvite
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("NINFA SOL - CONVITE", "Memória Ninfa Sol Convite - no Oráculo.pdf");
    }
}
