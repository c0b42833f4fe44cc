namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoAjana
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Mestre Ajanã", "Memória Mestre Ajanã - no Oráculo.pdf");
    }
}
