/*
 * Hands the Samaritanas title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public static class CruzDoCaminhoSamaritanas
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("SAMARITANAS", "Memória das Samaritanas na Cruz do Caminho.pdf");
    }
}
