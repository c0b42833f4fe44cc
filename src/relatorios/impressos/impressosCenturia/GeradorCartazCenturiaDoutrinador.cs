/*
 * Generates and prints the fixed "CARTAZ CONSAGRAÇÃO CENTÚRIA - DOUTRINADOR" standard document,
 * with a file named after its title.
 */
namespace PrireTro.src.relatorios.impressos.impressosCenturia
{
    public static class GeradorCartazCenturiaDoutrinador
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTAZ CONSAGRAÇÃO CENTÚRIA - DOUTRINADOR", "Cartaz Consagração Centúria - Doutrinador.pdf");
    }
}
