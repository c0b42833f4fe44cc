/*
 * Generates and prints the fixed "COMANDO DA LINHA DE PASSES" standard document, named after its
 * title.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorComandoLinhaPasses
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDO DA LINHA DE PASSES", "Comando da Linha de Passes.pdf");
    }
}
