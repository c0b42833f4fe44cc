using PrireTro.src.mediuns;

namespace PrireTro.src.relatorios.fichasAutorizacoes.panfletoIniciacao
{
    /// <summary>
    /// O documento entregue na iniciação: um panfleto (página) por médium, com os seus dados
    /// gravados, gravados juntos num só arquivo ao finalizar.
    /// </summary>
    public static class PanfletoIniciacaoPdfGenerator
    {
        private static string caminhoArquivo;
        private static List<string[]> panfletos;

        public static void IniciarNovoDocumento(string caminho)
        {
            caminhoArquivo = caminho;
            panfletos = new List<string[]>();
        }

        public static void AdicionarPanfleto(int idMedium)
        {
            string[] dados = GeradorFichaMedium.ValoresGravados(idMedium, "nome", "mediunidade", "templo_atual", "dt_emplacamento", "dt_iniciacao", "instrutor_iniciacao");
            if (dados != null)
                panfletos.Add(dados);
        }

        public static void FinalizarESalvarDocumento() =>
            GeradorDocumentoPadrao.CriarPaginasPDF(caminhoArquivo, "DOCUMENTO ENTREGUE NA INICIAÇÃO", panfletos);
    }
}
