namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoMuruaicy
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Ninfas Muruaicys", "Memória Ninfas Muruaicys - no Oráculo.pdf");
    }
}
