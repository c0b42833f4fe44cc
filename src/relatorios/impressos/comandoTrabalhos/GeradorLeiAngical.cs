/*
 * Generates and prints the fixed "LEI DO TRABALHO DE ANGICAL" standard document with its file
 * name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiAngical
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO TRABALHO DE ANGICAL", "Lei do Trabalho de ANGICAL.pdf");
    }
}
