/*
 * Hands the "COORDENADOR PARTE EXTERNA" title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public static class CoordenadorTempoSandayCura
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COORDENADOR PARTE EXTERNA", "Memória Coordenador Parte Externa Sanday Cura.pdf");
    }
}
