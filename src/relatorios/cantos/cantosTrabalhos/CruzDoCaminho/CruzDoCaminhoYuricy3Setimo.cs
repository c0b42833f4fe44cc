/*
 * Hands the Yuricy 3º Sétimo title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public static class CruzDoCaminhoYuricy3Setimo
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("YURICY 3º SÉTIMO", "Memória da Yuricy 3º Sétimo na Cruz do Caminho.pdf");
    }
}
