/*
 * Hands the "COMANDANTE ORÁCULO" title and PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoComandante
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDANTE ORÁCULO", "Memória Comandante - no Oráculo.pdf");
    }
}
