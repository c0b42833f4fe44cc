/*
 * Menu form whose three teal buttons open modal dialogs: the monthly schedule, the commander list
 * and the statistics selection. A fourth button closes the form. The click handlers are attached
 * in the constructor, not in InitializeComponent.
 */
using PrireTro.Properties;
using PrireTro.src.relatorios.escalas;
using PrireTro.src.relatorios.escalas.correnteMestra;
using System.Drawing;

namespace PrireTro.src.relatorios
{
    /// <summary>
    /// "Escalas de Trabalhos" (ucPainelControle.cs:162): abre a escala mensal, a lista dos
    /// comandantes (orixás) e a estatística.
    /// </summary>
    public class frmEscalas : Form
    {
        private System.ComponentModel.IContainer? components = null;
        private Button btnEscalaMensal;
        private Button btnComandantes;
        private Button btnEstatistica;
        private Button btnFechar;

        public frmEscalas()
        {
            InitializeComponent();

            // The handlers are wired here because InitializeComponent does not attach them.
            btnEscalaMensal.Click += btnEscalaMensal_Click;
            btnComandantes.Click += btnComandantes_Click;
            btnEstatistica.Click += btnEstatistica_Click;
            btnFechar.Click += (s, e) => Close();
        }

        private void btnEscalaMensal_Click(object sender, EventArgs e)
        {
            using (var form = new FrmEscalaMensalCm())
                form.ShowDialog(this);
        }

        private void btnComandantes_Click(object sender, EventArgs e)
        {
            // The list gets a title, a query that aliases nome_exibicao to nome, one factory for a
            // new record and one for editing by id.
            using (var lista = new frmListaRegistros("Comandantes", "SELECT id, nome_exibicao AS nome FROM orixas ORDER BY nome_exibicao",
                                                     () => new frmCadastroCmt(), (id, nome) => new frmCadastroCmt(id)))
                lista.ShowDialog(this);
        }

        private void btnEstatistica_Click(object sender, EventArgs e)
        {
            using (var form = new frmSelecaoEstatistica())
                form.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this check keeps Dispose from
            // touching null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are stacked from y = 20 in steps of 55 (20, 75, 130), leaving y at 185. That
        /// puts the close button at 190 and the client height at 230.
        /// </summary>
        private void InitializeComponent()
        {
            btnEscalaMensal = new Button();
            btnComandantes = new Button();
            btnEstatistica = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // btnEscalaMensal, btnComandantes, btnEstatistica
            // 
            int y = 20;
            foreach (var (botao, nome, texto) in new[] { (btnEscalaMensal, "btnEscalaMensal", "Escala Mensal - Corrente Mestra"),
                                                          (btnComandantes, "btnComandantes", "Comandantes (Orixás)"),
                                                          (btnEstatistica, "btnEstatistica", "Estatística dos Comandantes") })
            {
                botao.BackColor = Color.Teal;
                botao.FlatStyle = FlatStyle.Flat;
                botao.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, FontStyle.Bold);
                botao.ForeColor = Color.White;
                botao.Location = new Point(20, y);
                botao.Name = nome;
                botao.Size = new Size(260, 45);
                botao.Text = texto;
                botao.UseVisualStyleBackColor = false;
                y += 55;
            }
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.IndianRed;
            btnFechar.Location = new Point(190, y + 5);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(90, 27);
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            // 
            // frmEscalas
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(300, y + 45);
            Controls.Add(btnEscalaMensal);
            Controls.Add(btnComandantes);
            Controls.Add(btnEstatistica);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmEscalas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Escalas de Trabalhos";
            ResumeLayout(false);
        }
    }
}
