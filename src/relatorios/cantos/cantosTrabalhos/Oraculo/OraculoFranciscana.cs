namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoFranciscana
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Franciscana", "Memória Franciscana - no Oráculo.pdf");
    }
}
