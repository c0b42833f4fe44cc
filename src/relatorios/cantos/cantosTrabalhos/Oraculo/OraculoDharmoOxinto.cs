/*
 * Hands the Dharmo-Oxinto title and PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoDharmoOxinto
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("DHARMO-OXINTO", "Memória Dharmo-Oxinto - no Oráculo.pdf");
    }
}
