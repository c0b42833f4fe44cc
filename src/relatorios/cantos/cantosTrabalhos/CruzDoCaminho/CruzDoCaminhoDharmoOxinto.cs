/*
 * Hands the Dharmo-Oxinto title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public static class CruzDoCaminhoDharmoOxinto
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("DHARMO-OXINTO", "Memória do Dharmo-Oxinto na Cruz do Caminho.pdf");
    }
}
