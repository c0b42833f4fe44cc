namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoNinfaSolConvite
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Ninfa Sol - Convite", "Memória Ninfa Sol Convite - no Oráculo.pdf");
    }
}
