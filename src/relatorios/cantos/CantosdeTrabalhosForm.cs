/*
 * Shows a fixed-size menu window with one button per set of work chants, plus a close button. Six
 * of the buttons each build a separate form and open it with Show, which returns at once, so this
 * menu stays usable. The Sudálio button instead calls a static routine that produces and prints a
 * PDF, with no window. Every handler catches any exception and shows its message in an error
 * dialog, so one failing report doesn't take the menu down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Sudalio;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.LeitoMagnetico;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame;

namespace PrireTro.src.relatorios.cantos
{
    public class CantosdeTrabalhosForm : Form
    {
        /// <summary>
        /// Container for designer-managed components. InitializeComponent never assigns it, so it
        /// can stay null, and Dispose checks for that.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox1;
        private Label lblTitulo;
        private Button btnFechar;
        private Button btnSudalioNinfaLua;
        private Button btnCantosRandy;
        private Button btnCantosOraculo;
        private Button btnSandayCura;
        private Button btnCantosLeitoMagnetico;
        private Button btnCantosCruzCaminho;
        private Button btnCantosArame;

        public CantosdeTrabalhosForm()
        {
            // Must run before the form is shown: until it does, every control field is null and no
            // Click handler is attached.
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing disposes this form through Dispose below. The forms opened by the other
            // buttons get no owner here.
            this.Close();
        }

        // Sudálio - Ninfa Lua: gera e imprime o PDF diretamente
        private void btnSudalioNinfaLua_Click(object sender, EventArgs e)
        {
            try
            {
                // The catch covers both generating and printing. Despite the word "fatal" in the
                // message, the menu stays open afterwards.
                SudalioNinfaLua.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCantosRandy_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click creates a new instance, so repeated clicks open duplicate windows. If
                // the constructor throws, the catch below handles it.
                var frm = new cantosTrabalhos.Randy.frmCantosRandy();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      private void btnCantosOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new cantosTrabalhos.Oraculo.frmCantosOraculo();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnSandayCura_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new cantosTrabalhos.SandayCura.frmCantosSandayCura();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCantosLeitoMagnetico_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new cantosTrabalhos.LeitoMagnetico.frmCantosLeito();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCantosCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new cantosTrabalhos.CruzDoCaminho.frmCantosCruzdoCaminho();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      
         private void btnCantosArame_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new cantosTrabalhos.Arame.frmCantosArame();
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched. Only an explicit Dispose releases components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs row by row, left then right: 0 and 1 at y 99, 2 and 3 at y 196, then 4
        /// and 5, then the centred button 6, and finally Fechar at 7. A Fixed3D border with no
        /// maximize or minimize box keeps the 611×475 client area fixed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CantosdeTrabalhosForm));
            pictureBox1 = new PictureBox();
            lblTitulo = new Label();
            btnFechar = new Button();
            btnSudalioNinfaLua = new Button();
            btnCantosRandy = new Button();
            btnCantosOraculo = new Button();
            btnSandayCura = new Button();
            btnCantosLeitoMagnetico = new Button();
            btnCantosCruzCaminho = new Button();
            btnCantosArame = new Button();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            pictureBox1.Image = PrireTro.Properties.Resources.logocadger;
            pictureBox1.Location = new Point(12, 16);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(108, 50);
            pictureBox1.TabIndex = 150;
            pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Black;
            lblTitulo.Location = new Point(133, 12);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(369, 58);
            lblTitulo.TabIndex = 8;
            lblTitulo.Text = "CLIQUE NO TRABALHO CUJOS CANTOS DESEJA IMPRIMIR / GERAR EM PDF";
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.Red;
            btnFechar.FlatAppearance.BorderColor = Color.Black;
            btnFechar.FlatAppearance.MouseOverBackColor = Color.Blue;
            btnFechar.FlatStyle = FlatStyle.Flat;
            btnFechar.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFechar.ForeColor = Color.White;
            btnFechar.Location = new Point(515, 25);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 33);
            btnFechar.TabIndex = 7;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            // 
            // btnSudalioNinfaLua
            // 
            btnSudalioNinfaLua.BackColor = Color.LightGray;
            btnSudalioNinfaLua.FlatAppearance.BorderColor = Color.Black;
            btnSudalioNinfaLua.FlatAppearance.MouseOverBackColor = Color.Cyan;
            btnSudalioNinfaLua.FlatStyle = FlatStyle.Flat;
            btnSudalioNinfaLua.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSudalioNinfaLua.ForeColor = Color.Black;
            btnSudalioNinfaLua.Location = new Point(12, 196);
            btnSudalioNinfaLua.Name = "btnSudalioNinfaLua";
            btnSudalioNinfaLua.Size = new Size(230, 60);
            btnSudalioNinfaLua.TabIndex = 2;
            btnSudalioNinfaLua.Text = "Sudálio - Ninfa Lua";
            btnSudalioNinfaLua.UseVisualStyleBackColor = false;
            btnSudalioNinfaLua.Click += btnSudalioNinfaLua_Click;
            // 
            // btnCantosRandy
            // 
            btnCantosRandy.BackColor = Color.DarkSeaGreen;
            btnCantosRandy.FlatAppearance.BorderColor = Color.Black;
            btnCantosRandy.FlatAppearance.MouseOverBackColor = Color.Cyan;
            btnCantosRandy.FlatStyle = FlatStyle.Flat;
            btnCantosRandy.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnCantosRandy.ForeColor = Color.Black;
            btnCantosRandy.Location = new Point(12, 99);
            btnCantosRandy.Name = "btnCantosRandy";
            btnCantosRandy.Size = new Size(230, 60);
            btnCantosRandy.TabIndex = 0;
            btnCantosRandy.Text = "RANDY - Cantos e Chaves";
            btnCantosRandy.UseVisualStyleBackColor = false;
            btnCantosRandy.Click += btnCantosRandy_Click;
            // 
            // btnCantosOraculo
            // 
            btnCantosOraculo.BackColor = Color.DarkMagenta;
            btnCantosOraculo.FlatAppearance.BorderColor = Color.Black;
            btnCantosOraculo.FlatAppearance.MouseOverBackColor = Color.Blue;
            btnCantosOraculo.FlatStyle = FlatStyle.Flat;
            btnCantosOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnCantosOraculo.ForeColor = Color.White;
            btnCantosOraculo.Location = new Point(365, 99);
            btnCantosOraculo.Name = "btnCantosOraculo";
            btnCantosOraculo.Size = new Size(230, 60);
            btnCantosOraculo.TabIndex = 1;
            btnCantosOraculo.Text = "ORÁCULO DE SIMIROMBA - Cantos e Chaves";
            btnCantosOraculo.UseVisualStyleBackColor = false;
            btnCantosOraculo.Click += btnCantosOraculo_Click;
            // 
            // btnSandayCura
            // 
            btnSandayCura.BackColor = Color.FromArgb(200, 162, 200);
            btnSandayCura.FlatAppearance.BorderColor = Color.Black;
            btnSandayCura.FlatAppearance.MouseOverBackColor = Color.Cyan;
            btnSandayCura.FlatStyle = FlatStyle.Flat;
            btnSandayCura.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnSandayCura.ForeColor = Color.Black;
            btnSandayCura.Location = new Point(365, 196);
            btnSandayCura.Name = "btnSandayCura";
            btnSandayCura.Size = new Size(230, 60);
            btnSandayCura.TabIndex = 3;
            btnSandayCura.Text = "SANDAY DE CURA - Cantos e Chaves";
            btnSandayCura.UseVisualStyleBackColor = false;
            btnSandayCura.Click += btnSandayCura_Click;
            // 
            // btnCantosLeitoMagnetico
            // 
            btnCantosLeitoMagnetico.BackColor = Color.Teal;
            btnCantosLeitoMagnetico.FlatAppearance.BorderColor = Color.Black;
            btnCantosLeitoMagnetico.FlatAppearance.MouseOverBackColor = Color.Blue;
            btnCantosLeitoMagnetico.FlatStyle = FlatStyle.Flat;
            btnCantosLeitoMagnetico.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCantosLeitoMagnetico.ForeColor = Color.White;
            btnCantosLeitoMagnetico.Location = new Point(365, 293);
            btnCantosLeitoMagnetico.Name = "btnCantosLeitoMagnetico";
            btnCantosLeitoMagnetico.Size = new Size(230, 60);
            btnCantosLeitoMagnetico.TabIndex = 5;
            btnCantosLeitoMagnetico.Text = "LEITO MAGNÉTICO - Cantos e Chaves";
            btnCantosLeitoMagnetico.UseVisualStyleBackColor = false;
            btnCantosLeitoMagnetico.Click += btnCantosLeitoMagnetico_Click;
            // 
            // btnCantosCruzCaminho
            // 
            btnCantosCruzCaminho.BackColor = Color.FromArgb(192, 255, 192);
            btnCantosCruzCaminho.FlatAppearance.BorderColor = Color.Black;
            btnCantosCruzCaminho.FlatAppearance.MouseOverBackColor = Color.Cyan;
            btnCantosCruzCaminho.FlatStyle = FlatStyle.Flat;
            btnCantosCruzCaminho.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCantosCruzCaminho.ForeColor = Color.Black;
            btnCantosCruzCaminho.Location = new Point(12, 293);
            btnCantosCruzCaminho.Name = "btnCantosCruzCaminho";
            btnCantosCruzCaminho.Size = new Size(230, 60);
            btnCantosCruzCaminho.TabIndex = 4;
            btnCantosCruzCaminho.Text = "CRUZ DO CAMINHO - Cantos e Orientações";
            btnCantosCruzCaminho.UseVisualStyleBackColor = false;
            btnCantosCruzCaminho.Click += btnCantosCruzCaminho_Click;
            // 
            // btnCantosArame
            // 
            btnCantosArame.BackColor = Color.Yellow;
            btnCantosArame.FlatAppearance.BorderColor = Color.Black;
            btnCantosArame.FlatAppearance.MouseOverBackColor = Color.Cyan;
            btnCantosArame.FlatStyle = FlatStyle.Flat;
            btnCantosArame.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCantosArame.ForeColor = Color.Black;
            btnCantosArame.Location = new Point(171, 390);
            btnCantosArame.Name = "btnCantosArame";
            btnCantosArame.Size = new Size(230, 60);
            btnCantosArame.TabIndex = 6;
            btnCantosArame.Text = "ARAMÊ (Templos do Amanhecer) - Cantos e Orientações";
            btnCantosArame.UseVisualStyleBackColor = false;
            btnCantosArame.Click += btnCantosArame_Click;
            // 
            // CantosdeTrabalhosForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaption;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(611, 475);
            Controls.Add(btnCantosArame);
            Controls.Add(btnCantosCruzCaminho);
            Controls.Add(btnCantosLeitoMagnetico);
            Controls.Add(btnSudalioNinfaLua);
            Controls.Add(btnSandayCura);
            Controls.Add(btnCantosOraculo);
            Controls.Add(btnCantosRandy);
            Controls.Add(btnFechar);
            Controls.Add(pictureBox1);
            Controls.Add(lblTitulo);
            DoubleBuffered = true;
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CantosdeTrabalhosForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Castelo Exemplo - Cantos de Trabalhos Específicos";
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
