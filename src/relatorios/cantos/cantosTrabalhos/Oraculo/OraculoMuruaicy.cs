/*
 * Hands the Ninfas Muruaicys title and PDF name to GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public static class OraculoMuruaicy
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("NINFAS MURUAICYS", "Memória Ninfas Muruaicys - no Oráculo.pdf");
    }
}
