/*
 * Generates and prints the fixed "LEI DO TRABALHO DE ALABÁ" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiAlaba
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO TRABALHO DE ALABÁ", "Lei do Trabalho de ALABÁ.pdf");
    }
}
