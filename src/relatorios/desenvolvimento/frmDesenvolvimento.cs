/*
 * Shows two stacked buttons, each calling a uniform-model generator's GerarEImprimir directly, and
 * a Fechar button that closes the window. The Fixed3D border keeps the window from being resized.
 */
using PrireTro.Properties;
using System.Drawing;

namespace PrireTro.src.relatorios.desenvolvimento
{
    /// <summary>Um botão por modelo de uniforme: GeradorModeloUniformeMestre e GeradorModeloUniformeNinfa.</summary>
    public class frmDesenvolvimento : Form
    {
        private Button btnUniformeMestre;
        private Button btnUniformeNinfa;
        private Button btnFechar;

        public frmDesenvolvimento()
        {
            InitializeComponent();
        }

        private void btnUniformeMestre_Click(object sender, EventArgs e) => GeradorModeloUniformeMestre.GerarEImprimir();

        private void btnUniformeNinfa_Click(object sender, EventArgs e) => GeradorModeloUniformeNinfa.GerarEImprimir();

        private void btnFechar_Click(object sender, EventArgs e) => Close();

        private void InitializeComponent()
        {
            btnUniformeMestre = new Button();
            btnUniformeNinfa = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // btnUniformeMestre
            // 
            btnUniformeMestre.Location = new Point(12, 12);
            btnUniformeMestre.Name = "btnUniformeMestre";
            btnUniformeMestre.Size = new Size(260, 39);
            btnUniformeMestre.TabIndex = 0;
            btnUniformeMestre.Text = "Modelo de Uniforme para Mestres";
            btnUniformeMestre.Click += btnUniformeMestre_Click;
            // 
            // btnUniformeNinfa
            // 
            btnUniformeNinfa.Location = new Point(12, 57);
            btnUniformeNinfa.Name = "btnUniformeNinfa";
            btnUniformeNinfa.Size = new Size(260, 39);
            btnUniformeNinfa.TabIndex = 1;
            btnUniformeNinfa.Text = "Modelo de Uniforme para Ninfas";
            btnUniformeNinfa.Click += btnUniformeNinfa_Click;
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
            // frmDesenvolvimento
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(284, 143);
            Controls.Add(btnUniformeMestre);
            Controls.Add(btnUniformeNinfa);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmDesenvolvimento";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Desenvolvimento";
            ResumeLayout(false);
        }
    }
}
