/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the Trino Juremá letter's title and PDF file name,
 * with no body lines.
 */
namespace PrireTro.src.relatorios.impressos.impressosClassificacoes
{
    public static class GeradorCartaTrinoJurema
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTA CONSAGRAÇÃO TRINO JUREMÁ", "Carta Consagração Trino Juremá.pdf");
    }
}
