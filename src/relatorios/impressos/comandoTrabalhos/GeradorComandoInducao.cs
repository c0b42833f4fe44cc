/*
 * Generates and prints the fixed "COMANDO SANDAY INDUÇÃO" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorComandoInducao
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("COMANDO SANDAY INDUÇÃO", "Comando Sanday Indução.pdf");
    }
}
