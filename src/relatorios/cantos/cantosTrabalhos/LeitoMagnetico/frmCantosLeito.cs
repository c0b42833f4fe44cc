/*
 * Shows only a title and a red Fechar button over a stretched background, and that button closes
 * the window. The client height of 90 is sized for just these two controls, with no report
 * buttons.
 */
using System.Drawing;
using PrireTro.Properties;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.LeitoMagnetico
{
    /// <summary>
    /// Menu do Leito Magnético, no leiaute de frmCantosCruzdoCaminho. O programa não traz nenhuma
    /// memória do Leito Magnético, então só há o título e o Fechar.
    /// </summary>
    public class frmCantosLeito : Form
    {
        private Label lblTitulo;
        private Button btnFechar;

        public frmCantosLeito()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();

        private void InitializeComponent()
        {
            lblTitulo = new Label();
            btnFechar = new Button();
            SuspendLayout();
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Arial", 11F, FontStyle.Bold | FontStyle.Underline);
            lblTitulo.Location = new Point(124, 33);
            lblTitulo.Text = "LEITO MAGNÉTICO - CANTOS / ORIENTAÇÕES";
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
            ClientSize = new Size(672, 90);
            Controls.Add(btnFechar);
            Controls.Add(lblTitulo);
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Castelo dos Devas - Cantos e Chaves do Leito Magnético";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
