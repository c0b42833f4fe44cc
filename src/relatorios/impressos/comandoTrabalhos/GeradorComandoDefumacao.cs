/*
 * Generates and prints the fixed "COMANDO DA DEFUMAÇÃO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorComandoDefumacao
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDO DA DEFUMAÇÃO", "Comando da Defumação.pdf");
    }
}
