/*
 * Generates and prints the fixed "COMANDO SANDAY JUNÇÃO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorComandoJuncao
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDO SANDAY JUNÇÃO", "Comando Sanday Junção.pdf");
    }
}
