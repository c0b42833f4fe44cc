namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    partial class frmCantosCruzdoCaminho
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnDharmoOxintoCruzCaminho;
        private System.Windows.Forms.Button btnSamaritanaCruzCaminho;
        private System.Windows.Forms.Button btnYuricyPacientesCruzCaminho;
        private System.Windows.Forms.Button btnYuricy3SetimoCruzCaminho;
        private System.Windows.Forms.Button btnArianoCruzCaminho;
        private System.Windows.Forms.Button btnComandanteCruzCaminho;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnMuruaicyCruzCaminho;
        private System.Windows.Forms.Button btnJacanaCruzCaminho;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCantosCruzdoCaminho));
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnJacanaCruzCaminho = new System.Windows.Forms.Button();
            this.btnMuruaicyCruzCaminho = new System.Windows.Forms.Button();
            this.btnDharmoOxintoCruzCaminho = new System.Windows.Forms.Button();
            this.btnSamaritanaCruzCaminho = new System.Windows.Forms.Button();
            this.btnYuricyPacientesCruzCaminho = new System.Windows.Forms.Button();
            this.btnYuricy3SetimoCruzCaminho = new System.Windows.Forms.Button();
            this.btnArianoCruzCaminho = new System.Windows.Forms.Button();
            this.btnComandanteCruzCaminho = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.btnJacanaCruzCaminho);
            this.panel6.Controls.Add(this.btnMuruaicyCruzCaminho);
            this.panel6.Controls.Add(this.btnDharmoOxintoCruzCaminho);
            this.panel6.Controls.Add(this.btnSamaritanaCruzCaminho);
            this.panel6.Controls.Add(this.btnYuricyPacientesCruzCaminho);
            this.panel6.Controls.Add(this.btnYuricy3SetimoCruzCaminho);
            this.panel6.Controls.Add(this.btnArianoCruzCaminho);
            this.panel6.Controls.Add(this.btnComandanteCruzCaminho);
            this.panel6.Location = new System.Drawing.Point(12, 72);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(648, 271);
            this.panel6.TabIndex = 0;
            // 
            // btnJacanaCruzCaminho
            // 
            this.btnJacanaCruzCaminho.BackColor = System.Drawing.Color.Orange;
            this.btnJacanaCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnJacanaCruzCaminho.ForeColor = System.Drawing.Color.Green;
            this.btnJacanaCruzCaminho.Location = new System.Drawing.Point(227, 202);
            this.btnJacanaCruzCaminho.Name = "btnJacanaCruzCaminho";
            this.btnJacanaCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnJacanaCruzCaminho.TabIndex = 5;
            this.btnJacanaCruzCaminho.Text = "Jaçanãs";
            this.btnJacanaCruzCaminho.UseVisualStyleBackColor = false;
            this.btnJacanaCruzCaminho.Click += new System.EventHandler(this.btnJacanaCruzCaminho_Click);
            // 
            // btnMuruaicyCruzCaminho
            // 
            this.btnMuruaicyCruzCaminho.BackColor = System.Drawing.Color.Teal;
            this.btnMuruaicyCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnMuruaicyCruzCaminho.ForeColor = System.Drawing.Color.White;
            this.btnMuruaicyCruzCaminho.Location = new System.Drawing.Point(3, 202);
            this.btnMuruaicyCruzCaminho.Name = "btnMuruaicyCruzCaminho";
            this.btnMuruaicyCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnMuruaicyCruzCaminho.TabIndex = 4;
            this.btnMuruaicyCruzCaminho.Text = "Muruaicys";
            this.btnMuruaicyCruzCaminho.UseVisualStyleBackColor = false;
            this.btnMuruaicyCruzCaminho.Click += new System.EventHandler(this.btnMuruaicyCruzCaminho_Click);
            // 
            // btnDharmoOxintoCruzCaminho
            // 
            this.btnDharmoOxintoCruzCaminho.BackColor = System.Drawing.Color.Turquoise;
            this.btnDharmoOxintoCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.btnDharmoOxintoCruzCaminho.ForeColor = System.Drawing.Color.Black;
            this.btnDharmoOxintoCruzCaminho.Location = new System.Drawing.Point(227, 109);
            this.btnDharmoOxintoCruzCaminho.Name = "btnDharmoOxintoCruzCaminho";
            this.btnDharmoOxintoCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnDharmoOxintoCruzCaminho.TabIndex = 3;
            this.btnDharmoOxintoCruzCaminho.Text = "Dharmo-Oxinto";
            this.btnDharmoOxintoCruzCaminho.UseVisualStyleBackColor = false;
            this.btnDharmoOxintoCruzCaminho.Click += new System.EventHandler(this.btnDharmoOxintoCruzCaminho_Click);
            // 
            // btnSamaritanaCruzCaminho
            // 
            this.btnSamaritanaCruzCaminho.BackColor = System.Drawing.Color.DarkMagenta;
            this.btnSamaritanaCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.btnSamaritanaCruzCaminho.ForeColor = System.Drawing.Color.White;
            this.btnSamaritanaCruzCaminho.Location = new System.Drawing.Point(3, 109);
            this.btnSamaritanaCruzCaminho.Name = "btnSamaritanaCruzCaminho";
            this.btnSamaritanaCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnSamaritanaCruzCaminho.TabIndex = 2;
            this.btnSamaritanaCruzCaminho.Text = "Samaritanas";
            this.btnSamaritanaCruzCaminho.UseVisualStyleBackColor = false;
            this.btnSamaritanaCruzCaminho.Click += new System.EventHandler(this.btnSamaritanaCruzCaminho_Click);
            // 
            // btnYuricyPacientesCruzCaminho
            // 
            this.btnYuricyPacientesCruzCaminho.BackColor = System.Drawing.Color.Black;
            this.btnYuricyPacientesCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.btnYuricyPacientesCruzCaminho.ForeColor = System.Drawing.Color.White;
            this.btnYuricyPacientesCruzCaminho.Location = new System.Drawing.Point(451, 162);
            this.btnYuricyPacientesCruzCaminho.Name = "btnYuricyPacientesCruzCaminho";
            this.btnYuricyPacientesCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnYuricyPacientesCruzCaminho.TabIndex = 7;
            this.btnYuricyPacientesCruzCaminho.Text = "Yuricy Pacientes";
            this.btnYuricyPacientesCruzCaminho.UseVisualStyleBackColor = false;
            this.btnYuricyPacientesCruzCaminho.Click += new System.EventHandler(this.btnYuricyPacientesCruzCaminho_Click);
            // 
            // btnYuricy3SetimoCruzCaminho
            // 
            this.btnYuricy3SetimoCruzCaminho.BackColor = System.Drawing.Color.Black;
            this.btnYuricy3SetimoCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.btnYuricy3SetimoCruzCaminho.ForeColor = System.Drawing.Color.White;
            this.btnYuricy3SetimoCruzCaminho.Location = new System.Drawing.Point(451, 64);
            this.btnYuricy3SetimoCruzCaminho.Name = "btnYuricy3SetimoCruzCaminho";
            this.btnYuricy3SetimoCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnYuricy3SetimoCruzCaminho.TabIndex = 6;
            this.btnYuricy3SetimoCruzCaminho.Text = "Yuricy 3º Sétimo";
            this.btnYuricy3SetimoCruzCaminho.UseVisualStyleBackColor = false;
            this.btnYuricy3SetimoCruzCaminho.Click += new System.EventHandler(this.btnYuricy3SetimoCruzCaminho_Click);
            // 
            // btnArianoCruzCaminho
            // 
            this.btnArianoCruzCaminho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnArianoCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnArianoCruzCaminho.ForeColor = System.Drawing.Color.Black;
            this.btnArianoCruzCaminho.Location = new System.Drawing.Point(227, 16);
            this.btnArianoCruzCaminho.Name = "btnArianoCruzCaminho";
            this.btnArianoCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnArianoCruzCaminho.TabIndex = 1;
            this.btnArianoCruzCaminho.Text = "Ariano";
            this.btnArianoCruzCaminho.UseVisualStyleBackColor = false;
            this.btnArianoCruzCaminho.Click += new System.EventHandler(this.btnArianoCruzCaminho_Click);
            // 
            // btnComandanteCruzCaminho
            // 
            this.btnComandanteCruzCaminho.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnComandanteCruzCaminho.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnComandanteCruzCaminho.ForeColor = System.Drawing.Color.Black;
            this.btnComandanteCruzCaminho.Location = new System.Drawing.Point(3, 16);
            this.btnComandanteCruzCaminho.Name = "btnComandanteCruzCaminho";
            this.btnComandanteCruzCaminho.Size = new System.Drawing.Size(180, 45);
            this.btnComandanteCruzCaminho.TabIndex = 0;
            this.btnComandanteCruzCaminho.Text = "Comandante";
            this.btnComandanteCruzCaminho.UseVisualStyleBackColor = false;
            this.btnComandanteCruzCaminho.Click += new System.EventHandler(this.btnComandanteCruzCaminho_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(124, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(350, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "CRUZ DO CAMINHO - CANTOS / ORIENTAÇÕES";
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Red;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(580, 26);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmCantosCruzdoCaminho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(672, 357);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label6);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCantosCruzdoCaminho";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Castelo dos Devas - Cantos e Chaves da Cruz do Caminho";
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
