/*
 * Generates and prints the fixed "CARTA CONSAGRAÇÃO CENTÚRIA - GUIA" standard document, named
 * after its title.
 */
namespace PrireTro.src.relatorios.impressos.impressosCenturia
{
    public static class GeradorCartaCenturiaCGuia
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("CARTA CONSAGRAÇÃO CENTÚRIA - GUIA", "Carta Consagração Centúria - Guia.pdf");
    }
}
