/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the Prece Luz title, a PDF file name and nine prayer
 * lines.
 */
namespace PrireTro.src.relatorios.preces
{
    /// <summary>
    /// Each string is a separate body line, in the order given. The quotes open on the first string
    /// and close on the last, so moving lines means moving the quote marks too.
    /// </summary>
    public static class GeradorPreceLuz
    {
        // Texto de DirigenteSandayCura.cs:41-49.
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("PRECE LUZ", "Prece Luz.pdf",
            "“OH JESUS!",
            "ENSINA-ME O VERDADEIRO AMOR AOS MENOS ESCLARECIDOS.",
            "FAZE-ME TOLERANTE NOS MOMENTOS DIFÍCEIS DE MINHA VIDA.",
            "OH SENHOR!",
            "PERMITA QUE EU SEJA O JAGUAR MEDIANEIRO ENTRE O CÉU E A TERRA.",
            "RETIRA, JESUS, OS MALES QUE RESTAM EM MIM, PARA QUE EU POSSA RECEBER OS MANTRAS DO SOL E DA LUA, E TRANSMITIR A PRESENÇA DIVINA NA NOVA ERA.",
            "ILUMINA SENHOR, TAMBÉM A MINHA CONSCIÊNCIA, PARA QUE SANTIFICADO SEJA O MEU ESPÍRITO ALGUM DIA.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO.",
            "SALVE DEUS!”");
    }
}
