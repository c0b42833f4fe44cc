/*
 * Hands the Samaritana (Ânfora) title and its PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoSamaritanaAnfora
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("SAMARITANA (ÂNFORA)", "Memória Samaritana (Ânfora) - no Oráculo.pdf");
    }
}
