/*
 * Hands the Samaritana (Vinho) title and its PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoSamaritanaVinho
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("SAMARITANA (VINHO)", "Memória Samaritana (Vinho) - no Oráculo.pdf");
    }
}
