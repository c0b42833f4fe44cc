using PrireTro.src.relatorios;

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// A ficha do médium: os valores gravados, sob os títulos das abas de frmEditarMedium e com os
    /// rótulos dele, no leiaute de GeradorDocumentoPadrao (cabeçalho, texto e rodapé PdfRodape).
    /// Serve ao botão "Gerar Ficha em PDF" e a quem tiver o id do médium (frmSelecionarMediun).
    /// </summary>
    public static class GeradorFichaMedium
    {
        private const string TITULO = "FICHA DO MÉDIUM";

        public static void GerarEImprimir(int idMedium) =>
            GeradorDocumentoPadrao.GerarEImprimir(TITULO, "Ficha do Médium.pdf", Linhas(idMedium));

        public static void CriarConteudoPDF(int idMedium, string caminhoArquivo) =>
            GeradorDocumentoPadrao.CriarConteudoPDF(caminhoArquivo, TITULO, Linhas(idMedium));

        /// <summary>
        /// "Rótulo: valor" das colunas pedidas, na ordem da tela, com os rótulos de frmEditarMedium;
        /// null quando o médium não existe. Serve aos documentos de compromisso e de iniciação.
        /// </summary>
        public static string[] ValoresGravados(int idMedium, params string[] colunas)
        {
            using (var form = new frmEditarMedium(idMedium))
            {
                if (!form.CarregarMedium())
                    return null;
                return CadastroMedium.Controles(form).Where(c => colunas.Contains(c.coluna)).Select(CadastroMedium.Par).ToArray();
            }
        }

        /// <summary>Um parágrafo "Rótulo: valor; ..." por painel, cada aba aberta pelo seu título.</summary>
        private static string[] Linhas(int idMedium)
        {
            var linhas = new List<string>();
            using (var form = new frmEditarMedium(idMedium))
            {
                if (!form.CarregarMedium())
                    return linhas.ToArray();
                string aba = null;
                Control painel = null;
                foreach (var campo in CadastroMedium.Controles(form))
                {
                    Control pai = campo.controle.Parent;
                    string titulo = (pai as TabPage ?? pai.Parent as TabPage)?.Text;
                    if (titulo != aba)
                        linhas.Add((aba = titulo).ToUpper());
                    if (pai == painel)
                    {
                        linhas[linhas.Count - 1] += "; " + CadastroMedium.Par(campo);
                        continue;
                    }
                    // O título do painel, quando ele tem um (rótulo em maiúsculas, como "HISTÓRICO COMO APARÁ:").
                    string tituloPainel = pai.Controls.OfType<Label>().FirstOrDefault(l => l.Text.Contains(' ') && l.Text == l.Text.ToUpper())?.Text;
                    if (tituloPainel != null)
                        linhas.Add(tituloPainel);
                    linhas.Add(CadastroMedium.Par(campo));
                    painel = pai;
                }
            }
            return linhas.ToArray();
        }
    }
}
