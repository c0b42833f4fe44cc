/*
 * Shows a fixed-size dialog whose nine coloured buttons each call a static GerarEImprimir method
 * on a different Oraculo class, plus a Fechar button that closes the form. Every report handler
 * wraps its one call in try/catch, so an exception becomes an error message box and the form stays
 * open for another choice. The handlers share no state: the fields are only the controls built by
 * InitializeComponent. The constructor must run InitializeComponent first, because it creates the
 * controls and attaches each Click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public class frmCantosOraculo : Form
    {
        private IContainer components;
        /// <summary>
        /// Holds the nine report buttons in a three-by-three grid, with columns at x 11, 260 and
        /// 522 and rows at y 36, 99 and 162, each button 200 by 33.
        /// </summary>
        private Panel panel2;
        private Button btnFranciscanaOraculo;
        private Button btnDharmoOxintoOraculo;
        private Button btnYuricySolOraculo;
        private Button btnSamaritanaAnforaOraculo;
        private Button btnAjanaOraculo;
        private Button btnNinfaSolConviteOraculo;
        private Button btnMuruaicysOraculo;
        private Button btnSamaritanaOraculo;
        private Button btnComandanteOraculo;
        private Label label1;
        private Button btnFechar;

        public frmCantosOraculo()
        {
            // The controls are null until this runs, and no button is wired to its handler before
            // then.
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnComandanteOraculo_Click(object sender, EventArgs e)
        {
            // Without this catch, an exception from the report class would leave the Click event
            // unhandled instead of being shown to the user.
            try
            {
                OraculoComandante.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown, not the stack trace or inner exceptions. The same text
                // is repeated in all nine handlers, so a wording change must be made in each one.
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSamaritanaOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                // This button is captioned "Samaritana (Vinho)" and calls the Vinho class. The
                // "Ânfora" button has its own handler below.
                OraculoSamaritanaVinho.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSamaritanaAnforaOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoSamaritanaAnfora.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMuruaicysOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoMuruaicy.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnYuricySolOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoYuricySol.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNinfaSolConviteOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoNinfaSolConvite.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAjanaOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoAjana.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDharmoOxintoOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoDharmoOxinto.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFranciscanaOraculo_Click(object sender, EventArgs e)
        {
            try
            {
                OraculoFranciscana.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. The null check is needed
            // because components can be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This still runs when disposing is false, so the base form releases its own resources
            // in both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the properties are set and resumed at the end. TabIndex 0–8
        /// goes through the grid row by row, from left to right. The icon comes from the form's
        /// resource file, and both backgrounds come from Properties.Resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCantosOraculo));
            panel2 = new Panel();
            btnFranciscanaOraculo = new Button();
            btnDharmoOxintoOraculo = new Button();
            btnYuricySolOraculo = new Button();
            btnSamaritanaAnforaOraculo = new Button();
            btnAjanaOraculo = new Button();
            btnNinfaSolConviteOraculo = new Button();
            btnMuruaicysOraculo = new Button();
            btnSamaritanaOraculo = new Button();
            btnComandanteOraculo = new Button();
            label1 = new Label();
            btnFechar = new Button();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            panel2.BackgroundImageLayout = ImageLayout.Stretch;
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(btnFranciscanaOraculo);
            panel2.Controls.Add(btnDharmoOxintoOraculo);
            panel2.Controls.Add(btnYuricySolOraculo);
            panel2.Controls.Add(btnSamaritanaAnforaOraculo);
            panel2.Controls.Add(btnAjanaOraculo);
            panel2.Controls.Add(btnNinfaSolConviteOraculo);
            panel2.Controls.Add(btnMuruaicysOraculo);
            panel2.Controls.Add(btnSamaritanaOraculo);
            panel2.Controls.Add(btnComandanteOraculo);
            panel2.Location = new Point(12, 75);
            panel2.Name = "panel2";
            panel2.Size = new Size(738, 228);
            panel2.TabIndex = 0;
            // 
            // btnFranciscanaOraculo
            // 
            btnFranciscanaOraculo.BackColor = Color.SaddleBrown;
            btnFranciscanaOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnFranciscanaOraculo.ForeColor = Color.White;
            btnFranciscanaOraculo.Location = new Point(522, 162);
            btnFranciscanaOraculo.Name = "btnFranciscanaOraculo";
            btnFranciscanaOraculo.Size = new Size(200, 33);
            btnFranciscanaOraculo.TabIndex = 8;
            btnFranciscanaOraculo.Text = "Franciscana";
            btnFranciscanaOraculo.UseVisualStyleBackColor = false;
            btnFranciscanaOraculo.Click += btnFranciscanaOraculo_Click;
            // 
            // btnDharmoOxintoOraculo
            // 
            btnDharmoOxintoOraculo.BackColor = Color.Turquoise;
            btnDharmoOxintoOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnDharmoOxintoOraculo.ForeColor = Color.Black;
            btnDharmoOxintoOraculo.Location = new Point(522, 99);
            btnDharmoOxintoOraculo.Name = "btnDharmoOxintoOraculo";
            btnDharmoOxintoOraculo.Size = new Size(200, 33);
            btnDharmoOxintoOraculo.TabIndex = 5;
            btnDharmoOxintoOraculo.Text = "Dharmo-Oxinto";
            btnDharmoOxintoOraculo.UseVisualStyleBackColor = false;
            btnDharmoOxintoOraculo.Click += btnDharmoOxintoOraculo_Click;
            // 
            // btnYuricySolOraculo
            // 
            btnYuricySolOraculo.BackColor = Color.Black;
            btnYuricySolOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnYuricySolOraculo.ForeColor = Color.White;
            btnYuricySolOraculo.Location = new Point(260, 36);
            btnYuricySolOraculo.Name = "btnYuricySolOraculo";
            btnYuricySolOraculo.Size = new Size(200, 33);
            btnYuricySolOraculo.TabIndex = 1;
            btnYuricySolOraculo.Text = "Yuricy Sol";
            btnYuricySolOraculo.UseVisualStyleBackColor = false;
            btnYuricySolOraculo.Click += btnYuricySolOraculo_Click;
            // 
            // btnSamaritanaAnforaOraculo
            // 
            btnSamaritanaAnforaOraculo.BackColor = Color.DarkMagenta;
            btnSamaritanaAnforaOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnSamaritanaAnforaOraculo.ForeColor = Color.White;
            btnSamaritanaAnforaOraculo.Location = new Point(260, 99);
            btnSamaritanaAnforaOraculo.Name = "btnSamaritanaAnforaOraculo";
            btnSamaritanaAnforaOraculo.Size = new Size(200, 33);
            btnSamaritanaAnforaOraculo.TabIndex = 4;
            btnSamaritanaAnforaOraculo.Text = "Samaritana (Ânfora)";
            btnSamaritanaAnforaOraculo.UseVisualStyleBackColor = false;
            btnSamaritanaAnforaOraculo.Click += btnSamaritanaAnforaOraculo_Click;
            // 
            // btnAjanaOraculo
            // 
            btnAjanaOraculo.BackColor = Color.DeepSkyBlue;
            btnAjanaOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnAjanaOraculo.ForeColor = Color.Black;
            btnAjanaOraculo.Location = new Point(260, 162);
            btnAjanaOraculo.Name = "btnAjanaOraculo";
            btnAjanaOraculo.Size = new Size(200, 33);
            btnAjanaOraculo.TabIndex = 7;
            btnAjanaOraculo.Text = "Mestre Ajanã";
            btnAjanaOraculo.UseVisualStyleBackColor = false;
            btnAjanaOraculo.Click += btnAjanaOraculo_Click;
            // 
            // btnNinfaSolConviteOraculo
            // 
            btnNinfaSolConviteOraculo.BackColor = Color.Gold;
            btnNinfaSolConviteOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnNinfaSolConviteOraculo.ForeColor = Color.Black;
            btnNinfaSolConviteOraculo.Location = new Point(11, 162);
            btnNinfaSolConviteOraculo.Name = "btnNinfaSolConviteOraculo";
            btnNinfaSolConviteOraculo.Size = new Size(200, 33);
            btnNinfaSolConviteOraculo.TabIndex = 6;
            btnNinfaSolConviteOraculo.Text = "Ninfa Sol -  Convite";
            btnNinfaSolConviteOraculo.UseVisualStyleBackColor = false;
            btnNinfaSolConviteOraculo.Click += btnNinfaSolConviteOraculo_Click;
            // 
            // btnMuruaicysOraculo
            // 
            btnMuruaicysOraculo.BackColor = Color.Teal;
            btnMuruaicysOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnMuruaicysOraculo.ForeColor = Color.White;
            btnMuruaicysOraculo.Location = new Point(522, 36);
            btnMuruaicysOraculo.Name = "btnMuruaicysOraculo";
            btnMuruaicysOraculo.Size = new Size(200, 33);
            btnMuruaicysOraculo.TabIndex = 2;
            btnMuruaicysOraculo.Text = "Ninfas Muruaicys";
            btnMuruaicysOraculo.UseVisualStyleBackColor = false;
            btnMuruaicysOraculo.Click += btnMuruaicysOraculo_Click;
            // 
            // btnSamaritanaOraculo
            // 
            btnSamaritanaOraculo.BackColor = Color.DarkMagenta;
            btnSamaritanaOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnSamaritanaOraculo.ForeColor = Color.White;
            btnSamaritanaOraculo.Location = new Point(11, 99);
            btnSamaritanaOraculo.Name = "btnSamaritanaOraculo";
            btnSamaritanaOraculo.Size = new Size(200, 33);
            btnSamaritanaOraculo.TabIndex = 3;
            btnSamaritanaOraculo.Text = "Samaritana (Vinho)";
            btnSamaritanaOraculo.UseVisualStyleBackColor = false;
            btnSamaritanaOraculo.Click += btnSamaritanaOraculo_Click;
            // 
            // btnComandanteOraculo
            // 
            btnComandanteOraculo.BackColor = Color.DarkSeaGreen;
            btnComandanteOraculo.Font = new Font("Comic Sans MS", 12F, FontStyle.Bold);
            btnComandanteOraculo.ForeColor = Color.Black;
            btnComandanteOraculo.Location = new Point(11, 36);
            btnComandanteOraculo.Name = "btnComandanteOraculo";
            btnComandanteOraculo.Size = new Size(200, 33);
            btnComandanteOraculo.TabIndex = 0;
            btnComandanteOraculo.Text = "Comandante Oráculo";
            btnComandanteOraculo.UseVisualStyleBackColor = false;
            btnComandanteOraculo.Click += btnComandanteOraculo_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Arial", 11F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(135, 29);
            label1.Name = "label1";
            label1.Size = new Size(454, 20);
            label1.TabIndex = 2;
            label1.Text = "ORÁCULO - CANTOS / ORIENTAÇÕES (MEMÓRIA INDIVIDUAL)";
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.Red;
            btnFechar.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFechar.ForeColor = Color.White;
            btnFechar.Location = new Point(670, 20);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 33);
            btnFechar.TabIndex = 1;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            // 
            // frmCantosOraculo
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(772, 330);
            Controls.Add(btnFechar);
            Controls.Add(panel2);
            Controls.Add(label1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCantosOraculo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Templo Exemplar - Chaves e Cantos do Oráculo";
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
