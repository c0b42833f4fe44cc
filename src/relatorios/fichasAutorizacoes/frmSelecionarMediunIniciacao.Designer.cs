namespace PrireTro.src.relatorios.fichasAutorizacoes
{
    partial class frmSelecionarMediunIniciacao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarMediunIniciacao));
            lblTitulo = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnCancelar = new System.Windows.Forms.Button();
            btnGerarPDF = new System.Windows.Forms.Button();
            lblMedium = new System.Windows.Forms.Label();
            lblTemplo = new System.Windows.Forms.Label();
            cmbTemplo = new System.Windows.Forms.ComboBox();
            lstMediuns = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTitulo.ForeColor = System.Drawing.Color.Blue;
            lblTitulo.Location = new System.Drawing.Point(113, 25);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(312, 23);
            lblTitulo.TabIndex = 4;
            lblTitulo.Text = "Selecione abaixo o Templo e o Médium";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = global::PrireTro.Properties.Resources.logocadger;
            pictureBox1.Location = new System.Drawing.Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(86, 45);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 139;
            pictureBox1.TabStop = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.Red;
            btnCancelar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.Location = new System.Drawing.Point(315, 296);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(121, 33);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Fechar Janela";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // btnGerarPDF
            // 
            btnGerarPDF.BackColor = System.Drawing.Color.GreenYellow;
            btnGerarPDF.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnGerarPDF.Location = new System.Drawing.Point(84, 296);
            btnGerarPDF.Name = "btnGerarPDF";
            btnGerarPDF.Size = new System.Drawing.Size(112, 33);
            btnGerarPDF.TabIndex = 2;
            btnGerarPDF.Text = "Gerar PDF";
            btnGerarPDF.UseVisualStyleBackColor = false;
            // 
            // lblMedium
            // 
            lblMedium.AutoSize = true;
            lblMedium.BackColor = System.Drawing.Color.Transparent;
            lblMedium.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMedium.Location = new System.Drawing.Point(15, 129);
            lblMedium.Name = "lblMedium";
            lblMedium.Size = new System.Drawing.Size(58, 17);
            lblMedium.TabIndex = 6;
            lblMedium.Text = "Médium:";
            // 
            // lblTemplo
            // 
            lblTemplo.AutoSize = true;
            lblTemplo.BackColor = System.Drawing.Color.Transparent;
            lblTemplo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTemplo.Location = new System.Drawing.Point(15, 83);
            lblTemplo.Name = "lblTemplo";
            lblTemplo.Size = new System.Drawing.Size(53, 17);
            lblTemplo.TabIndex = 5;
            lblTemplo.Text = "Templo:";
            // 
            // cmbTemplo
            // 
            cmbTemplo.FormattingEnabled = true;
            cmbTemplo.Location = new System.Drawing.Point(84, 80);
            cmbTemplo.Name = "cmbTemplo";
            cmbTemplo.Size = new System.Drawing.Size(352, 23);
            cmbTemplo.TabIndex = 0;
            // 
            // lstMediuns
            // 
            lstMediuns.DisplayMember = "Text";
            lstMediuns.FormattingEnabled = true;
            lstMediuns.ItemHeight = 15;
            lstMediuns.Location = new System.Drawing.Point(84, 121);
            lstMediuns.Name = "lstMediuns";
            lstMediuns.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lstMediuns.Size = new System.Drawing.Size(352, 169);
            lstMediuns.TabIndex = 1;
            lstMediuns.ValueMember = "Value";
            // 
            // frmSelecionarMediunIniciacao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(455, 341);
            Controls.Add(lstMediuns);
            Controls.Add(lblTitulo);
            Controls.Add(pictureBox1);
            Controls.Add(btnCancelar);
            Controls.Add(btnGerarPDF);
            Controls.Add(lblMedium);
            Controls.Add(lblTemplo);
            Controls.Add(cmbTemplo);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmSelecionarMediunIniciacao";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Templo Exemplo - Impressos da Iniciação";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnGerarPDF;
        private System.Windows.Forms.Label lblMedium;
        private System.Windows.Forms.Label lblTemplo;
        private System.Windows.Forms.ComboBox cmbTemplo;
        private System.Windows.Forms.ListBox lstMediuns;
    }
}
