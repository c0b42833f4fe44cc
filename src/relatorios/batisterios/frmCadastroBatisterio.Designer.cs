namespace PrireTro.src.relatorios.batisterios
{
    partial class frmCadastroBatisterio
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastroBatisterio));
            this.lblUsuarioLogado = new System.Windows.Forms.Label();
            this.lblDataEdicao = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnSalvarDevas = new System.Windows.Forms.Button();
            this.picImagemBatisterio = new System.Windows.Forms.PictureBox();
            this.txtObservacoes = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtNomeBatizando = new System.Windows.Forms.TextBox();
            this.lblCidadeNascimento = new System.Windows.Forms.Label();
            this.txtFolha = new System.Windows.Forms.TextBox();
            this.lblFolhaNr = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtLivro = new System.Windows.Forms.TextBox();
            this.lblLivroNr = new System.Windows.Forms.Label();
            this.txtCidadeNascimento = new System.Windows.Forms.TextBox();
            this.lblNumeroOrdem = new System.Windows.Forms.Label();
            this.lblDataBatismo = new System.Windows.Forms.Label();
            this.maskedTextBoxDataRegistro = new System.Windows.Forms.MaskedTextBox();
            this.lblRitualBatismo = new System.Windows.Forms.Label();
            this.lblGenero = new System.Windows.Forms.Label();
            this.cbBoxGenero = new System.Windows.Forms.ComboBox();
            this.lblDataNascimento = new System.Windows.Forms.Label();
            this.maskedTextBoxNascimento = new System.Windows.Forms.MaskedTextBox();
            this.lblNomeBatizando = new System.Windows.Forms.Label();
            this.lblUfNascimento = new System.Windows.Forms.Label();
            this.lblNomePai = new System.Windows.Forms.Label();
            this.lblNomeMae = new System.Windows.Forms.Label();
            this.txtNomeMae = new System.Windows.Forms.TextBox();
            this.txtNomePai = new System.Windows.Forms.TextBox();
            this.txtAvoPaterna = new System.Windows.Forms.TextBox();
            this.txtAvoPaterno = new System.Windows.Forms.TextBox();
            this.lblAvoPaterna = new System.Windows.Forms.Label();
            this.lblAvoPaterno = new System.Windows.Forms.Label();
            this.txtAvoMaterna = new System.Windows.Forms.TextBox();
            this.txtAvoMaterno = new System.Windows.Forms.TextBox();
            this.lblAvoMaterna = new System.Windows.Forms.Label();
            this.lblAvoMaterno = new System.Windows.Forms.Label();
            this.txtMadrinha = new System.Windows.Forms.TextBox();
            this.txtPadrinho = new System.Windows.Forms.TextBox();
            this.lblMadrinha = new System.Windows.Forms.Label();
            this.lblPadrinho = new System.Windows.Forms.Label();
            this.txtDeclarante = new System.Windows.Forms.TextBox();
            this.lblDeclarante = new System.Windows.Forms.Label();
            this.txtParentescoDeclarante = new System.Windows.Forms.TextBox();
            this.lblGrauParentesco = new System.Windows.Forms.Label();
            this.maskedTextBoxDataAtualizacao = new System.Windows.Forms.MaskedTextBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtNomeUsuarioLogado = new System.Windows.Forms.TextBox();
            this.txtOrdem = new System.Windows.Forms.TextBox();
            this.txtDataBatismoExtenso = new System.Windows.Forms.TextBox();
            this.cbBoxUfNascimento = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picImagemBatisterio)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUsuarioLogado
            // 
            this.lblUsuarioLogado.AutoSize = true;
            this.lblUsuarioLogado.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuarioLogado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsuarioLogado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsuarioLogado.Location = new System.Drawing.Point(240, 494);
            this.lblUsuarioLogado.Name = "lblUsuarioLogado";
            this.lblUsuarioLogado.Size = new System.Drawing.Size(81, 17);
            this.lblUsuarioLogado.TabIndex = 84;
            this.lblUsuarioLogado.Text = "pelo Usuário:";
            // 
            // lblDataEdicao
            // 
            this.lblDataEdicao.AutoSize = true;
            this.lblDataEdicao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataEdicao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataEdicao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataEdicao.Location = new System.Drawing.Point(17, 494);
            this.lblDataEdicao.Name = "lblDataEdicao";
            this.lblDataEdicao.Size = new System.Drawing.Size(139, 17);
            this.lblDataEdicao.TabIndex = 83;
            this.lblDataEdicao.Text = "Registro atualizado em:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Red;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(709, 532);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 23;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvarDevas
            // 
            this.btnSalvarDevas.BackColor = System.Drawing.Color.Green;
            this.btnSalvarDevas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalvarDevas.ForeColor = System.Drawing.Color.White;
            this.btnSalvarDevas.Location = new System.Drawing.Point(17, 532);
            this.btnSalvarDevas.Name = "btnSalvarDevas";
            this.btnSalvarDevas.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarDevas.TabIndex = 21;
            this.btnSalvarDevas.Text = "Salvar";
            this.btnSalvarDevas.UseVisualStyleBackColor = false;
            this.btnSalvarDevas.Click += new System.EventHandler(this.btnSalvarCadastro_Click);
            // 
            // picImagemBatisterio
            // 
            this.picImagemBatisterio.Image = global::PrireTro.Properties.Resources.jesusLogo;
            this.picImagemBatisterio.Location = new System.Drawing.Point(12, 12);
            this.picImagemBatisterio.Name = "picImagemBatisterio";
            this.picImagemBatisterio.Size = new System.Drawing.Size(125, 145);
            this.picImagemBatisterio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImagemBatisterio.TabIndex = 73;
            this.picImagemBatisterio.TabStop = false;
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Location = new System.Drawing.Point(114, 442);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Size = new System.Drawing.Size(674, 38);
            this.txtObservacoes.TabIndex = 19;
            this.txtObservacoes.Text = "Sem observações.";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblObservacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblObservacao.Location = new System.Drawing.Point(17, 454);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(83, 17);
            this.lblObservacao.TabIndex = 71;
            this.lblObservacao.Text = "Observações:";
            // 
            // txtNomeBatizando
            // 
            this.txtNomeBatizando.Location = new System.Drawing.Point(198, 136);
            this.txtNomeBatizando.Name = "txtNomeBatizando";
            this.txtNomeBatizando.Size = new System.Drawing.Size(395, 23);
            this.txtNomeBatizando.TabIndex = 4;
            // 
            // lblCidadeNascimento
            // 
            this.lblCidadeNascimento.AutoSize = true;
            this.lblCidadeNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblCidadeNascimento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCidadeNascimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCidadeNascimento.Location = new System.Drawing.Point(196, 175);
            this.lblCidadeNascimento.Name = "lblCidadeNascimento";
            this.lblCidadeNascimento.Size = new System.Drawing.Size(81, 17);
            this.lblCidadeNascimento.TabIndex = 88;
            this.lblCidadeNascimento.Text = "na cidade de:";
            // 
            // txtFolha
            // 
            this.txtFolha.Location = new System.Drawing.Point(261, 36);
            this.txtFolha.Name = "txtFolha";
            this.txtFolha.Size = new System.Drawing.Size(46, 23);
            this.txtFolha.TabIndex = 0;
            // 
            // lblFolhaNr
            // 
            this.lblFolhaNr.AutoSize = true;
            this.lblFolhaNr.BackColor = System.Drawing.Color.Transparent;
            this.lblFolhaNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFolhaNr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblFolhaNr.Location = new System.Drawing.Point(146, 40);
            this.lblFolhaNr.Name = "lblFolhaNr";
            this.lblFolhaNr.Size = new System.Drawing.Size(108, 17);
            this.lblFolhaNr.TabIndex = 90;
            this.lblFolhaNr.Text = "Na Folha Número:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.MistyRose;
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitulo.Location = new System.Drawing.Point(146, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(641, 23);
            this.lblTitulo.TabIndex = 92;
            this.lblTitulo.Text = "Registro de Certidão de Batismo - Conforme consta no Livro do Mestre Sacramento";
            // 
            // txtLivro
            // 
            this.txtLivro.Location = new System.Drawing.Point(420, 36);
            this.txtLivro.Name = "txtLivro";
            this.txtLivro.Size = new System.Drawing.Size(46, 23);
            this.txtLivro.TabIndex = 1;
            // 
            // lblLivroNr
            // 
            this.lblLivroNr.AutoSize = true;
            this.lblLivroNr.BackColor = System.Drawing.Color.Transparent;
            this.lblLivroNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLivroNr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblLivroNr.Location = new System.Drawing.Point(309, 40);
            this.lblLivroNr.Name = "lblLivroNr";
            this.lblLivroNr.Size = new System.Drawing.Size(108, 17);
            this.lblLivroNr.TabIndex = 93;
            this.lblLivroNr.Text = "Do Livro Número:";
            // 
            // txtCidadeNascimento
            // 
            this.txtCidadeNascimento.Location = new System.Drawing.Point(279, 171);
            this.txtCidadeNascimento.Name = "txtCidadeNascimento";
            this.txtCidadeNascimento.Size = new System.Drawing.Size(216, 23);
            this.txtCidadeNascimento.TabIndex = 7;
            // 
            // lblNumeroOrdem
            // 
            this.lblNumeroOrdem.AutoSize = true;
            this.lblNumeroOrdem.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroOrdem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumeroOrdem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNumeroOrdem.Location = new System.Drawing.Point(472, 40);
            this.lblNumeroOrdem.Name = "lblNumeroOrdem";
            this.lblNumeroOrdem.Size = new System.Drawing.Size(215, 17);
            this.lblNumeroOrdem.TabIndex = 95;
            this.lblNumeroOrdem.Text = "Sob Número de Ordem do Batistério:";
            // 
            // lblDataBatismo
            // 
            this.lblDataBatismo.AutoSize = true;
            this.lblDataBatismo.BackColor = System.Drawing.Color.Transparent;
            this.lblDataBatismo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataBatismo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataBatismo.Location = new System.Drawing.Point(143, 73);
            this.lblDataBatismo.Name = "lblDataBatismo";
            this.lblDataBatismo.Size = new System.Drawing.Size(236, 17);
            this.lblDataBatismo.TabIndex = 97;
            this.lblDataBatismo.Text = "Foi registrado no livro acima, em data de:";
            // 
            // maskedTextBoxDataRegistro
            // 
            this.maskedTextBoxDataRegistro.Location = new System.Drawing.Point(382, 69);
            this.maskedTextBoxDataRegistro.Mask = "00/00/0000";
            this.maskedTextBoxDataRegistro.Name = "maskedTextBoxDataRegistro";
            this.maskedTextBoxDataRegistro.Size = new System.Drawing.Size(76, 23);
            this.maskedTextBoxDataRegistro.TabIndex = 3;
            this.maskedTextBoxDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBoxDataRegistro.ValidatingType = typeof(System.DateTime);
            // 
            // lblRitualBatismo
            // 
            this.lblRitualBatismo.AutoSize = true;
            this.lblRitualBatismo.BackColor = System.Drawing.Color.Transparent;
            this.lblRitualBatismo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRitualBatismo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblRitualBatismo.Location = new System.Drawing.Point(146, 106);
            this.lblRitualBatismo.Name = "lblRitualBatismo";
            this.lblRitualBatismo.Size = new System.Drawing.Size(141, 17);
            this.lblRitualBatismo.TabIndex = 99;
            this.lblRitualBatismo.Text = "O Ritual de Batizado de:";
            // 
            // lblGenero
            // 
            this.lblGenero.AutoSize = true;
            this.lblGenero.BackColor = System.Drawing.Color.Transparent;
            this.lblGenero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGenero.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblGenero.Location = new System.Drawing.Point(599, 139);
            this.lblGenero.Name = "lblGenero";
            this.lblGenero.Size = new System.Drawing.Size(66, 17);
            this.lblGenero.TabIndex = 99;
            this.lblGenero.Text = "do gênero";
            // 
            // cbBoxGenero
            // 
            this.cbBoxGenero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxGenero.FormattingEnabled = true;
            this.cbBoxGenero.Items.AddRange(new object[] {
            "Masculino",
            "Feminino"});
            this.cbBoxGenero.Location = new System.Drawing.Point(666, 136);
            this.cbBoxGenero.Name = "cbBoxGenero";
            this.cbBoxGenero.Size = new System.Drawing.Size(118, 23);
            this.cbBoxGenero.TabIndex = 5;
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.AutoSize = true;
            this.lblDataNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNascimento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataNascimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataNascimento.Location = new System.Drawing.Point(17, 175);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Size = new System.Drawing.Size(89, 17);
            this.lblDataNascimento.TabIndex = 88;
            this.lblDataNascimento.Text = "nascido no dia:";
            // 
            // maskedTextBoxNascimento
            // 
            this.maskedTextBoxNascimento.Location = new System.Drawing.Point(114, 171);
            this.maskedTextBoxNascimento.Mask = "00/00/0000";
            this.maskedTextBoxNascimento.Name = "maskedTextBoxNascimento";
            this.maskedTextBoxNascimento.Size = new System.Drawing.Size(76, 23);
            this.maskedTextBoxNascimento.TabIndex = 6;
            this.maskedTextBoxNascimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBoxNascimento.ValidatingType = typeof(System.DateTime);
            // 
            // lblNomeBatizando
            // 
            this.lblNomeBatizando.AutoSize = true;
            this.lblNomeBatizando.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeBatizando.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeBatizando.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomeBatizando.Location = new System.Drawing.Point(146, 139);
            this.lblNomeBatizando.Name = "lblNomeBatizando";
            this.lblNomeBatizando.Size = new System.Drawing.Size(46, 17);
            this.lblNomeBatizando.TabIndex = 88;
            this.lblNomeBatizando.Text = "Nome:";
            // 
            // lblUfNascimento
            // 
            this.lblUfNascimento.AutoSize = true;
            this.lblUfNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblUfNascimento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUfNascimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUfNascimento.Location = new System.Drawing.Point(501, 175);
            this.lblUfNascimento.Name = "lblUfNascimento";
            this.lblUfNascimento.Size = new System.Drawing.Size(82, 17);
            this.lblUfNascimento.TabIndex = 88;
            this.lblUfNascimento.Text = "no Estado de:";
            // 
            // lblNomePai
            // 
            this.lblNomePai.AutoSize = true;
            this.lblNomePai.BackColor = System.Drawing.Color.Transparent;
            this.lblNomePai.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomePai.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomePai.Location = new System.Drawing.Point(17, 204);
            this.lblNomePai.Name = "lblNomePai";
            this.lblNomePai.Size = new System.Drawing.Size(93, 17);
            this.lblNomePai.TabIndex = 88;
            this.lblNomePai.Text = "É filho de (pai): ";
            // 
            // lblNomeMae
            // 
            this.lblNomeMae.AutoSize = true;
            this.lblNomeMae.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeMae.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeMae.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomeMae.Location = new System.Drawing.Point(409, 204);
            this.lblNomeMae.Name = "lblNomeMae";
            this.lblNomeMae.Size = new System.Drawing.Size(70, 17);
            this.lblNomeMae.TabIndex = 88;
            this.lblNomeMae.Text = "E de (mãe):";
            // 
            // txtNomeMae
            // 
            this.txtNomeMae.Location = new System.Drawing.Point(409, 222);
            this.txtNomeMae.Name = "txtNomeMae";
            this.txtNomeMae.Size = new System.Drawing.Size(378, 23);
            this.txtNomeMae.TabIndex = 10;
            // 
            // txtNomePai
            // 
            this.txtNomePai.Location = new System.Drawing.Point(17, 222);
            this.txtNomePai.Name = "txtNomePai";
            this.txtNomePai.Size = new System.Drawing.Size(374, 23);
            this.txtNomePai.TabIndex = 9;
            // 
            // txtAvoPaterna
            // 
            this.txtAvoPaterna.Location = new System.Drawing.Point(410, 266);
            this.txtAvoPaterna.Name = "txtAvoPaterna";
            this.txtAvoPaterna.Size = new System.Drawing.Size(378, 23);
            this.txtAvoPaterna.TabIndex = 12;
            // 
            // txtAvoPaterno
            // 
            this.txtAvoPaterno.Location = new System.Drawing.Point(18, 266);
            this.txtAvoPaterno.Name = "txtAvoPaterno";
            this.txtAvoPaterno.Size = new System.Drawing.Size(374, 23);
            this.txtAvoPaterno.TabIndex = 11;
            // 
            // lblAvoPaterna
            // 
            this.lblAvoPaterna.AutoSize = true;
            this.lblAvoPaterna.BackColor = System.Drawing.Color.Transparent;
            this.lblAvoPaterna.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAvoPaterna.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAvoPaterna.Location = new System.Drawing.Point(410, 248);
            this.lblAvoPaterna.Name = "lblAvoPaterna";
            this.lblAvoPaterna.Size = new System.Drawing.Size(80, 17);
            this.lblAvoPaterna.TabIndex = 101;
            this.lblAvoPaterna.Text = "Avó Paterna:";
            // 
            // lblAvoPaterno
            // 
            this.lblAvoPaterno.AutoSize = true;
            this.lblAvoPaterno.BackColor = System.Drawing.Color.Transparent;
            this.lblAvoPaterno.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAvoPaterno.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAvoPaterno.Location = new System.Drawing.Point(17, 248);
            this.lblAvoPaterno.Name = "lblAvoPaterno";
            this.lblAvoPaterno.Size = new System.Drawing.Size(81, 17);
            this.lblAvoPaterno.TabIndex = 102;
            this.lblAvoPaterno.Text = "Avô Paterno:";
            // 
            // txtAvoMaterna
            // 
            this.txtAvoMaterna.Location = new System.Drawing.Point(410, 311);
            this.txtAvoMaterna.Name = "txtAvoMaterna";
            this.txtAvoMaterna.Size = new System.Drawing.Size(378, 23);
            this.txtAvoMaterna.TabIndex = 14;
            // 
            // txtAvoMaterno
            // 
            this.txtAvoMaterno.Location = new System.Drawing.Point(18, 311);
            this.txtAvoMaterno.Name = "txtAvoMaterno";
            this.txtAvoMaterno.Size = new System.Drawing.Size(374, 23);
            this.txtAvoMaterno.TabIndex = 13;
            // 
            // lblAvoMaterna
            // 
            this.lblAvoMaterna.AutoSize = true;
            this.lblAvoMaterna.BackColor = System.Drawing.Color.Transparent;
            this.lblAvoMaterna.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAvoMaterna.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAvoMaterna.Location = new System.Drawing.Point(410, 293);
            this.lblAvoMaterna.Name = "lblAvoMaterna";
            this.lblAvoMaterna.Size = new System.Drawing.Size(84, 17);
            this.lblAvoMaterna.TabIndex = 105;
            this.lblAvoMaterna.Text = "Avó Materna:";
            // 
            // lblAvoMaterno
            // 
            this.lblAvoMaterno.AutoSize = true;
            this.lblAvoMaterno.BackColor = System.Drawing.Color.Transparent;
            this.lblAvoMaterno.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAvoMaterno.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAvoMaterno.Location = new System.Drawing.Point(17, 293);
            this.lblAvoMaterno.Name = "lblAvoMaterno";
            this.lblAvoMaterno.Size = new System.Drawing.Size(85, 17);
            this.lblAvoMaterno.TabIndex = 106;
            this.lblAvoMaterno.Text = "Avô Materno:";
            // 
            // txtMadrinha
            // 
            this.txtMadrinha.Location = new System.Drawing.Point(410, 360);
            this.txtMadrinha.Name = "txtMadrinha";
            this.txtMadrinha.Size = new System.Drawing.Size(378, 23);
            this.txtMadrinha.TabIndex = 16;
            // 
            // txtPadrinho
            // 
            this.txtPadrinho.Location = new System.Drawing.Point(18, 360);
            this.txtPadrinho.Name = "txtPadrinho";
            this.txtPadrinho.Size = new System.Drawing.Size(374, 23);
            this.txtPadrinho.TabIndex = 15;
            // 
            // lblMadrinha
            // 
            this.lblMadrinha.AutoSize = true;
            this.lblMadrinha.BackColor = System.Drawing.Color.Transparent;
            this.lblMadrinha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMadrinha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblMadrinha.Location = new System.Drawing.Point(410, 342);
            this.lblMadrinha.Name = "lblMadrinha";
            this.lblMadrinha.Size = new System.Drawing.Size(136, 17);
            this.lblMadrinha.TabIndex = 109;
            this.lblMadrinha.Text = "E teve como Madrinha:";
            // 
            // lblPadrinho
            // 
            this.lblPadrinho.AutoSize = true;
            this.lblPadrinho.BackColor = System.Drawing.Color.Transparent;
            this.lblPadrinho.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPadrinho.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblPadrinho.Location = new System.Drawing.Point(17, 342);
            this.lblPadrinho.Name = "lblPadrinho";
            this.lblPadrinho.Size = new System.Drawing.Size(125, 17);
            this.lblPadrinho.TabIndex = 110;
            this.lblPadrinho.Text = "Teve como Padrinho:";
            // 
            // txtDeclarante
            // 
            this.txtDeclarante.Location = new System.Drawing.Point(158, 404);
            this.txtDeclarante.Name = "txtDeclarante";
            this.txtDeclarante.Size = new System.Drawing.Size(359, 23);
            this.txtDeclarante.TabIndex = 17;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.AutoSize = true;
            this.lblDeclarante.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDeclarante.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeclarante.Location = new System.Drawing.Point(17, 408);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Size = new System.Drawing.Size(135, 17);
            this.lblDeclarante.TabIndex = 113;
            this.lblDeclarante.Text = "Teve como declarante:";
            // 
            // txtParentescoDeclarante
            // 
            this.txtParentescoDeclarante.Location = new System.Drawing.Point(654, 404);
            this.txtParentescoDeclarante.Name = "txtParentescoDeclarante";
            this.txtParentescoDeclarante.Size = new System.Drawing.Size(133, 23);
            this.txtParentescoDeclarante.TabIndex = 18;
            // 
            // lblGrauParentesco
            // 
            this.lblGrauParentesco.AutoSize = true;
            this.lblGrauParentesco.BackColor = System.Drawing.Color.Transparent;
            this.lblGrauParentesco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGrauParentesco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblGrauParentesco.Location = new System.Drawing.Point(527, 408);
            this.lblGrauParentesco.Name = "lblGrauParentesco";
            this.lblGrauParentesco.Size = new System.Drawing.Size(121, 17);
            this.lblGrauParentesco.TabIndex = 115;
            this.lblGrauParentesco.Text = "Grau de Parentesco:";
            // 
            // maskedTextBoxDataAtualizacao
            // 
            this.maskedTextBoxDataAtualizacao.Location = new System.Drawing.Point(158, 491);
            this.maskedTextBoxDataAtualizacao.Mask = "00/00/0000";
            this.maskedTextBoxDataAtualizacao.Name = "maskedTextBoxDataAtualizacao";
            this.maskedTextBoxDataAtualizacao.Size = new System.Drawing.Size(76, 23);
            this.maskedTextBoxDataAtualizacao.TabIndex = 20;
            this.maskedTextBoxDataAtualizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBoxDataAtualizacao.ValidatingType = typeof(System.DateTime);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.LightCoral;
            this.txtId.Location = new System.Drawing.Point(12, 149);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(71, 23);
            this.txtId.TabIndex = 117;
            this.txtId.Text = "Id - Oculto";
            this.txtId.Visible = false;
            // 
            // txtNomeUsuarioLogado
            // 
            this.txtNomeUsuarioLogado.Location = new System.Drawing.Point(327, 491);
            this.txtNomeUsuarioLogado.Name = "txtNomeUsuarioLogado";
            this.txtNomeUsuarioLogado.ReadOnly = true;
            this.txtNomeUsuarioLogado.Size = new System.Drawing.Size(457, 23);
            this.txtNomeUsuarioLogado.TabIndex = 21;
            // 
            // txtOrdem
            // 
            this.txtOrdem.Location = new System.Drawing.Point(693, 36);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(91, 23);
            this.txtOrdem.TabIndex = 2;
            // 
            // txtDataBatismoExtenso
            // 
            this.txtDataBatismoExtenso.Location = new System.Drawing.Point(466, 69);
            this.txtDataBatismoExtenso.Name = "txtDataBatismoExtenso";
            this.txtDataBatismoExtenso.Size = new System.Drawing.Size(318, 23);
            this.txtDataBatismoExtenso.TabIndex = 24;
            // 
            // cbBoxUfNascimento
            // 
            this.cbBoxUfNascimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxUfNascimento.FormattingEnabled = true;
            this.cbBoxUfNascimento.Items.AddRange(new object[] {
            "Acre",
            "Alagoas",
            "Amapá",
            "Amazonas",
            "Bahia",
            "Ceará",
            "Distrito Federal",
            "Espírito Santo",
            "Goiás",
            "Maranhão",
            "Mato Grosso",
            "Mato Grosso do Sul",
            "Minas Gerais",
            "Pará",
            "Paraíba",
            "Paraná",
            "Pernambuco",
            "Piauí",
            "Rio de Janeiro",
            "Rio Grande do Norte",
            "Rio Grande do Sul",
            "Rondônia",
            "Roraima",
            "Santa Catarina",
            "São Paulo",
            "Sergipe",
            "Tocantins"});
            this.cbBoxUfNascimento.Location = new System.Drawing.Point(585, 171);
            this.cbBoxUfNascimento.Name = "cbBoxUfNascimento";
            this.cbBoxUfNascimento.Size = new System.Drawing.Size(199, 23);
            this.cbBoxUfNascimento.TabIndex = 8;
            // 
            // frmCadastroBatisterio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(811, 577);
            this.Controls.Add(this.cbBoxUfNascimento);
            this.Controls.Add(this.txtDataBatismoExtenso);
            this.Controls.Add(this.txtOrdem);
            this.Controls.Add(this.txtNomeUsuarioLogado);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.txtParentescoDeclarante);
            this.Controls.Add(this.lblGrauParentesco);
            this.Controls.Add(this.txtDeclarante);
            this.Controls.Add(this.lblDeclarante);
            this.Controls.Add(this.txtMadrinha);
            this.Controls.Add(this.txtPadrinho);
            this.Controls.Add(this.lblMadrinha);
            this.Controls.Add(this.lblPadrinho);
            this.Controls.Add(this.txtAvoMaterna);
            this.Controls.Add(this.txtAvoMaterno);
            this.Controls.Add(this.lblAvoMaterna);
            this.Controls.Add(this.lblAvoMaterno);
            this.Controls.Add(this.txtAvoPaterna);
            this.Controls.Add(this.txtAvoPaterno);
            this.Controls.Add(this.lblAvoPaterna);
            this.Controls.Add(this.lblAvoPaterno);
            this.Controls.Add(this.cbBoxGenero);
            this.Controls.Add(this.lblGenero);
            this.Controls.Add(this.lblRitualBatismo);
            this.Controls.Add(this.maskedTextBoxNascimento);
            this.Controls.Add(this.maskedTextBoxDataAtualizacao);
            this.Controls.Add(this.maskedTextBoxDataRegistro);
            this.Controls.Add(this.lblDataBatismo);
            this.Controls.Add(this.txtNomeMae);
            this.Controls.Add(this.txtNomePai);
            this.Controls.Add(this.txtCidadeNascimento);
            this.Controls.Add(this.lblNumeroOrdem);
            this.Controls.Add(this.txtLivro);
            this.Controls.Add(this.lblLivroNr);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtFolha);
            this.Controls.Add(this.lblFolhaNr);
            this.Controls.Add(this.lblNomeMae);
            this.Controls.Add(this.txtNomeBatizando);
            this.Controls.Add(this.lblNomePai);
            this.Controls.Add(this.lblDataNascimento);
            this.Controls.Add(this.lblNomeBatizando);
            this.Controls.Add(this.lblUfNascimento);
            this.Controls.Add(this.lblCidadeNascimento);
            this.Controls.Add(this.lblUsuarioLogado);
            this.Controls.Add(this.lblDataEdicao);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvarDevas);
            this.Controls.Add(this.picImagemBatisterio);
            this.Controls.Add(this.txtObservacoes);
            this.Controls.Add(this.lblObservacao);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadastroBatisterio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templo Aurora - Cadastro de Batistério no Sistema";
            ((System.ComponentModel.ISupportInitialize)(this.picImagemBatisterio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUsuarioLogadoEdicao;
        private System.Windows.Forms.Label lblUsuarioLogado;
        private System.Windows.Forms.Label lblDataEdicao;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnSalvarDevas;
        private System.Windows.Forms.PictureBox picImagemBatisterio;
        private System.Windows.Forms.TextBox txtObservacoes;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtNomeBatizando;
        private System.Windows.Forms.Label lblCidadeNascimento;
        private System.Windows.Forms.TextBox txtFolha;
        private System.Windows.Forms.Label lblFolhaNr;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtLivro;
        private System.Windows.Forms.Label lblLivroNr;
        private System.Windows.Forms.TextBox txtCidadeNascimento;
        private System.Windows.Forms.Label lblNumeroOrdem;
        private System.Windows.Forms.Label lblDataBatismo;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxDataRegistro;
        private System.Windows.Forms.Label lblRitualBatismo;
        private System.Windows.Forms.Label lblGenero;
        private System.Windows.Forms.ComboBox cbBoxGenero;
        private System.Windows.Forms.Label lblDataNascimento;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxNascimento;
        private System.Windows.Forms.Label lblNomeBatizando;
        private System.Windows.Forms.Label lblUfNascimento;
        private System.Windows.Forms.Label lblNomePai;
        private System.Windows.Forms.Label lblNomeMae;
        private System.Windows.Forms.TextBox txtNomeMae;
        private System.Windows.Forms.TextBox txtNomePai;
        private System.Windows.Forms.TextBox txtAvoPaterna;
        private System.Windows.Forms.TextBox txtAvoPaterno;
        private System.Windows.Forms.Label lblAvoPaterna;
        private System.Windows.Forms.Label lblAvoPaterno;
        private System.Windows.Forms.TextBox txtAvoMaterna;
        private System.Windows.Forms.TextBox txtAvoMaterno;
        private System.Windows.Forms.Label lblAvoMaterna;
        private System.Windows.Forms.Label lblAvoMaterno;
        private System.Windows.Forms.TextBox txtMadrinha;
        private System.Windows.Forms.TextBox txtPadrinho;
        private System.Windows.Forms.Label lblMadrinha;
        private System.Windows.Forms.Label lblPadrinho;
        private System.Windows.Forms.TextBox txtDeclarante;
        private System.Windows.Forms.Label lblDeclarante;
        private System.Windows.Forms.TextBox txtParentescoDeclarante;
        private System.Windows.Forms.Label lblGrauParentesco;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxDataAtualizacao;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.TextBox txtNomeUsuarioLogado;
        private System.Windows.Forms.TextBox txtOrdem;
        private System.Windows.Forms.TextBox txtDataBatismoExtenso;
        private System.Windows.Forms.ComboBox cbBoxUfNascimento;
    }
}
