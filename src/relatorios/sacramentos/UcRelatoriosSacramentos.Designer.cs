namespace PrireTro.src.relatorios.sacramentos
{
    partial class ucRelatoriosSacramentos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnRelatorioBatismo = new System.Windows.Forms.Button();
            btnRelatorioCasamento = new System.Windows.Forms.Button();
            lblTitulo = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // btnRelatorioBatismo
            // 
            btnRelatorioBatismo.BackColor = System.Drawing.Color.Blue;
            btnRelatorioBatismo.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            btnRelatorioBatismo.ForeColor = System.Drawing.Color.White;
            btnRelatorioBatismo.Location = new System.Drawing.Point(189, 64);
            btnRelatorioBatismo.Name = "btnRelatorioBatismo";
            btnRelatorioBatismo.Size = new System.Drawing.Size(121, 32);
            btnRelatorioBatismo.TabIndex = 0;
            btnRelatorioBatismo.Text = "Batizados";
            btnRelatorioBatismo.UseVisualStyleBackColor = false;
            btnRelatorioBatismo.Click += btnBatismo_Click;
            // 
            // btnRelatorioCasamento
            // 
            btnRelatorioCasamento.BackColor = System.Drawing.Color.Green;
            btnRelatorioCasamento.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            btnRelatorioCasamento.ForeColor = System.Drawing.Color.White;
            btnRelatorioCasamento.Location = new System.Drawing.Point(189, 137);
            btnRelatorioCasamento.Name = "btnRelatorioCasamento";
            btnRelatorioCasamento.Size = new System.Drawing.Size(121, 32);
            btnRelatorioCasamento.TabIndex = 1;
            btnRelatorioCasamento.Text = "Casamentos";
            btnRelatorioCasamento.UseVisualStyleBackColor = false;
            btnRelatorioCasamento.Click += btnCasamento_Click;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTitulo.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Location = new System.Drawing.Point(33, 19);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(358, 23);
            lblTitulo.TabIndex = 80;
            lblTitulo.Text = "Paróquia Santa Aurora - Registros de Sacramentos";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::PrireTro.Properties.Resources.jesusLogo;
            pictureBox1.Location = new System.Drawing.Point(117, 55);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(56, 50);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 81;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = global::PrireTro.Properties.Resources.logo1;
            pictureBox2.Location = new System.Drawing.Point(117, 128);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(56, 50);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 82;
            pictureBox2.TabStop = false;
            // 
            // ucRelatoriosSacramentos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(lblTitulo);
            Controls.Add(btnRelatorioCasamento);
            Controls.Add(btnRelatorioBatismo);
            DoubleBuffered = true;
            Name = "ucRelatoriosSacramentos";
            Size = new System.Drawing.Size(429, 200);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnRelatorioBatismo;
        private System.Windows.Forms.Button btnRelatorioCasamento;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
