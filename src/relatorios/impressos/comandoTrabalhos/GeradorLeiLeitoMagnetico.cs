/*
 * Generates and prints the fixed "LEI DO LEITO MAGNÉTICO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiLeitoMagnetico
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO LEITO MAGNÉTICO", "Lei do Leito Magnético.pdf");
    }
}
