/*
 * Hands GeradorDocumentoPadrao.GerarEImprimir the Prece do Apará title, a PDF file name and nine
 * prayer lines.
 */
namespace PrireTro.src.relatorios.preces
{
    /// <summary>
    /// Prece do Apará, com o texto de AjanaSandayCura (TEXTO_CHAVE).
    /// </summary>
    public static class GeradorPreceDoApara
    {
        /// <summary>
        /// Each string after the file name is passed as a separate body line. The opening quote is
        /// on the first string and the closing quote is on the last.
        /// </summary>
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("PRECE DO APARÁ", "Prece do Apará.pdf",
            "“OH JESUS!",
            "NÃO PERMITA QUE FORÇAS NEGATIVAS DOMINEM MINHA MENTE!",
            "QUE SOMENTE A VERDADE ENCONTRE ACESSO EM TODO O MEU SER.",
            "FAZE-ME PERFEITO INSTRUMENTO DE TUA PAZ!",
            "E, PARA QUE EU POSSA TRABALHAR SEM DÚVIDAS, TIRA-ME A VOZ QUANDO, POR VAIDADE, ENGANAR OS QUE ME CERCAM.",
            "ILUMINA A MINHA BOCA, PARA QUE PURAS SEJAM AS MENSAGENS DO CÉU POR MIM.",
            "ILUMINA, TAMBÉM, AS MINHAS MÃOS, NAS HORAS TRISTES E CURADORAS E PARA SEMPRE.",
            "JESUS!",
            "NINGUÉM, JAMAIS, PODERÁ CONTAMINAR-SE POR MIM”.");
    }
}
