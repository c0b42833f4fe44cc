/*
 * Generates and prints the fixed "CARTAZ CONSAGRAÇÃO CENTÚRIA - APARÁS" standard document, with a
 * file named after its title.
 */
namespace PrireTro.src.relatorios.impressos.impressosCenturia
{
    public static class GeradorCartazCenturiaApara
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTAZ CONSAGRAÇÃO CENTÚRIA - APARÁS", "Cartaz Consagração Centúria - Aparás.pdf");
    }
}
