/*
 * Generates and prints the fixed "CONTAGEM DE ARAKÉN" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorContagemAraken
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CONTAGEM DE ARAKÉN", "Contagem de Arakén.pdf");
    }
}
