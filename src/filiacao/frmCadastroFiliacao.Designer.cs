using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireTro.Properties;

namespace PrireTro.src.filiacao
{
    partial class frmCadastroFiliacao
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitulo;
        private TextBox txtId;
        private Button btnCancelarFiliacao;
        private Button btnSalvarFiliacao;
        private PictureBox picImagemNordalor;
        private TextBox txtFiliacao;
        private Label lblNomeSigla;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCadastroFiliacao));
            lblTitulo = new Label();
            txtId = new TextBox();
            btnCancelarFiliacao = new Button();
            btnSalvarFiliacao = new Button();
            picImagemNordalor = new PictureBox();
            txtFiliacao = new TextBox();
            lblNomeSigla = new Label();
            ((System.ComponentModel.ISupportInitialize)picImagemNordalor).BeginInit();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Blue;
            lblTitulo.Location = new Point(164, 12);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(332, 23);
            lblTitulo.TabIndex = 3;
            lblTitulo.Text = "Castelo dos Nordalor - Siglas Administrativas";
            // 
            // txtId
            // 
            txtId.Location = new Point(168, 31);
            txtId.Name = "txtId";
            txtId.Size = new Size(71, 23);
            txtId.TabIndex = 4;
            txtId.Text = "Id - Oculto";
            txtId.Visible = false;
            // 
            // btnCancelarFiliacao
            // 
            btnCancelarFiliacao.BackColor = Color.Red;
            btnCancelarFiliacao.ForeColor = Color.White;
            btnCancelarFiliacao.Location = new Point(421, 140);
            btnCancelarFiliacao.Name = "btnCancelarFiliacao";
            btnCancelarFiliacao.Size = new Size(75, 23);
            btnCancelarFiliacao.TabIndex = 2;
            btnCancelarFiliacao.Text = "Cancelar";
            btnCancelarFiliacao.UseVisualStyleBackColor = false;
            btnCancelarFiliacao.Click += btnCancelarFiliacao_Click;
            // 
            // btnSalvarFiliacao
            // 
            btnSalvarFiliacao.BackColor = Color.Green;
            btnSalvarFiliacao.ForeColor = Color.White;
            btnSalvarFiliacao.Location = new Point(164, 140);
            btnSalvarFiliacao.Name = "btnSalvarFiliacao";
            btnSalvarFiliacao.Size = new Size(75, 23);
            btnSalvarFiliacao.TabIndex = 1;
            btnSalvarFiliacao.Text = "Salvar";
            btnSalvarFiliacao.UseVisualStyleBackColor = false;
            // 
            // picImagemNordalor
            // 
            picImagemNordalor.Image = Resources.logoSiglas1;
            picImagemNordalor.Location = new Point(12, 12);
            picImagemNordalor.Name = "picImagemNordalor";
            picImagemNordalor.Size = new Size(146, 151);
            picImagemNordalor.SizeMode = PictureBoxSizeMode.StretchImage;
            picImagemNordalor.TabIndex = 102;
            picImagemNordalor.TabStop = false;
            // 
            // txtFiliacao
            // 
            txtFiliacao.Location = new Point(164, 76);
            txtFiliacao.Name = "txtFiliacao";
            txtFiliacao.Size = new Size(332, 23);
            txtFiliacao.TabIndex = 0;
            // 
            // lblNomeSigla
            // 
            lblNomeSigla.AutoSize = true;
            lblNomeSigla.BackColor = Color.Transparent;
            lblNomeSigla.BorderStyle = BorderStyle.Fixed3D;
            lblNomeSigla.Location = new Point(164, 57);
            lblNomeSigla.Name = "lblNomeSigla";
            lblNomeSigla.Size = new Size(92, 17);
            lblNomeSigla.TabIndex = 5;
            lblNomeSigla.Text = "Nome: da Sigla:";
            // 
            // frmCadastroFiliacao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(512, 177);
            Controls.Add(lblTitulo);
            Controls.Add(txtId);
            Controls.Add(btnCancelarFiliacao);
            Controls.Add(btnSalvarFiliacao);
            Controls.Add(picImagemNordalor);
            Controls.Add(txtFiliacao);
            Controls.Add(lblNomeSigla);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmCadastroFiliacao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Castelo dos Nordalor - Cadastro / Edição de nomes de Siglas Administrativas";
            ((System.ComponentModel.ISupportInitialize)picImagemNordalor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
