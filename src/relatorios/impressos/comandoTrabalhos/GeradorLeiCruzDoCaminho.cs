/*
 * Generates and prints the fixed "LEI DA CRUZ DO CAMINHO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiCruzDoCaminho
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DA CRUZ DO CAMINHO", "Lei da Cruz do Caminho.pdf");
    }
}
