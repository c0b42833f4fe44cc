namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public static class CoordenadorAnodizacaoSandayCura
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Coordenador da Anodização", "Memória Coordenador da Anodização Sanday Cura.pdf");
    }
}
