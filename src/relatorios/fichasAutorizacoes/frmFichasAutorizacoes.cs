/*
 * Menu form with two buttons that open medium-selection dialogs, plus a close button. The ficha is
 * generated and printed here only after its dialog returns OK. The initiation dialog is just
 * shown, and its result is not checked here.
 */
using PrireTro.Properties;
using PrireTro.src.mediuns;
using System.Drawing;

namespace PrireTro.src.relatorios.fichasAutorizacoes
{
    /// <summary>
    /// A ficha de um médium (escolhido em frmSelecionarMediun, gravada pelo GeradorFichaMedium) e o
    /// documento de iniciação (frmSelecionarMediunIniciacao).
    /// </summary>
    public class frmFichasAutorizacoes : Form
    {
        private Button btnFichaMedium;
        private Button btnDocumentoIniciacao;
        private Button btnFechar;

        public frmFichasAutorizacoes()
        {
            InitializeComponent();
        }

        private void btnFichaMedium_Click(object sender, EventArgs e)
        {
            using (var selecao = new frmSelecionarMediun())
            {
                // If the dialog is cancelled or closed, nothing is generated.
                if (selecao.ShowDialog(this) == DialogResult.OK)
                    GeradorFichaMedium.GerarEImprimir(selecao.SelectedMediunId);
            }
        }

        private void btnDocumentoIniciacao_Click(object sender, EventArgs e)
        {
            using (var selecao = new frmSelecionarMediunIniciacao())
            {
                // The result is ignored, so any generation after the selection happens inside that
                // dialog.
                selecao.ShowDialog(this);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();

        private void InitializeComponent()
        {
            btnFichaMedium = new Button();
            btnDocumentoIniciacao = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // btnFichaMedium
            // 
            btnFichaMedium.Location = new Point(12, 12);
            btnFichaMedium.Name = "btnFichaMedium";
            btnFichaMedium.Size = new Size(260, 39);
            btnFichaMedium.TabIndex = 0;
            btnFichaMedium.Text = "Ficha do médium";
            btnFichaMedium.Click += btnFichaMedium_Click;
            // 
            // btnDocumentoIniciacao
            // 
            btnDocumentoIniciacao.Location = new Point(12, 57);
            btnDocumentoIniciacao.Name = "btnDocumentoIniciacao";
            btnDocumentoIniciacao.Size = new Size(260, 39);
            btnDocumentoIniciacao.TabIndex = 1;
            btnDocumentoIniciacao.Text = "Documento de iniciação";
            btnDocumentoIniciacao.Click += btnDocumentoIniciacao_Click;
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.IndianRed;
            btnFechar.Location = new Point(197, 108);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(75, 23);
            btnFechar.TabIndex = 2;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            // 
            // frmFichasAutorizacoes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(284, 143);
            Controls.Add(btnFichaMedium);
            Controls.Add(btnDocumentoIniciacao);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmFichasAutorizacoes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Fichas e Autorizações";
            ResumeLayout(false);
        }
    }
}
