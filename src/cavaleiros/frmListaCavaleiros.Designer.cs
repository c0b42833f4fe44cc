using System.Drawing;

namespace PrireTro.src.cavaleiros
{
    partial class frmListaCavaleiros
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaCavaleiros));
            btnFecharCavaleiros = new Button();
            lblNomeCavaleiro = new Label();
            lblStatusPagina = new Label();
            btnUltimaPagina = new Button();
            btnPaginaProxima = new Button();
            btnPaginaAnterior = new Button();
            btnPrimeiraPagina = new Button();
            pictureBox1 = new PictureBox();
            btnExcluirCavaleiro = new Button();
            btnEditarCavaleiro = new Button();
            txtNomeCavaleiroSelecionado = new TextBox();
            btnNovoCavaleiro = new Button();
            txtBuscaCavaleiro = new TextBox();
            lblTitulo = new Label();
            dgvCavaleiros = new DataGridView();
            panelSyncCavaleiros = new Panel();
            btnSincronizarCavaleiros = new Button();
            lblStatusCavaleiros = new Label();
            progressBarCavaleiros = new ProgressBar();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvCavaleiros).BeginInit();
            panelSyncCavaleiros.SuspendLayout();
            SuspendLayout();
            // 
            // btnFecharCavaleiros
            // 
            btnFecharCavaleiros.BackColor = Color.Red;
            btnFecharCavaleiros.ForeColor = Color.White;
            btnFecharCavaleiros.Location = new Point(407, 50);
            btnFecharCavaleiros.Name = "btnFecharCavaleiros";
            btnFecharCavaleiros.Size = new Size(75, 23);
            btnFecharCavaleiros.TabIndex = 3;
            btnFecharCavaleiros.Text = "FECHAR";
            btnFecharCavaleiros.UseVisualStyleBackColor = false;
            // 
            // lblNomeCavaleiro
            // 
            lblNomeCavaleiro.AutoSize = true;
            lblNomeCavaleiro.BackColor = Color.Transparent;
            lblNomeCavaleiro.BorderStyle = BorderStyle.Fixed3D;
            lblNomeCavaleiro.Location = new Point(12, 58);
            lblNomeCavaleiro.Name = "lblNomeCavaleiro";
            lblNomeCavaleiro.Size = new Size(162, 17);
            lblNomeCavaleiro.TabIndex = 11;
            lblNomeCavaleiro.Text = "Digite um nome para buscar:";
            // 
            // lblStatusPagina
            // 
            lblStatusPagina.AutoSize = true;
            lblStatusPagina.BackColor = Color.Transparent;
            lblStatusPagina.BorderStyle = BorderStyle.Fixed3D;
            lblStatusPagina.Location = new Point(12, 479);
            lblStatusPagina.Name = "lblStatusPagina";
            lblStatusPagina.Size = new Size(129, 17);
            lblStatusPagina.TabIndex = 8;
            lblStatusPagina.Text = "Contagem de registros";
            // 
            // btnUltimaPagina
            // 
            btnUltimaPagina.Location = new Point(303, 445);
            btnUltimaPagina.Name = "btnUltimaPagina";
            btnUltimaPagina.Size = new Size(75, 23);
            btnUltimaPagina.TabIndex = 7;
            btnUltimaPagina.Text = "Última";
            btnUltimaPagina.UseVisualStyleBackColor = true;
            // 
            // btnPaginaProxima
            // 
            btnPaginaProxima.Location = new Point(222, 445);
            btnPaginaProxima.Name = "btnPaginaProxima";
            btnPaginaProxima.Size = new Size(75, 23);
            btnPaginaProxima.TabIndex = 6;
            btnPaginaProxima.Text = "Próxima";
            btnPaginaProxima.UseVisualStyleBackColor = true;
            // 
            // btnPaginaAnterior
            // 
            btnPaginaAnterior.Location = new Point(97, 445);
            btnPaginaAnterior.Name = "btnPaginaAnterior";
            btnPaginaAnterior.Size = new Size(75, 23);
            btnPaginaAnterior.TabIndex = 5;
            btnPaginaAnterior.Text = "Anterior";
            btnPaginaAnterior.UseVisualStyleBackColor = true;
            // 
            // btnPrimeiraPagina
            // 
            btnPrimeiraPagina.Location = new Point(12, 445);
            btnPrimeiraPagina.Name = "btnPrimeiraPagina";
            btnPrimeiraPagina.Size = new Size(75, 23);
            btnPrimeiraPagina.TabIndex = 4;
            btnPrimeiraPagina.Text = "Primeiro";
            btnPrimeiraPagina.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(101, 38);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 64;
            pictureBox1.TabStop = false;
            // 
            // btnExcluirCavaleiro
            // 
            btnExcluirCavaleiro.BackColor = Color.Red;
            btnExcluirCavaleiro.ForeColor = Color.White;
            btnExcluirCavaleiro.Location = new Point(125, -6);
            btnExcluirCavaleiro.Name = "btnExcluirCavaleiro";
            btnExcluirCavaleiro.Size = new Size(82, 23);
            btnExcluirCavaleiro.TabIndex = 9;
            btnExcluirCavaleiro.Text = "EXCLUIR";
            btnExcluirCavaleiro.UseVisualStyleBackColor = false;
            btnExcluirCavaleiro.Visible = false;
            // 
            // btnEditarCavaleiro
            // 
            btnEditarCavaleiro.BackColor = Color.Blue;
            btnEditarCavaleiro.ForeColor = Color.White;
            btnEditarCavaleiro.Location = new Point(210, 5);
            btnEditarCavaleiro.Name = "btnEditarCavaleiro";
            btnEditarCavaleiro.Size = new Size(96, 23);
            btnEditarCavaleiro.TabIndex = 1;
            btnEditarCavaleiro.Text = "Visualizando:";
            btnEditarCavaleiro.UseVisualStyleBackColor = false;
            // 
            // txtNomeCavaleiroSelecionado
            // 
            txtNomeCavaleiroSelecionado.BackColor = Color.FromArgb(255, 255, 192);
            txtNomeCavaleiroSelecionado.Location = new Point(315, 7);
            txtNomeCavaleiroSelecionado.Name = "txtNomeCavaleiroSelecionado";
            txtNomeCavaleiroSelecionado.ReadOnly = true;
            txtNomeCavaleiroSelecionado.Size = new Size(152, 23);
            txtNomeCavaleiroSelecionado.TabIndex = 2;
            // 
            // btnNovoCavaleiro
            // 
            btnNovoCavaleiro.BackColor = Color.FromArgb(192, 255, 192);
            btnNovoCavaleiro.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNovoCavaleiro.Location = new Point(251, -6);
            btnNovoCavaleiro.Name = "btnNovoCavaleiro";
            btnNovoCavaleiro.Size = new Size(141, 23);
            btnNovoCavaleiro.TabIndex = 3;
            btnNovoCavaleiro.Text = "Cadastrar Novo";
            btnNovoCavaleiro.UseVisualStyleBackColor = false;
            btnNovoCavaleiro.Visible = false;
            // 
            // txtBuscaCavaleiro
            // 
            txtBuscaCavaleiro.Location = new Point(193, 54);
            txtBuscaCavaleiro.Name = "txtBuscaCavaleiro";
            txtBuscaCavaleiro.Size = new Size(125, 23);
            txtBuscaCavaleiro.TabIndex = 0;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Blue;
            lblTitulo.Location = new Point(125, 20);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(365, 23);
            lblTitulo.TabIndex = 10;
            lblTitulo.Text = "Listagem de Nomes de Cavaleiros Cadastrados";
            // 
            // dgvCavaleiros
            // 
            dgvCavaleiros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCavaleiros.Location = new Point(12, 153);
            dgvCavaleiros.Name = "dgvCavaleiros";
            dgvCavaleiros.ReadOnly = true;
            dgvCavaleiros.Size = new Size(470, 286);
            dgvCavaleiros.TabIndex = 2;
            // 
            // panelSyncCavaleiros
            // 
            panelSyncCavaleiros.Controls.Add(btnSincronizarCavaleiros);
            panelSyncCavaleiros.Controls.Add(lblStatusCavaleiros);
            panelSyncCavaleiros.Controls.Add(progressBarCavaleiros);
            panelSyncCavaleiros.Controls.Add(txtNomeCavaleiroSelecionado);
            panelSyncCavaleiros.Controls.Add(btnEditarCavaleiro);
            panelSyncCavaleiros.Location = new Point(12, 83);
            panelSyncCavaleiros.Name = "panelSyncCavaleiros";
            panelSyncCavaleiros.Size = new Size(470, 64);
            panelSyncCavaleiros.TabIndex = 72;
            // 
            // btnSincronizarCavaleiros
            // 
            btnSincronizarCavaleiros.Anchor = AnchorStyles.Left;
            btnSincronizarCavaleiros.BackColor = Color.FromArgb(64, 0, 0);
            btnSincronizarCavaleiros.FlatAppearance.BorderColor = Color.Black;
            btnSincronizarCavaleiros.FlatAppearance.MouseOverBackColor = Color.Blue;
            btnSincronizarCavaleiros.FlatStyle = FlatStyle.Flat;
            btnSincronizarCavaleiros.ForeColor = Color.White;
            btnSincronizarCavaleiros.Location = new Point(3, 3);
            btnSincronizarCavaleiros.Name = "btnSincronizarCavaleiros";
            btnSincronizarCavaleiros.Size = new Size(157, 27);
            btnSincronizarCavaleiros.TabIndex = 2;
            btnSincronizarCavaleiros.Text = "Sincronizar Cavaleiros";
            btnSincronizarCavaleiros.UseVisualStyleBackColor = false;
            btnSincronizarCavaleiros.Click += btnSincronizarCavaleiros_Click;
            // 
            // lblStatusCavaleiros
            // 
            lblStatusCavaleiros.AutoSize = true;
            lblStatusCavaleiros.Location = new Point(179, 40);
            lblStatusCavaleiros.Name = "lblStatusCavaleiros";
            lblStatusCavaleiros.Size = new Size(15, 15);
            lblStatusCavaleiros.TabIndex = 4;
            lblStatusCavaleiros.Text = "~";
            lblStatusCavaleiros.Visible = false;
            // 
            // progressBarCavaleiros
            // 
            progressBarCavaleiros.Location = new Point(3, 36);
            progressBarCavaleiros.Name = "progressBarCavaleiros";
            progressBarCavaleiros.Size = new Size(157, 23);
            progressBarCavaleiros.TabIndex = 3;
            progressBarCavaleiros.Visible = false;
            // 
            // frmListaCavaleiros
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(502, 504);
            Controls.Add(panelSyncCavaleiros);
            Controls.Add(btnFecharCavaleiros);
            Controls.Add(lblNomeCavaleiro);
            Controls.Add(lblStatusPagina);
            Controls.Add(btnUltimaPagina);
            Controls.Add(btnPaginaProxima);
            Controls.Add(btnPaginaAnterior);
            Controls.Add(btnPrimeiraPagina);
            Controls.Add(pictureBox1);
            Controls.Add(btnExcluirCavaleiro);
            Controls.Add(btnNovoCavaleiro);
            Controls.Add(txtBuscaCavaleiro);
            Controls.Add(lblTitulo);
            Controls.Add(dgvCavaleiros);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmListaCavaleiros";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Templo Aurora - Nomes de Cavaleiros";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCavaleiros).EndInit();
            panelSyncCavaleiros.ResumeLayout(false);
            panelSyncCavaleiros.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private Button btnFecharCavaleiros;
        private Label lblNomeCavaleiro;
        private Label lblStatusPagina;
        private Button btnUltimaPagina;
        private Button btnPaginaProxima;
        private Button btnPaginaAnterior;
        private Button btnPrimeiraPagina;
        private PictureBox pictureBox1;
        private Button btnExcluirCavaleiro;
        private Button btnEditarCavaleiro;
        private TextBox txtNomeCavaleiroSelecionado;
        private Button btnNovoCavaleiro;
        private TextBox txtBuscaCavaleiro;
        private Label lblTitulo;
        internal DataGridView dgvCavaleiros;
        private Panel panelSyncCavaleiros;
        private Button btnSincronizarCavaleiros;
        private Label lblStatusCavaleiros;
        private ProgressBar progressBarCavaleiros;
    }
}
