using PrireTro.Properties;
using System.Drawing;

namespace PrireTro.src.relatorios.impressos
{
    partial class frmSelecionarMediumCompromisso
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarMediumCompromisso));
            lstMediuns = new ListBox();
            lblTitulo = new Label();
            pictureBox1 = new PictureBox();
            btnCancelar = new Button();
            btnGerarPDF = new Button();
            lblMedium = new Label();
            lblTemplo = new Label();
            cmbTemplo = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lstMediuns
            // 
            lstMediuns.DisplayMember = "Text";
            lstMediuns.FormattingEnabled = true;
            lstMediuns.ItemHeight = 15;
            lstMediuns.Location = new Point(84, 121);
            lstMediuns.Name = "lstMediuns";
            lstMediuns.SelectionMode = SelectionMode.MultiExtended;
            lstMediuns.Size = new Size(352, 169);
            lstMediuns.TabIndex = 1;
            lstMediuns.ValueMember = "Value";
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.FixedSingle;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Blue;
            lblTitulo.Location = new Point(113, 25);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(312, 23);
            lblTitulo.TabIndex = 4;
            lblTitulo.Text = "Selecione abaixo o Templo e o Médium";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)Resources.logocadger;
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(86, 45);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 147;
            pictureBox1.TabStop = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.Red;
            btnCancelar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Location = new Point(315, 296);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(121, 33);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Fechar Janela";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // btnGerarPDF
            // 
            btnGerarPDF.BackColor = Color.GreenYellow;
            btnGerarPDF.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGerarPDF.Location = new Point(84, 296);
            btnGerarPDF.Name = "btnGerarPDF";
            btnGerarPDF.Size = new Size(112, 33);
            btnGerarPDF.TabIndex = 2;
            btnGerarPDF.Text = "Gerar PDF";
            btnGerarPDF.UseVisualStyleBackColor = false;
            // 
            // lblMedium
            // 
            lblMedium.AutoSize = true;
            lblMedium.BackColor = Color.Transparent;
            lblMedium.BorderStyle = BorderStyle.Fixed3D;
            lblMedium.Location = new Point(15, 129);
            lblMedium.Name = "lblMedium";
            lblMedium.Size = new Size(58, 17);
            lblMedium.TabIndex = 6;
            lblMedium.Text = "Médium:";
            // 
            // lblTemplo
            // 
            lblTemplo.AutoSize = true;
            lblTemplo.BackColor = Color.Transparent;
            lblTemplo.BorderStyle = BorderStyle.Fixed3D;
            lblTemplo.Location = new Point(15, 83);
            lblTemplo.Name = "lblTemplo";
            lblTemplo.Size = new Size(53, 17);
            lblTemplo.TabIndex = 5;
            lblTemplo.Text = "Templo:";
            // 
            // cmbTemplo
            // 
            cmbTemplo.FormattingEnabled = true;
            cmbTemplo.Location = new Point(84, 80);
            cmbTemplo.Name = "cmbTemplo";
            cmbTemplo.Size = new Size(352, 23);
            cmbTemplo.TabIndex = 0;
            // 
            // frmSelecionarMediumCompromisso
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(468, 343);
            Controls.Add(lstMediuns);
            Controls.Add(lblTitulo);
            Controls.Add(pictureBox1);
            Controls.Add(btnCancelar);
            Controls.Add(btnGerarPDF);
            Controls.Add(lblMedium);
            Controls.Add(lblTemplo);
            Controls.Add(cmbTemplo);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmSelecionarMediumCompromisso";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Casa Aurora - Gerar Compromissos de Elevação";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private ListBox lstMediuns;
        private Label lblTitulo;
        private PictureBox pictureBox1;
        private Button btnCancelar;
        private Button btnGerarPDF;
        private Label lblMedium;
        private Label lblTemplo;
        private ComboBox cmbTemplo;
    }
}
