namespace PrireTro.src.relatorios.casamentos
{
    partial class frmCadastroCasamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastroCasamento));
            this.cbBoxUfNascimentoNoivo = new System.Windows.Forms.ComboBox();
            this.txtOrdem = new System.Windows.Forms.TextBox();
            this.txtNomeUsuarioLogado = new System.Windows.Forms.TextBox();
            this.btnGerarCertidaoPdf = new System.Windows.Forms.Button();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtMadrinha1 = new System.Windows.Forms.TextBox();
            this.txtPadrinho1 = new System.Windows.Forms.TextBox();
            this.lblMadrinha = new System.Windows.Forms.Label();
            this.lblPadrinho = new System.Windows.Forms.Label();
            this.lblRitualBatismo = new System.Windows.Forms.Label();
            this.mtbDataAtualizacao = new System.Windows.Forms.MaskedTextBox();
            this.mtbDataRegistro = new System.Windows.Forms.MaskedTextBox();
            this.lblDataBatismo = new System.Windows.Forms.Label();
            this.txtNomeMaeNoivo = new System.Windows.Forms.TextBox();
            this.txtNomePaiNoivo = new System.Windows.Forms.TextBox();
            this.lblNumeroOrdem = new System.Windows.Forms.Label();
            this.txtLivro = new System.Windows.Forms.TextBox();
            this.lblLivroNr = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtFolha = new System.Windows.Forms.TextBox();
            this.lblFolhaNr = new System.Windows.Forms.Label();
            this.lblNomeMae = new System.Windows.Forms.Label();
            this.txtNomeNoivo = new System.Windows.Forms.TextBox();
            this.lblNomePai = new System.Windows.Forms.Label();
            this.lblNomeBatizando = new System.Windows.Forms.Label();
            this.lblUfNascimento = new System.Windows.Forms.Label();
            this.lblUsuarioLogado = new System.Windows.Forms.Label();
            this.lblDataEdicao = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnSalvarCasamento = new System.Windows.Forms.Button();
            this.picImagemCasamento = new System.Windows.Forms.PictureBox();
            this.txtNomeNoiva = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCidadeNascimentoNoivo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNascimentoNoivoExtenso = new System.Windows.Forms.TextBox();
            this.mtbNascimentoNoivo = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCerimoniaExtenso = new System.Windows.Forms.TextBox();
            this.mtbDataCerimonia = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtObservacoes = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDataEmissaoExtenso = new System.Windows.Forms.TextBox();
            this.mtbDataImpressao = new System.Windows.Forms.MaskedTextBox();
            this.txtMadrinha2 = new System.Windows.Forms.TextBox();
            this.txtPadrinho2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMadrinha3 = new System.Windows.Forms.TextBox();
            this.txtPadrinho3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNascimentoNoivaExtenso = new System.Windows.Forms.TextBox();
            this.mtbNascimentoNoiva = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCidadeNascimentoNoiva = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbBoxUfNascimentoNoiva = new System.Windows.Forms.ComboBox();
            this.txtNomeMaeNoiva = new System.Windows.Forms.TextBox();
            this.txtNomePaiNoiva = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMadrinha6 = new System.Windows.Forms.TextBox();
            this.txtPadrinho6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMadrinha5 = new System.Windows.Forms.TextBox();
            this.txtPadrinho5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMadrinha4 = new System.Windows.Forms.TextBox();
            this.txtPadrinho4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMadrinha7 = new System.Windows.Forms.TextBox();
            this.txtPadrinho7 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picImagemCasamento)).BeginInit();
            this.SuspendLayout();
            // 
            // cbBoxUfNascimentoNoivo
            // 
            this.cbBoxUfNascimentoNoivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxUfNascimentoNoivo.FormattingEnabled = true;
            this.cbBoxUfNascimentoNoivo.Location = new System.Drawing.Point(491, 132);
            this.cbBoxUfNascimentoNoivo.Name = "cbBoxUfNascimentoNoivo";
            this.cbBoxUfNascimentoNoivo.Size = new System.Drawing.Size(217, 23);
            this.cbBoxUfNascimentoNoivo.TabIndex = 7;
            // 
            // txtOrdem
            // 
            this.txtOrdem.Location = new System.Drawing.Point(528, 43);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(81, 23);
            this.txtOrdem.TabIndex = 2;
            // 
            // txtNomeUsuarioLogado
            // 
            this.txtNomeUsuarioLogado.Location = new System.Drawing.Point(366, 604);
            this.txtNomeUsuarioLogado.Name = "txtNomeUsuarioLogado";
            this.txtNomeUsuarioLogado.ReadOnly = true;
            this.txtNomeUsuarioLogado.Size = new System.Drawing.Size(444, 23);
            this.txtNomeUsuarioLogado.TabIndex = 140;
            // 
            // btnGerarCertidaoPdf
            // 
            this.btnGerarCertidaoPdf.BackColor = System.Drawing.Color.Blue;
            this.btnGerarCertidaoPdf.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnGerarCertidaoPdf.ForeColor = System.Drawing.Color.White;
            this.btnGerarCertidaoPdf.Location = new System.Drawing.Point(303, 643);
            this.btnGerarCertidaoPdf.Name = "btnGerarCertidaoPdf";
            this.btnGerarCertidaoPdf.Size = new System.Drawing.Size(225, 23);
            this.btnGerarCertidaoPdf.TabIndex = 35;
            this.btnGerarCertidaoPdf.Text = "Imprimir ou Gerar Batistério em PDF";
            this.btnGerarCertidaoPdf.UseVisualStyleBackColor = false;
            this.btnGerarCertidaoPdf.Visible = false;
            this.btnGerarCertidaoPdf.Click += new System.EventHandler(this.btnGerarCertidaoPdf_Click);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.LightCoral;
            this.txtId.Location = new System.Drawing.Point(21, 12);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(71, 23);
            this.txtId.TabIndex = 169;
            this.txtId.Text = "Id - Oculto";
            this.txtId.Visible = false;
            // 
            // txtMadrinha1
            // 
            this.txtMadrinha1.Location = new System.Drawing.Point(678, 382);
            this.txtMadrinha1.Name = "txtMadrinha1";
            this.txtMadrinha1.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha1.TabIndex = 20;
            // 
            // txtPadrinho1
            // 
            this.txtPadrinho1.Location = new System.Drawing.Point(145, 382);
            this.txtPadrinho1.Name = "txtPadrinho1";
            this.txtPadrinho1.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho1.TabIndex = 19;
            // 
            // lblMadrinha
            // 
            this.lblMadrinha.AutoSize = true;
            this.lblMadrinha.BackColor = System.Drawing.Color.Transparent;
            this.lblMadrinha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMadrinha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblMadrinha.Location = new System.Drawing.Point(596, 390);
            this.lblMadrinha.Name = "lblMadrinha";
            this.lblMadrinha.Size = new System.Drawing.Size(76, 17);
            this.lblMadrinha.TabIndex = 165;
            this.lblMadrinha.Text = "Madrinha(1)";
            // 
            // lblPadrinho
            // 
            this.lblPadrinho.AutoSize = true;
            this.lblPadrinho.BackColor = System.Drawing.Color.Transparent;
            this.lblPadrinho.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPadrinho.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblPadrinho.Location = new System.Drawing.Point(66, 390);
            this.lblPadrinho.Name = "lblPadrinho";
            this.lblPadrinho.Size = new System.Drawing.Size(73, 17);
            this.lblPadrinho.TabIndex = 166;
            this.lblPadrinho.Text = "Padrinho(1)";
            // 
            // lblRitualBatismo
            // 
            this.lblRitualBatismo.AutoSize = true;
            this.lblRitualBatismo.BackColor = System.Drawing.Color.Transparent;
            this.lblRitualBatismo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRitualBatismo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblRitualBatismo.Location = new System.Drawing.Point(68, 76);
            this.lblRitualBatismo.Name = "lblRitualBatismo";
            this.lblRitualBatismo.Size = new System.Drawing.Size(314, 17);
            this.lblRitualBatismo.TabIndex = 159;
            this.lblRitualBatismo.Text = "Foi lavrado o assentamento de Casamento Religioso de:";
            // 
            // mtbDataAtualizacao
            // 
            this.mtbDataAtualizacao.Location = new System.Drawing.Point(202, 604);
            this.mtbDataAtualizacao.Mask = "00/00/0000";
            this.mtbDataAtualizacao.Name = "mtbDataAtualizacao";
            this.mtbDataAtualizacao.Size = new System.Drawing.Size(76, 23);
            this.mtbDataAtualizacao.TabIndex = 33;
            this.mtbDataAtualizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDataAtualizacao.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDataRegistro
            // 
            this.mtbDataRegistro.Location = new System.Drawing.Point(658, 43);
            this.mtbDataRegistro.Mask = "00/00/0000";
            this.mtbDataRegistro.Name = "mtbDataRegistro";
            this.mtbDataRegistro.Size = new System.Drawing.Size(76, 23);
            this.mtbDataRegistro.TabIndex = 3;
            this.mtbDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDataRegistro.ValidatingType = typeof(System.DateTime);
            // 
            // lblDataBatismo
            // 
            this.lblDataBatismo.AutoSize = true;
            this.lblDataBatismo.BackColor = System.Drawing.Color.Transparent;
            this.lblDataBatismo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataBatismo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataBatismo.Location = new System.Drawing.Point(628, 47);
            this.lblDataBatismo.Name = "lblDataBatismo";
            this.lblDataBatismo.Size = new System.Drawing.Size(29, 17);
            this.lblDataBatismo.TabIndex = 158;
            this.lblDataBatismo.Text = "Em:";
            // 
            // txtNomeMaeNoivo
            // 
            this.txtNomeMaeNoivo.Location = new System.Drawing.Point(825, 163);
            this.txtNomeMaeNoivo.Name = "txtNomeMaeNoivo";
            this.txtNomeMaeNoivo.Size = new System.Drawing.Size(299, 23);
            this.txtNomeMaeNoivo.TabIndex = 10;
            // 
            // txtNomePaiNoivo
            // 
            this.txtNomePaiNoivo.Location = new System.Drawing.Point(436, 163);
            this.txtNomePaiNoivo.Name = "txtNomePaiNoivo";
            this.txtNomePaiNoivo.Size = new System.Drawing.Size(299, 23);
            this.txtNomePaiNoivo.TabIndex = 9;
            // 
            // lblNumeroOrdem
            // 
            this.lblNumeroOrdem.AutoSize = true;
            this.lblNumeroOrdem.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroOrdem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumeroOrdem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNumeroOrdem.Location = new System.Drawing.Point(392, 47);
            this.lblNumeroOrdem.Name = "lblNumeroOrdem";
            this.lblNumeroOrdem.Size = new System.Drawing.Size(138, 17);
            this.lblNumeroOrdem.TabIndex = 157;
            this.lblNumeroOrdem.Text = "Sob Número de Ordem";
            // 
            // txtLivro
            // 
            this.txtLivro.Location = new System.Drawing.Point(340, 43);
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
            this.lblLivroNr.Location = new System.Drawing.Point(233, 47);
            this.lblLivroNr.Name = "lblLivroNr";
            this.lblLivroNr.Size = new System.Drawing.Size(108, 17);
            this.lblLivroNr.TabIndex = 156;
            this.lblLivroNr.Text = "Do Livro Número:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitulo.Location = new System.Drawing.Point(176, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(664, 23);
            this.lblTitulo.TabIndex = 155;
            this.lblTitulo.Text = "Registro de Certidão de Casamento - Conforme consta no Livro do Mestre Sacramento";
            // 
            // txtFolha
            // 
            this.txtFolha.Location = new System.Drawing.Point(181, 43);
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
            this.lblFolhaNr.Location = new System.Drawing.Point(66, 47);
            this.lblFolhaNr.Name = "lblFolhaNr";
            this.lblFolhaNr.Size = new System.Drawing.Size(108, 17);
            this.lblFolhaNr.TabIndex = 154;
            this.lblFolhaNr.Text = "Na Folha Número:";
            // 
            // lblNomeMae
            // 
            this.lblNomeMae.AutoSize = true;
            this.lblNomeMae.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeMae.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeMae.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomeMae.Location = new System.Drawing.Point(750, 167);
            this.lblNomeMae.Name = "lblNomeMae";
            this.lblNomeMae.Size = new System.Drawing.Size(70, 17);
            this.lblNomeMae.TabIndex = 152;
            this.lblNomeMae.Text = "E de (mãe):";
            // 
            // txtNomeNoivo
            // 
            this.txtNomeNoivo.Location = new System.Drawing.Point(17, 105);
            this.txtNomeNoivo.Name = "txtNomeNoivo";
            this.txtNomeNoivo.Size = new System.Drawing.Size(352, 23);
            this.txtNomeNoivo.TabIndex = 4;
            // 
            // lblNomePai
            // 
            this.lblNomePai.AutoSize = true;
            this.lblNomePai.BackColor = System.Drawing.Color.Transparent;
            this.lblNomePai.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomePai.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomePai.Location = new System.Drawing.Point(341, 167);
            this.lblNomePai.Name = "lblNomePai";
            this.lblNomePai.Size = new System.Drawing.Size(93, 17);
            this.lblNomePai.TabIndex = 151;
            this.lblNomePai.Text = "É filho de (pai): ";
            // 
            // lblNomeBatizando
            // 
            this.lblNomeBatizando.AutoSize = true;
            this.lblNomeBatizando.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeBatizando.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeBatizando.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNomeBatizando.Location = new System.Drawing.Point(375, 109);
            this.lblNomeBatizando.Name = "lblNomeBatizando";
            this.lblNomeBatizando.Size = new System.Drawing.Size(21, 17);
            this.lblNomeBatizando.TabIndex = 149;
            this.lblNomeBatizando.Text = "E  ";
            // 
            // lblUfNascimento
            // 
            this.lblUfNascimento.AutoSize = true;
            this.lblUfNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblUfNascimento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUfNascimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUfNascimento.Location = new System.Drawing.Point(399, 136);
            this.lblUfNascimento.Name = "lblUfNascimento";
            this.lblUfNascimento.Size = new System.Drawing.Size(82, 17);
            this.lblUfNascimento.TabIndex = 153;
            this.lblUfNascimento.Text = "no Estado de:";
            // 
            // lblUsuarioLogado
            // 
            this.lblUsuarioLogado.AutoSize = true;
            this.lblUsuarioLogado.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuarioLogado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsuarioLogado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsuarioLogado.Location = new System.Drawing.Point(284, 608);
            this.lblUsuarioLogado.Name = "lblUsuarioLogado";
            this.lblUsuarioLogado.Size = new System.Drawing.Size(81, 17);
            this.lblUsuarioLogado.TabIndex = 147;
            this.lblUsuarioLogado.Text = "pelo Usuário:";
            // 
            // lblDataEdicao
            // 
            this.lblDataEdicao.AutoSize = true;
            this.lblDataEdicao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataEdicao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataEdicao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataEdicao.Location = new System.Drawing.Point(66, 608);
            this.lblDataEdicao.Name = "lblDataEdicao";
            this.lblDataEdicao.Size = new System.Drawing.Size(139, 17);
            this.lblDataEdicao.TabIndex = 146;
            this.lblDataEdicao.Text = "Registro atualizado em:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Red;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(735, 643);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 36;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvarCasamento
            // 
            this.btnSalvarCasamento.BackColor = System.Drawing.Color.Green;
            this.btnSalvarCasamento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalvarCasamento.ForeColor = System.Drawing.Color.White;
            this.btnSalvarCasamento.Location = new System.Drawing.Point(17, 643);
            this.btnSalvarCasamento.Name = "btnSalvarCasamento";
            this.btnSalvarCasamento.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarCasamento.TabIndex = 34;
            this.btnSalvarCasamento.Text = "Salvar";
            this.btnSalvarCasamento.UseVisualStyleBackColor = false;
            this.btnSalvarCasamento.Click += new System.EventHandler(this.btnSalvarCasamento_Click);
            // 
            // picImagemCasamento
            // 
            this.picImagemCasamento.BackColor = System.Drawing.Color.Transparent;
            this.picImagemCasamento.Image = global::PrireTro.Properties.Resources.logo1;
            this.picImagemCasamento.Location = new System.Drawing.Point(999, 12);
            this.picImagemCasamento.Name = "picImagemCasamento";
            this.picImagemCasamento.Size = new System.Drawing.Size(125, 145);
            this.picImagemCasamento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImagemCasamento.TabIndex = 145;
            this.picImagemCasamento.TabStop = false;
            // 
            // txtNomeNoiva
            // 
            this.txtNomeNoiva.Location = new System.Drawing.Point(400, 105);
            this.txtNomeNoiva.Name = "txtNomeNoiva";
            this.txtNomeNoiva.Size = new System.Drawing.Size(361, 23);
            this.txtNomeNoiva.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(66, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 17);
            this.label1.TabIndex = 171;
            this.label1.Text = "Ele nascido na cidade de";
            // 
            // txtCidadeNascimentoNoivo
            // 
            this.txtCidadeNascimentoNoivo.Location = new System.Drawing.Point(208, 132);
            this.txtCidadeNascimentoNoivo.Name = "txtCidadeNascimentoNoivo";
            this.txtCidadeNascimentoNoivo.Size = new System.Drawing.Size(185, 23);
            this.txtCidadeNascimentoNoivo.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(714, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 173;
            this.label2.Text = "no dia:";
            // 
            // txtNascimentoNoivoExtenso
            // 
            this.txtNascimentoNoivoExtenso.Location = new System.Drawing.Point(17, 163);
            this.txtNascimentoNoivoExtenso.Name = "txtNascimentoNoivoExtenso";
            this.txtNascimentoNoivoExtenso.ReadOnly = true;
            this.txtNascimentoNoivoExtenso.Size = new System.Drawing.Size(311, 23);
            this.txtNascimentoNoivoExtenso.TabIndex = 175;
            // 
            // mtbNascimentoNoivo
            // 
            this.mtbNascimentoNoivo.Location = new System.Drawing.Point(764, 131);
            this.mtbNascimentoNoivo.Mask = "00/00/0000";
            this.mtbNascimentoNoivo.Name = "mtbNascimentoNoivo";
            this.mtbNascimentoNoivo.Size = new System.Drawing.Size(76, 23);
            this.mtbNascimentoNoivo.TabIndex = 8;
            this.mtbNascimentoNoivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbNascimentoNoivo.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(66, 266);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(246, 17);
            this.label8.TabIndex = 187;
            this.label8.Text = "Casados Religiosamente por: Mestre Exemplo";
            // 
            // txtCerimoniaExtenso
            // 
            this.txtCerimoniaExtenso.Location = new System.Drawing.Point(429, 262);
            this.txtCerimoniaExtenso.Name = "txtCerimoniaExtenso";
            this.txtCerimoniaExtenso.ReadOnly = true;
            this.txtCerimoniaExtenso.Size = new System.Drawing.Size(695, 23);
            this.txtCerimoniaExtenso.TabIndex = 190;
            // 
            // mtbDataCerimonia
            // 
            this.mtbDataCerimonia.Location = new System.Drawing.Point(346, 262);
            this.mtbDataCerimonia.Mask = "00/00/0000";
            this.mtbDataCerimonia.Name = "mtbDataCerimonia";
            this.mtbDataCerimonia.Size = new System.Drawing.Size(76, 23);
            this.mtbDataCerimonia.TabIndex = 16;
            this.mtbDataCerimonia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDataCerimonia.ValidatingType = typeof(System.DateTime);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(313, 266);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 17);
            this.label10.TabIndex = 191;
            this.label10.Text = "Em:";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Location = new System.Drawing.Point(155, 293);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Size = new System.Drawing.Size(969, 38);
            this.txtObservacoes.TabIndex = 17;
            this.txtObservacoes.Text = "Sem observações.";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblObservacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblObservacao.Location = new System.Drawing.Point(66, 305);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(83, 17);
            this.lblObservacao.TabIndex = 193;
            this.lblObservacao.Text = "Observações:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(66, 353);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(176, 17);
            this.label11.TabIndex = 194;
            this.label11.Text = "Templo Exemplo, ";
            // 
            // txtDataEmissaoExtenso
            // 
            this.txtDataEmissaoExtenso.Location = new System.Drawing.Point(326, 349);
            this.txtDataEmissaoExtenso.Name = "txtDataEmissaoExtenso";
            this.txtDataEmissaoExtenso.ReadOnly = true;
            this.txtDataEmissaoExtenso.Size = new System.Drawing.Size(491, 23);
            this.txtDataEmissaoExtenso.TabIndex = 196;
            // 
            // mtbDataImpressao
            // 
            this.mtbDataImpressao.Location = new System.Drawing.Point(241, 349);
            this.mtbDataImpressao.Mask = "00/00/0000";
            this.mtbDataImpressao.Name = "mtbDataImpressao";
            this.mtbDataImpressao.Size = new System.Drawing.Size(76, 23);
            this.mtbDataImpressao.TabIndex = 18;
            this.mtbDataImpressao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDataImpressao.ValidatingType = typeof(System.DateTime);
            // 
            // txtMadrinha2
            // 
            this.txtMadrinha2.Location = new System.Drawing.Point(678, 415);
            this.txtMadrinha2.Name = "txtMadrinha2";
            this.txtMadrinha2.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha2.TabIndex = 22;
            // 
            // txtPadrinho2
            // 
            this.txtPadrinho2.Location = new System.Drawing.Point(145, 415);
            this.txtPadrinho2.Name = "txtPadrinho2";
            this.txtPadrinho2.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho2.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(596, 419);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 17);
            this.label12.TabIndex = 210;
            this.label12.Text = "Madrinha(2)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(66, 419);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 17);
            this.label13.TabIndex = 211;
            this.label13.Text = "Padrinho(2)";
            // 
            // txtMadrinha3
            // 
            this.txtMadrinha3.Location = new System.Drawing.Point(678, 444);
            this.txtMadrinha3.Name = "txtMadrinha3";
            this.txtMadrinha3.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha3.TabIndex = 24;
            // 
            // txtPadrinho3
            // 
            this.txtPadrinho3.Location = new System.Drawing.Point(145, 444);
            this.txtPadrinho3.Name = "txtPadrinho3";
            this.txtPadrinho3.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho3.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(596, 448);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 17);
            this.label14.TabIndex = 214;
            this.label14.Text = "Madrinha(3)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(66, 448);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 17);
            this.label15.TabIndex = 215;
            this.label15.Text = "Padrinho(3)";
            // 
            // txtNascimentoNoivaExtenso
            // 
            this.txtNascimentoNoivaExtenso.Location = new System.Drawing.Point(17, 227);
            this.txtNascimentoNoivaExtenso.Name = "txtNascimentoNoivaExtenso";
            this.txtNascimentoNoivaExtenso.ReadOnly = true;
            this.txtNascimentoNoivaExtenso.Size = new System.Drawing.Size(311, 23);
            this.txtNascimentoNoivaExtenso.TabIndex = 226;
            // 
            // mtbNascimentoNoiva
            // 
            this.mtbNascimentoNoiva.Location = new System.Drawing.Point(764, 194);
            this.mtbNascimentoNoiva.Mask = "00/00/0000";
            this.mtbNascimentoNoiva.Name = "mtbNascimentoNoiva";
            this.mtbNascimentoNoiva.Size = new System.Drawing.Size(76, 23);
            this.mtbNascimentoNoiva.TabIndex = 13;
            this.mtbNascimentoNoiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbNascimentoNoiva.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(714, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.TabIndex = 224;
            this.label3.Text = "no dia:";
            // 
            // txtCidadeNascimentoNoiva
            // 
            this.txtCidadeNascimentoNoiva.Location = new System.Drawing.Point(208, 195);
            this.txtCidadeNascimentoNoiva.Name = "txtCidadeNascimentoNoiva";
            this.txtCidadeNascimentoNoiva.Size = new System.Drawing.Size(185, 23);
            this.txtCidadeNascimentoNoiva.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(66, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 17);
            this.label4.TabIndex = 222;
            this.label4.Text = "Ela nascida na cidade de";
            // 
            // cbBoxUfNascimentoNoiva
            // 
            this.cbBoxUfNascimentoNoiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxUfNascimentoNoiva.FormattingEnabled = true;
            this.cbBoxUfNascimentoNoiva.Location = new System.Drawing.Point(491, 195);
            this.cbBoxUfNascimentoNoiva.Name = "cbBoxUfNascimentoNoiva";
            this.cbBoxUfNascimentoNoiva.Size = new System.Drawing.Size(217, 23);
            this.cbBoxUfNascimentoNoiva.TabIndex = 12;
            // 
            // txtNomeMaeNoiva
            // 
            this.txtNomeMaeNoiva.Location = new System.Drawing.Point(825, 227);
            this.txtNomeMaeNoiva.Name = "txtNomeMaeNoiva";
            this.txtNomeMaeNoiva.Size = new System.Drawing.Size(299, 23);
            this.txtNomeMaeNoiva.TabIndex = 15;
            // 
            // txtNomePaiNoiva
            // 
            this.txtNomePaiNoiva.Location = new System.Drawing.Point(429, 227);
            this.txtNomePaiNoiva.Name = "txtNomePaiNoiva";
            this.txtNomePaiNoiva.Size = new System.Drawing.Size(299, 23);
            this.txtNomePaiNoiva.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(753, 231);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 220;
            this.label5.Text = "E de (mãe):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(334, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 17);
            this.label6.TabIndex = 219;
            this.label6.Text = "É filha de (pai): ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(399, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 17);
            this.label7.TabIndex = 221;
            this.label7.Text = "no Estado de:";
            // 
            // txtMadrinha6
            // 
            this.txtMadrinha6.Location = new System.Drawing.Point(678, 535);
            this.txtMadrinha6.Name = "txtMadrinha6";
            this.txtMadrinha6.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha6.TabIndex = 30;
            // 
            // txtPadrinho6
            // 
            this.txtPadrinho6.Location = new System.Drawing.Point(145, 535);
            this.txtPadrinho6.Name = "txtPadrinho6";
            this.txtPadrinho6.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho6.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(596, 539);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 17);
            this.label16.TabIndex = 237;
            this.label16.Text = "Madrinha(6)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(66, 539);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 17);
            this.label17.TabIndex = 238;
            this.label17.Text = "Padrinho(6)";
            // 
            // txtMadrinha5
            // 
            this.txtMadrinha5.Location = new System.Drawing.Point(678, 506);
            this.txtMadrinha5.Name = "txtMadrinha5";
            this.txtMadrinha5.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha5.TabIndex = 28;
            // 
            // txtPadrinho5
            // 
            this.txtPadrinho5.Location = new System.Drawing.Point(145, 506);
            this.txtPadrinho5.Name = "txtPadrinho5";
            this.txtPadrinho5.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho5.TabIndex = 27;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(596, 510);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 17);
            this.label18.TabIndex = 233;
            this.label18.Text = "Madrinha(5)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(66, 510);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 17);
            this.label19.TabIndex = 234;
            this.label19.Text = "Padrinho(5)";
            // 
            // txtMadrinha4
            // 
            this.txtMadrinha4.Location = new System.Drawing.Point(678, 477);
            this.txtMadrinha4.Name = "txtMadrinha4";
            this.txtMadrinha4.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha4.TabIndex = 26;
            // 
            // txtPadrinho4
            // 
            this.txtPadrinho4.Location = new System.Drawing.Point(145, 477);
            this.txtPadrinho4.Name = "txtPadrinho4";
            this.txtPadrinho4.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho4.TabIndex = 25;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(596, 481);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 17);
            this.label20.TabIndex = 229;
            this.label20.Text = "Madrinha(4)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(66, 481);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 17);
            this.label21.TabIndex = 230;
            this.label21.Text = "Padrinho(4)";
            // 
            // txtMadrinha7
            // 
            this.txtMadrinha7.Location = new System.Drawing.Point(678, 564);
            this.txtMadrinha7.Name = "txtMadrinha7";
            this.txtMadrinha7.Size = new System.Drawing.Size(446, 23);
            this.txtMadrinha7.TabIndex = 32;
            // 
            // txtPadrinho7
            // 
            this.txtPadrinho7.Location = new System.Drawing.Point(145, 564);
            this.txtPadrinho7.Name = "txtPadrinho7";
            this.txtPadrinho7.Size = new System.Drawing.Size(443, 23);
            this.txtPadrinho7.TabIndex = 31;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(596, 568);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 17);
            this.label22.TabIndex = 241;
            this.label22.Text = "Madrinha(7)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(66, 568);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 17);
            this.label23.TabIndex = 242;
            this.label23.Text = "Padrinho(7)";
            // 
            // frmCadastroCasamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1142, 675);
            this.Controls.Add(this.txtMadrinha7);
            this.Controls.Add(this.txtPadrinho7);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtMadrinha6);
            this.Controls.Add(this.txtPadrinho6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtMadrinha5);
            this.Controls.Add(this.txtPadrinho5);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtMadrinha4);
            this.Controls.Add(this.txtPadrinho4);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtNascimentoNoivaExtenso);
            this.Controls.Add(this.mtbNascimentoNoiva);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCidadeNascimentoNoiva);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbBoxUfNascimentoNoiva);
            this.Controls.Add(this.txtNomeMaeNoiva);
            this.Controls.Add(this.txtNomePaiNoiva);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMadrinha3);
            this.Controls.Add(this.txtPadrinho3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtMadrinha2);
            this.Controls.Add(this.txtPadrinho2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDataEmissaoExtenso);
            this.Controls.Add(this.mtbDataImpressao);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtObservacoes);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtCerimoniaExtenso);
            this.Controls.Add(this.mtbDataCerimonia);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNascimentoNoivoExtenso);
            this.Controls.Add(this.mtbNascimentoNoivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCidadeNascimentoNoivo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNomeNoiva);
            this.Controls.Add(this.cbBoxUfNascimentoNoivo);
            this.Controls.Add(this.txtOrdem);
            this.Controls.Add(this.txtNomeUsuarioLogado);
            this.Controls.Add(this.btnGerarCertidaoPdf);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.txtMadrinha1);
            this.Controls.Add(this.txtPadrinho1);
            this.Controls.Add(this.lblMadrinha);
            this.Controls.Add(this.lblPadrinho);
            this.Controls.Add(this.lblRitualBatismo);
            this.Controls.Add(this.mtbDataAtualizacao);
            this.Controls.Add(this.mtbDataRegistro);
            this.Controls.Add(this.lblDataBatismo);
            this.Controls.Add(this.txtNomeMaeNoivo);
            this.Controls.Add(this.txtNomePaiNoivo);
            this.Controls.Add(this.lblNumeroOrdem);
            this.Controls.Add(this.txtLivro);
            this.Controls.Add(this.lblLivroNr);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtFolha);
            this.Controls.Add(this.lblFolhaNr);
            this.Controls.Add(this.lblNomeMae);
            this.Controls.Add(this.txtNomeNoivo);
            this.Controls.Add(this.lblNomePai);
            this.Controls.Add(this.lblNomeBatizando);
            this.Controls.Add(this.lblUfNascimento);
            this.Controls.Add(this.lblUsuarioLogado);
            this.Controls.Add(this.lblDataEdicao);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvarCasamento);
            this.Controls.Add(this.picImagemCasamento);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadastroCasamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templo Modelo - Certidões de Casamento";
            ((System.ComponentModel.ISupportInitialize)(this.picImagemCasamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbBoxUfNascimentoNoivo;
        private System.Windows.Forms.TextBox txtOrdem;
        private System.Windows.Forms.TextBox txtNomeUsuarioLogado;
        private System.Windows.Forms.Button btnGerarCertidaoPdf;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.TextBox txtMadrinha1;
        private System.Windows.Forms.TextBox txtPadrinho1;
        private System.Windows.Forms.Label lblMadrinha;
        private System.Windows.Forms.Label lblPadrinho;
        private System.Windows.Forms.Label lblRitualBatismo;
        private System.Windows.Forms.MaskedTextBox mtbDataAtualizacao;
        private System.Windows.Forms.MaskedTextBox mtbDataRegistro;
        private System.Windows.Forms.Label lblDataBatismo;
        private System.Windows.Forms.TextBox txtNomeMaeNoivo;
        private System.Windows.Forms.TextBox txtNomePaiNoivo;
        private System.Windows.Forms.Label lblNumeroOrdem;
        private System.Windows.Forms.TextBox txtLivro;
        private System.Windows.Forms.Label lblLivroNr;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtFolha;
        private System.Windows.Forms.Label lblFolhaNr;
        private System.Windows.Forms.Label lblNomeMae;
        private System.Windows.Forms.TextBox txtNomeNoivo;
        private System.Windows.Forms.Label lblNomePai;
        private System.Windows.Forms.Label lblNomeBatizando;
        private System.Windows.Forms.Label lblUfNascimento;
        private System.Windows.Forms.Label lblUsuarioLogado;
        private System.Windows.Forms.Label lblDataEdicao;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnSalvarCasamento;
        private System.Windows.Forms.PictureBox picImagemCasamento;
        private System.Windows.Forms.TextBox txtNomeNoiva;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCidadeNascimentoNoivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNascimentoNoivoExtenso;
        private System.Windows.Forms.MaskedTextBox mtbNascimentoNoivo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCerimoniaExtenso;
        private System.Windows.Forms.MaskedTextBox mtbDataCerimonia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtObservacoes;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDataEmissaoExtenso;
        private System.Windows.Forms.MaskedTextBox mtbDataImpressao;
        private System.Windows.Forms.TextBox txtMadrinha2;
        private System.Windows.Forms.TextBox txtPadrinho2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtMadrinha3;
        private System.Windows.Forms.TextBox txtPadrinho3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNascimentoNoivaExtenso;
        private System.Windows.Forms.MaskedTextBox mtbNascimentoNoiva;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCidadeNascimentoNoiva;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbBoxUfNascimentoNoiva;
        private System.Windows.Forms.TextBox txtNomeMaeNoiva;
        private System.Windows.Forms.TextBox txtNomePaiNoiva;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMadrinha6;
        private System.Windows.Forms.TextBox txtPadrinho6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtMadrinha5;
        private System.Windows.Forms.TextBox txtPadrinho5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMadrinha4;
        private System.Windows.Forms.TextBox txtPadrinho4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtMadrinha7;
        private System.Windows.Forms.TextBox txtPadrinho7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
    }
}
