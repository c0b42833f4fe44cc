/*
 * Hands the Comandante title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public static class CruzDoCaminhoComandante
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDANTE", "Memória do Comandante na Cruz do Caminho.pdf");
    }
}
