/*
 * Generates and prints the fixed "LEI DO SANDAY CURA" standard document with its file name.
 */
namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public static class GeradorLeiSandayCura
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("LEI DO SANDAY CURA", "Lei do Sanday Cura.pdf");
    }
}
