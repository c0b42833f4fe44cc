/*
 * Hands the "COORDENADOR DA ANODIZAÇÃO" title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public static class CoordenadorAnodizacaoSandayCura
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COORDENADOR DA ANODIZAÇÃO", "Memória Coordenador da Anodização Sanday Cura.pdf");
    }
}
