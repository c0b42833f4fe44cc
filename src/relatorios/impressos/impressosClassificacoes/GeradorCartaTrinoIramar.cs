/*
 * Generates and prints the fixed "CARTA CONSAGRAÇÃO TRINO IRAMAR" standard document, named after
 * its title.
 */
namespace PrireTro.src.relatorios.impressos.impressosClassificacoes
{
    public static class GeradorCartaTrinoIramar
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTA CONSAGRAÇÃO TRINO IRAMAR", "Carta Consagração Trino Iramar.pdf");
    }
}
