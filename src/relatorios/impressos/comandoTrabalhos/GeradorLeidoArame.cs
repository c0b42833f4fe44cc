/*
 * Generates and prints the fixed "LEI DO TRABALHO DE ARAMÊ" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeidoArame
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO TRABALHO DE ARAMÊ", "Lei do Trabalho de ARAMÊ.pdf");
    }
}
