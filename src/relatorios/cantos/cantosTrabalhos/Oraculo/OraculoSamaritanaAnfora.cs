namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoSamaritanaAnfora
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("Samaritana (Ânfora)", "Memória Samaritana (Ânfora) - no Oráculo.pdf");
    }
}
