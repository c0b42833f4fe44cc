/*
 * Generates and prints the fixed "LEI DA TROCA DE ROSAS" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiTrocadeRosas
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DA TROCA DE ROSAS", "Lei da Troca de Rosas.pdf");
    }
}
