/*
 * Generates and prints the fixed "CARTA CONSAGRAÇÃO CENTÚRIA - CAVALEIRO" standard document, with
 * a file named after its title.
 */
namespace PrireTro.src.relatorios.impressos.impressosCenturia
{
    public static class GeradorCartaCenturiaCavaleiro
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTA CONSAGRAÇÃO CENTÚRIA - CAVALEIRO", "Carta Consagração Centúria - Cavaleiro.pdf");
    }
}
