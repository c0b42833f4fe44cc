/*
 * Generates and prints the fixed "LEI DA IMUNIZAÇÃO" standard document and its file.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiImunizacao
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DA IMUNIZAÇÃO", "Lei da Imunização.pdf");
    }
}
