/*
 * Shows a menu with a title, a bordered panel of four colored buttons and a red close button. Each
 * button handler passes a different static GerarEImprimir to Gerar. Gerar runs it and turns any
 * exception into an error box, so the form stays open. CriarBotao adds its buttons to panelBotoes,
 * so InitializeComponent must create the panel before it calls CriarBotao.
 */
using System.Drawing;
using PrireTro.Properties;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame
{
    /// <summary>
    /// Menu do Aramê, no leiaute de frmCantosCruzdoCaminho: um botão por memória do Aramê, cada um
    /// chamando o GerarEImprimir da sua classe; um erro aparece numa caixa e o menu fica aberto.
    /// </summary>
    public class frmCantosArame : Form
    {
        private Label lblTitulo;
        private Panel panelBotoes;
        private Button btnFechar;

        public frmCantosArame()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();
        private void btnAganarosArame_Click(object sender, EventArgs e) => Gerar(ArameAganaros.GerarEImprimir);
        private void btnAjanaArame_Click(object sender, EventArgs e) => Gerar(ArameAjana.GerarEImprimir);
        private void btnPromotorArame_Click(object sender, EventArgs e) => Gerar(AramePromotor.GerarEImprimir);
        private void btnYuricySolArame_Click(object sender, EventArgs e) => Gerar(ArameYuricySol.GerarEImprimir);

        /// <summary>
        /// Catches every exception from the generator, shows only its message and rethrows nothing,
        /// so a failed PDF leaves the menu usable.
        /// </summary>
        private static void Gerar(Action gerarEImprimir)
        {
            try
            {
                gerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every panel button gets the same 180x45 size and bold font, and only the text, colors,
        /// position and handler vary. The button is added to panelBotoes before it is returned.
        /// </summary>
        private Button CriarBotao(string texto, Color fundo, Color letra, Point local, EventHandler clique)
        {
            var botao = new Button
            {
                BackColor = fundo,
                Font = new Font("Comic Sans MS", 10F, FontStyle.Bold),
                ForeColor = letra,
                Location = local,
                Size = new Size(180, 45),
                Text = texto,
                UseVisualStyleBackColor = false
            };
            botao.Click += clique;
            panelBotoes.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            lblTitulo = new Label();
            panelBotoes = new Panel();
            btnFechar = new Button();
            SuspendLayout();
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Arial", 11F, FontStyle.Bold | FontStyle.Underline);
            lblTitulo.Location = new Point(124, 33);
            lblTitulo.Text = "ARAMÊ - CANTOS / ORIENTAÇÕES";
            panelBotoes.BackColor = Color.Transparent;
            panelBotoes.BorderStyle = BorderStyle.Fixed3D;
            panelBotoes.Location = new Point(12, 72);
            panelBotoes.Size = new Size(648, 130);
            CriarBotao("Mestres Aganaros", Color.DarkSeaGreen, Color.Black, new Point(3, 16), btnAganarosArame_Click);
            CriarBotao("Mestre Ajanã", Color.FromArgb(192, 255, 192), Color.Black, new Point(227, 16), btnAjanaArame_Click);
            CriarBotao("Promotor", Color.Turquoise, Color.Black, new Point(451, 16), btnPromotorArame_Click);
            CriarBotao("Yuricy Sol", Color.Black, Color.White, new Point(227, 70), btnYuricySolArame_Click);
            btnFechar.BackColor = Color.Red;
            btnFechar.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnFechar.ForeColor = Color.White;
            btnFechar.Location = new Point(580, 26);
            btnFechar.Size = new Size(80, 33);
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(672, 215);
            Controls.Add(btnFechar);
            Controls.Add(panelBotoes);
            Controls.Add(lblTitulo);
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Castelo dos Devas - Cantos e Chaves do Aramê";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
