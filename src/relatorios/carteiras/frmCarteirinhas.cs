/*
 * Lets the user pick a medium in a modal dialog and, on OK, generates the carteira through
 * GeradorDocumentoPadrao with a content callback. The callback reads the medium's photo file name
 * from the mediuns table and takes five recorded fields through
 * GeradorFichaMedium.ValoresGravados. It passes both, as one block of lines, with the shared
 * title, to CriarPaginasPDF.
 */
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using PrireTro.Properties;
using PrireTro.src.mediuns;
using PrireTro.src.relatorios.fichasAutorizacoes;

namespace PrireTro.src.relatorios.carteiras
{
    /// <summary>
    /// A carteira do médium escolhido em frmSelecionarMediun: a foto gravada (quando há), o nome,
    /// a mediunidade, o templo e as datas de emplacamento e de iniciação, com os rótulos de frmEditarMedium.
    /// </summary>
    public class frmCarteirinhas : Form
    {
        private const string TITULO = "CARTEIRA DE EMPLACAMENTO";

        private Button btnCarteiraEmplacamento;
        private Button btnFechar;

        public frmCarteirinhas()
        {
            InitializeComponent();
        }

        private void btnCarteiraEmplacamento_Click(object sender, EventArgs e)
        {
            using (var selecao = new frmSelecionarMediun())
            {
                // Cancelling or closing the dialog generates nothing. The selected id is read
                // inside the callback while the dialog is still in scope.
                if (selecao.ShowDialog(this) == DialogResult.OK)
                    GeradorDocumentoPadrao.GerarEImprimir(TITULO, "Carteira de Emplacamento.pdf", caminho => CriarConteudoPDF(selecao.SelectedMediunId, caminho));
            }
        }

        private static void CriarConteudoPDF(int idMedium, string caminhoArquivo)
        {
            string foto;
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand("SELECT foto FROM mediuns WHERE id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", idMedium);
                // A missing row or a NULL photo gives null here. The empty fallback below then
                // makes the photo path just the PastaFotos folder itself.
                foto = cmd.ExecuteScalar() as string;
            }
            string[] linhas = GeradorFichaMedium.ValoresGravados(idMedium, "nome", "mediunidade", "templo_atual", "dt_emplacamento", "dt_iniciacao");
            GeradorDocumentoPadrao.CriarPaginasPDF(caminhoArquivo, TITULO, new[] { linhas }, Path.Combine(CadastroMedium.PastaFotos, foto ?? ""));
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();

        private void InitializeComponent()
        {
            btnCarteiraEmplacamento = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // btnCarteiraEmplacamento
            // 
            btnCarteiraEmplacamento.Location = new Point(12, 12);
            btnCarteiraEmplacamento.Name = "btnCarteiraEmplacamento";
            btnCarteiraEmplacamento.Size = new Size(260, 39);
            btnCarteiraEmplacamento.TabIndex = 0;
            btnCarteiraEmplacamento.Text = "Carteira de Emplacamento";
            btnCarteiraEmplacamento.Click += btnCarteiraEmplacamento_Click;
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.IndianRed;
            btnFechar.Location = new Point(197, 63);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(75, 23);
            btnFechar.TabIndex = 1;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            // 
            // frmCarteirinhas
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(284, 98);
            Controls.Add(btnCarteiraEmplacamento);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmCarteirinhas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Carteirinhas";
            ResumeLayout(false);
        }
    }
}
