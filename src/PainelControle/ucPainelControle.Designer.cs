using System.Drawing;
namespace PrireTro.src.PainelControle
{
    partial class ucPainelControle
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
            pictureBox1 = new PictureBox();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            label5 = new Label();
            btnSacramentos = new Button();
            btnCarteirinhas = new Button();
            btnAniversariantes = new Button();
            btnCantos = new Button();
            btnFichasAutorizacoes = new Button();
            btnImpressos = new Button();
            btnDesenvolvimento = new Button();
            btnLeis = new Button();
            btnCantosdeTrabalhos = new Button();
            btnPreces = new Button();
            btnCalendarioAnual = new Button();
            btnEscalas = new Button();
            btnVerificarAtualizacao = new Button();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.CadGerTela1;
            pictureBox1.Location = new Point(453, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(326, 124);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(26, 3);
            label1.Name = "label1";
            label1.Size = new Size(81, 19);
            label1.TabIndex = 13;
            label1.Text = "Salve Deus!";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(26, 39);
            label2.Name = "label2";
            label2.Size = new Size(393, 19);
            label2.TabIndex = 14;
            label2.Text = "Seja bem vindo ao Sistema de Cadastro do Templo Aurora Azul.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(26, 75);
            label4.Name = "label4";
            label4.Size = new Size(297, 19);
            label4.TabIndex = 15;
            label4.Text = "Nunca 'empreste' sua senha a outros usuários.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(26, 111);
            label5.Name = "label5";
            label5.Size = new Size(410, 19);
            label5.TabIndex = 16;
            label5.Text = "Sempre feche o sistema (botão Sair') caso se ausente do Castelo.";
            // 
            // btnSacramentos
            // 
            btnSacramentos.BackColor = Color.Green;
            btnSacramentos.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnSacramentos.ForeColor = Color.White;
            btnSacramentos.Location = new Point(225, 207);
            btnSacramentos.Name = "btnSacramentos";
            btnSacramentos.Size = new Size(155, 39);
            btnSacramentos.TabIndex = 2;
            btnSacramentos.Text = "Sacramentos";
            btnSacramentos.UseVisualStyleBackColor = false;
            btnSacramentos.Click += btnSacramentos_Click;
            // 
            // btnCarteirinhas
            // 
            btnCarteirinhas.BackColor = Color.Cyan;
            btnCarteirinhas.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCarteirinhas.ForeColor = Color.Black;
            btnCarteirinhas.Location = new Point(424, 207);
            btnCarteirinhas.Name = "btnCarteirinhas";
            btnCarteirinhas.Size = new Size(155, 39);
            btnCarteirinhas.TabIndex = 3;
            btnCarteirinhas.Text = "Carteirinhas";
            btnCarteirinhas.UseVisualStyleBackColor = false;
            btnCarteirinhas.Click += btnCarteiraEmplacamento_Click;
            // 
            // btnAniversariantes
            // 
            btnAniversariantes.BackColor = Color.MediumSpringGreen;
            btnAniversariantes.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAniversariantes.ForeColor = Color.Black;
            btnAniversariantes.Location = new Point(26, 207);
            btnAniversariantes.Name = "btnAniversariantes";
            btnAniversariantes.Size = new Size(155, 39);
            btnAniversariantes.TabIndex = 1;
            btnAniversariantes.Text = "Aniversariantes do Mês";
            btnAniversariantes.UseVisualStyleBackColor = false;
            btnAniversariantes.Click += btnAniversariantes_Click;
            // 
            // btnCantos
            // 
            btnCantos.BackColor = Color.Blue;
            btnCantos.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCantos.ForeColor = Color.White;
            btnCantos.Location = new Point(623, 207);
            btnCantos.Name = "btnCantos";
            btnCantos.Size = new Size(155, 39);
            btnCantos.TabIndex = 4;
            btnCantos.Text = "Cantos";
            btnCantos.UseVisualStyleBackColor = false;
            btnCantos.Click += btnCantos_Click;
            // 
            // btnFichasAutorizacoes
            // 
            btnFichasAutorizacoes.BackColor = Color.MediumSpringGreen;
            btnFichasAutorizacoes.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFichasAutorizacoes.ForeColor = Color.Black;
            btnFichasAutorizacoes.Location = new Point(26, 315);
            btnFichasAutorizacoes.Name = "btnFichasAutorizacoes";
            btnFichasAutorizacoes.Size = new Size(155, 39);
            btnFichasAutorizacoes.TabIndex = 5;
            btnFichasAutorizacoes.Text = "Fichas e Autorizações";
            btnFichasAutorizacoes.UseVisualStyleBackColor = false;
            btnFichasAutorizacoes.Click += btnFichaIniciacao_Click;
            // 
            // btnImpressos
            // 
            btnImpressos.BackColor = Color.Green;
            btnImpressos.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImpressos.ForeColor = Color.White;
            btnImpressos.Location = new Point(225, 315);
            btnImpressos.Name = "btnImpressos";
            btnImpressos.Size = new Size(155, 39);
            btnImpressos.TabIndex = 6;
            btnImpressos.Text = "Impressos";
            btnImpressos.UseVisualStyleBackColor = false;
            btnImpressos.Click += btnImpressos_Click;
            // 
            // btnDesenvolvimento
            // 
            btnDesenvolvimento.BackColor = Color.MediumSpringGreen;
            btnDesenvolvimento.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnDesenvolvimento.ForeColor = Color.Black;
            btnDesenvolvimento.Location = new Point(26, 423);
            btnDesenvolvimento.Name = "btnDesenvolvimento";
            btnDesenvolvimento.Size = new Size(155, 39);
            btnDesenvolvimento.TabIndex = 9;
            btnDesenvolvimento.Text = "Desenvolvimento";
            btnDesenvolvimento.UseVisualStyleBackColor = false;
            btnDesenvolvimento.Click += btnDesenvolvimento_Click;
            // 
            // btnLeis
            // 
            btnLeis.BackColor = Color.Cyan;
            btnLeis.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLeis.ForeColor = Color.Black;
            btnLeis.Location = new Point(424, 315);
            btnLeis.Name = "btnLeis";
            btnLeis.Size = new Size(155, 39);
            btnLeis.TabIndex = 7;
            btnLeis.Text = "Leis de Trabalhos";
            btnLeis.UseVisualStyleBackColor = false;
            btnLeis.Click += btnLeis_Click;
            // 
            // btnCantosdeTrabalhos
            // 
            btnCantosdeTrabalhos.BackColor = Color.Blue;
            btnCantosdeTrabalhos.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnCantosdeTrabalhos.ForeColor = Color.White;
            btnCantosdeTrabalhos.Location = new Point(623, 315);
            btnCantosdeTrabalhos.Name = "btnCantosdeTrabalhos";
            btnCantosdeTrabalhos.Size = new Size(155, 39);
            btnCantosdeTrabalhos.TabIndex = 8;
            btnCantosdeTrabalhos.Text = "Cantos de Trabalhos";
            btnCantosdeTrabalhos.UseVisualStyleBackColor = false;
            btnCantosdeTrabalhos.Click += btnCantosdeTrabalhos_Click;
            // 
            // btnPreces
            // 
            btnPreces.BackColor = Color.Green;
            btnPreces.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPreces.ForeColor = Color.White;
            btnPreces.Location = new Point(225, 423);
            btnPreces.Name = "btnPreces";
            btnPreces.Size = new Size(155, 39);
            btnPreces.TabIndex = 10;
            btnPreces.Text = "Preces";
            btnPreces.UseVisualStyleBackColor = false;
            btnPreces.Click += btnPreces_Click;
            // 
            // btnCalendarioAnual
            // 
            btnCalendarioAnual.BackColor = Color.Cyan;
            btnCalendarioAnual.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCalendarioAnual.ForeColor = Color.Black;
            btnCalendarioAnual.Location = new Point(424, 423);
            btnCalendarioAnual.Name = "btnCalendarioAnual";
            btnCalendarioAnual.Size = new Size(155, 39);
            btnCalendarioAnual.TabIndex = 11;
            btnCalendarioAnual.Text = "Calendário Anual";
            btnCalendarioAnual.UseVisualStyleBackColor = false;
            btnCalendarioAnual.Click += btnCalendarioAnual_Click;
            // 
            // btnEscalas
            // 
            btnEscalas.BackColor = Color.Blue;
            btnEscalas.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold);
            btnEscalas.ForeColor = Color.White;
            btnEscalas.Location = new Point(623, 423);
            btnEscalas.Name = "btnEscalas";
            btnEscalas.Size = new Size(155, 39);
            btnEscalas.TabIndex = 12;
            btnEscalas.Text = "Escalas de Trabalhos";
            btnEscalas.UseVisualStyleBackColor = false;
            btnEscalas.Click += btnEscalas_Click;
            // 
            // btnVerificarAtualizacao
            // 
            btnVerificarAtualizacao.BackColor = Color.Transparent;
            btnVerificarAtualizacao.Font = new Font("Comic Sans MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnVerificarAtualizacao.ForeColor = Color.Blue;
            btnVerificarAtualizacao.Location = new Point(453, 131);
            btnVerificarAtualizacao.Name = "btnVerificarAtualizacao";
            btnVerificarAtualizacao.Size = new Size(325, 32);
            btnVerificarAtualizacao.TabIndex = 0;
            btnVerificarAtualizacao.Text = "Verificar se existem novas atualizações";
            btnVerificarAtualizacao.UseVisualStyleBackColor = false;
            btnVerificarAtualizacao.Click += btnVerificarAtualizacao_Click;
            // 
            // label3
            // 
            label3.BackColor = Color.Gold;
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Location = new Point(26, 174);
            label3.Name = "label3";
            label3.Size = new Size(753, 10);
            label3.TabIndex = 17;
            // 
            // ucPainelControle
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(label3);
            Controls.Add(btnVerificarAtualizacao);
            Controls.Add(btnEscalas);
            Controls.Add(btnCalendarioAnual);
            Controls.Add(btnPreces);
            Controls.Add(btnCantosdeTrabalhos);
            Controls.Add(btnLeis);
            Controls.Add(btnDesenvolvimento);
            Controls.Add(btnImpressos);
            Controls.Add(btnFichasAutorizacoes);
            Controls.Add(btnCantos);
            Controls.Add(btnAniversariantes);
            Controls.Add(btnCarteirinhas);
            Controls.Add(btnSacramentos);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            DoubleBuffered = true;
            Name = "ucPainelControle";
            Size = new Size(802, 479);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private Button btnSacramentos;
        private Button btnCarteirinhas;
        private Button btnAniversariantes;
        private Button btnCantos;
        private Button btnFichasAutorizacoes;
        private Button btnImpressos;
        private Button btnDesenvolvimento;
        private Button btnLeis;
        private Button btnCantosdeTrabalhos;
        private Button btnPreces;
        private Button btnCalendarioAnual;
        private Button btnEscalas;
        private Button btnVerificarAtualizacao;
        private Label label3;
    }
}
