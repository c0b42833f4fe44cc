/*
 * Generates and prints the fixed "3º SÉTIMO DOS 3 CAVALEIROS DA LUZ" standard document, named
 * after its title.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorTerceiroSetimo
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("3º SÉTIMO DOS 3 CAVALEIROS DA LUZ", "3º Sétimo dos 3 Cavaleiros da Luz.pdf");
    }
}
