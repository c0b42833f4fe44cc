/*
 * Generates and prints the fixed "LEI DA SESSÃO BRANCA" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiSessaoBranca
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DA SESSÃO BRANCA", "Lei da SESSÃO BRANCA.pdf");
    }
}
