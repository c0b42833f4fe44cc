/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the force-raising key's title and PDF file name,
 * with no body lines.
 */
namespace PrireTro.src.relatorios.impressos.outrosImpressos
{
    public static class GeradorChaveLevantarForcas
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CHAVE PARA LEVANTAR AS FORÇAS NO TEMPLO", "Chave para levantar as Forças no Templo.pdf");
    }
}
