using System;
using System.Windows.Forms;

namespace PrireTro.src.mediuns
{
    public partial class frmNovoMedium : Form
    {
        #region DESIGNER INIT

        void InitializeComponent()
        {
            this.mskNascimento = new System.Windows.Forms.MaskedTextBox();
            this.btnCancelarMedium = new System.Windows.Forms.Button();
            this.btnSalvarMedium = new System.Windows.Forms.Button();
            this.lblDataAtualizacao = new System.Windows.Forms.Label();
            this.cbBoxCondicao = new System.Windows.Forms.ComboBox();
            this.tabControlMedium = new System.Windows.Forms.TabControl();
            this.tabDadosPessoais = new System.Windows.Forms.TabPage();
            this.panelContato = new System.Windows.Forms.Panel();
            this.txtObservacoes = new System.Windows.Forms.TextBox();
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.mskTelefone3 = new System.Windows.Forms.MaskedTextBox();
            this.mskTelefone2 = new System.Windows.Forms.MaskedTextBox();
            this.mskTelefone1 = new System.Windows.Forms.MaskedTextBox();
            this.lblTelefone3 = new System.Windows.Forms.Label();
            this.lblTelefone2 = new System.Windows.Forms.Label();
            this.lblTelefone1 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.cbBoxUfEndereco = new System.Windows.Forms.ComboBox();
            this.lblEnderecoUf = new System.Windows.Forms.Label();
            this.txtEnderecoCidade = new System.Windows.Forms.TextBox();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtEnderecoNr = new System.Windows.Forms.TextBox();
            this.lblEnderecoNr = new System.Windows.Forms.Label();
            this.txtEnderecoRua = new System.Windows.Forms.TextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.panelIdentificacao = new System.Windows.Forms.Panel();
            this.cbBoxUfOrgao = new System.Windows.Forms.ComboBox();
            this.cbBoxUfNascimento = new System.Windows.Forms.ComboBox();
            this.txtMae = new System.Windows.Forms.TextBox();
            this.lblMae = new System.Windows.Forms.Label();
            this.txtPai = new System.Windows.Forms.TextBox();
            this.lblPai = new System.Windows.Forms.Label();
            this.txtConjuge = new System.Windows.Forms.TextBox();
            this.cbBoxEstadoCivil = new System.Windows.Forms.ComboBox();
            this.txtProfissao = new System.Windows.Forms.TextBox();
            this.lblConjuge = new System.Windows.Forms.Label();
            this.lblEstadoCivil = new System.Windows.Forms.Label();
            this.lblProfissao = new System.Windows.Forms.Label();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.lblCpf = new System.Windows.Forms.Label();
            this.lblUfOrgao = new System.Windows.Forms.Label();
            this.txtOrgaoEmissor = new System.Windows.Forms.TextBox();
            this.lblOrgaoEmissor = new System.Windows.Forms.Label();
            this.txtIdentidade = new System.Windows.Forms.TextBox();
            this.lblIdentidade = new System.Windows.Forms.Label();
            this.cbBoxNacionalidade = new System.Windows.Forms.ComboBox();
            this.lblNacionalidade = new System.Windows.Forms.Label();
            this.lblUf = new System.Windows.Forms.Label();
            this.txtNaturalidade = new System.Windows.Forms.TextBox();
            this.lblNaturalidade = new System.Windows.Forms.Label();
            this.tabDadosMediunicos = new System.Windows.Forms.TabPage();
            this.panelOutros = new System.Windows.Forms.Panel();
            this.checkBoxSardyosFilho = new System.Windows.Forms.CheckBox();
            this.cbBoxHerdeirodoAdj = new System.Windows.Forms.ComboBox();
            this.lblHerdeiroAdj = new System.Windows.Forms.Label();
            this.cbBoxTrino = new System.Windows.Forms.ComboBox();
            this.lblTrino = new System.Windows.Forms.Label();
            this.cbBoxClassificacao = new System.Windows.Forms.ComboBox();
            this.lblClassificacao = new System.Windows.Forms.Label();
            this.mtbUltimaClassificacao = new System.Windows.Forms.MaskedTextBox();
            this.lblUltimaClassificacao = new System.Windows.Forms.Label();
            this.panelCenturia = new System.Windows.Forms.Panel();
            this.checkBoxRegente = new System.Windows.Forms.CheckBox();
            this.cbBoxMestreAfilhado = new System.Windows.Forms.ComboBox();
            this.lblMestreAfilhado = new System.Windows.Forms.Label();
            this.checkBoxPadrinho = new System.Windows.Forms.CheckBox();
            this.checkBoxApona = new System.Windows.Forms.CheckBox();
            this.txtNomeEmissao = new System.Windows.Forms.TextBox();
            this.cbBoxAdjDevas = new System.Windows.Forms.ComboBox();
            this.lblAdjDevas = new System.Windows.Forms.Label();
            this.lblNomeEmissao = new System.Windows.Forms.Label();
            this.cbBoxGuiaMissionaria = new System.Windows.Forms.ComboBox();
            this.cbBoxEstrela = new System.Windows.Forms.ComboBox();
            this.cbBoxCavaleiro = new System.Windows.Forms.ComboBox();
            this.cbBoxMinistro = new System.Windows.Forms.ComboBox();
            this.lblGuiaMissionaria = new System.Windows.Forms.Label();
            this.lblEstrela = new System.Windows.Forms.Label();
            this.lblCavaleiro = new System.Windows.Forms.Label();
            this.lblMinistro = new System.Windows.Forms.Label();
            this.cbBoxTurnoTrabalho = new System.Windows.Forms.ComboBox();
            this.lblTurnoTrabalho = new System.Windows.Forms.Label();
            this.cbBoxPovo = new System.Windows.Forms.ComboBox();
            this.lblPovo = new System.Windows.Forms.Label();
            this.cbBoxTurnoCabalistico = new System.Windows.Forms.ComboBox();
            this.lblTurnoCabalistico = new System.Windows.Forms.Label();
            this.lblTituloCenturia = new System.Windows.Forms.Label();
            this.panelElevacao = new System.Windows.Forms.Panel();
            this.lblTituloElevacao = new System.Windows.Forms.Label();
            this.cbBoxFalangeMissionaria = new System.Windows.Forms.ComboBox();
            this.lblFalangeMissionaria = new System.Windows.Forms.Label();
            this.cbBoxFalangeMestrado = new System.Windows.Forms.ComboBox();
            this.lblFalangeMestrado = new System.Windows.Forms.Label();
            this.cbBoxClassificacaoMestrado = new System.Windows.Forms.ComboBox();
            this.lboClassificacaoMestrado = new System.Windows.Forms.Label();
            this.panelDatas = new System.Windows.Forms.Panel();
            this.mskDtMinistroGuia = new System.Windows.Forms.MaskedTextBox();
            this.mskDtCenturia = new System.Windows.Forms.MaskedTextBox();
            this.lblMinistroGuia = new System.Windows.Forms.Label();
            this.lblCenturia = new System.Windows.Forms.Label();
            this.mskDtElevacao = new System.Windows.Forms.MaskedTextBox();
            this.lblElevacao = new System.Windows.Forms.Label();
            this.mskDtIniciacao = new System.Windows.Forms.MaskedTextBox();
            this.lblIniciacao = new System.Windows.Forms.Label();
            this.mskDtEmplacamento = new System.Windows.Forms.MaskedTextBox();
            this.lblEmplacamento = new System.Windows.Forms.Label();
            this.mskDtIngresso = new System.Windows.Forms.MaskedTextBox();
            this.lblIngresso = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbBoxAdjTransito = new System.Windows.Forms.ComboBox();
            this.cbBoxAdjOrigem = new System.Windows.Forms.ComboBox();
            this.lblAdjTransito = new System.Windows.Forms.Label();
            this.lblAdjOrigem = new System.Windows.Forms.Label();
            this.cbBoxTemploOrigem = new System.Windows.Forms.ComboBox();
            this.lblTemploOrigem = new System.Windows.Forms.Label();
            this.cbBoxTemploAtual = new System.Windows.Forms.ComboBox();
            this.lblTemploAtual = new System.Windows.Forms.Label();
            this.tabHistorico = new System.Windows.Forms.TabPage();
            this.cbBoxTemploCenturia = new System.Windows.Forms.ComboBox();
            this.lblTemploCenturia = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDataCavA = new System.Windows.Forms.Label();
            this.lblEstrela2V = new System.Windows.Forms.Label();
            this.lblElevacaoApara = new System.Windows.Forms.Label();
            this.lblIniciacaoApara = new System.Windows.Forms.Label();
            this.lblEmplacaApara = new System.Windows.Forms.Label();
            this.lblTriagemApara = new System.Windows.Forms.Label();
            this.lblClasseMestradoA = new System.Windows.Forms.Label();
            this.lblEstrela2Verbo = new System.Windows.Forms.Label();
            this.lblCavaleiroA = new System.Windows.Forms.Label();
            this.lblDtEstrelaA = new System.Windows.Forms.Label();
            this.lblEstrelaA = new System.Windows.Forms.Label();
            this.lblDtCavaleiroA = new System.Windows.Forms.Label();
            this.labelCavaleiroA = new System.Windows.Forms.Label();
            this.cbBoxTemploElevacaoA = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploIniciacaoA = new System.Windows.Forms.ComboBox();
            this.lblClassedeMestradoA = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDtIniciacaoA = new System.Windows.Forms.Label();
            this.lblDtEmplacamentoA = new System.Windows.Forms.Label();
            this.lblDtTriagemA = new System.Windows.Forms.Label();
            this.lblPanelHistoricoA = new System.Windows.Forms.Label();
            this.panelHistoricoD = new System.Windows.Forms.Panel();
            this.lblDataCavD = new System.Windows.Forms.Label();
            this.lblEstrela3V = new System.Windows.Forms.Label();
            this.lblElevacaoDoutrinador = new System.Windows.Forms.Label();
            this.lblIniciacaoDoutrinador = new System.Windows.Forms.Label();
            this.lblEmplacaDoutrinador = new System.Windows.Forms.Label();
            this.lblTriagemDoutrinador = new System.Windows.Forms.Label();
            this.lblClasseMestradoD = new System.Windows.Forms.Label();
            this.lblEstrela3Verbo = new System.Windows.Forms.Label();
            this.lblCavaleiroD = new System.Windows.Forms.Label();
            this.lblDtEstrelaD = new System.Windows.Forms.Label();
            this.lblEstrelaD = new System.Windows.Forms.Label();
            this.lblDtCavaleiroD = new System.Windows.Forms.Label();
            this.labelCavaleiroD = new System.Windows.Forms.Label();
            this.cbBoxTemploElevacaoD = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploIniciacaoD = new System.Windows.Forms.ComboBox();
            this.lblClassedeMestradoD = new System.Windows.Forms.Label();
            this.lblTemploElevacaoD = new System.Windows.Forms.Label();
            this.lblTemploIniciacaoD = new System.Windows.Forms.Label();
            this.lblElevacaoD = new System.Windows.Forms.Label();
            this.lblIniciacaoD = new System.Windows.Forms.Label();
            this.lblDtEmplacamentoD = new System.Windows.Forms.Label();
            this.lblDtTriagemD = new System.Windows.Forms.Label();
            this.lblPanelHistóricoD = new System.Windows.Forms.Label();
            this.tabClassificacoes = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbBoxTemploAjana5 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploAjana4 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploAjana3 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploAjana2 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploAjana1 = new System.Windows.Forms.ComboBox();
            this.lblTemploAjana5 = new System.Windows.Forms.Label();
            this.lblTemploAjana4 = new System.Windows.Forms.Label();
            this.lblTemploAjana3 = new System.Windows.Forms.Label();
            this.lblTemploAjana2 = new System.Windows.Forms.Label();
            this.lblTemploAjana1 = new System.Windows.Forms.Label();
            this.mskDtAjana5 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtAjana4 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtAjana3 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtAjana2 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtAjana1 = new System.Windows.Forms.MaskedTextBox();
            this.lblClassificacaoAjana5 = new System.Windows.Forms.Label();
            this.lblClassificacaoAjana4 = new System.Windows.Forms.Label();
            this.lblClassificacaoAjana3 = new System.Windows.Forms.Label();
            this.lblClassificacaoAjana2 = new System.Windows.Forms.Label();
            this.lblClassificacaoAjana1 = new System.Windows.Forms.Label();
            this.lbltituloClassificacoesA = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbBoxTemploArcanos = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploJaguar5 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploJaguar4 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploJaguar3 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploJaguar2 = new System.Windows.Forms.ComboBox();
            this.cbBoxTemploJaguar1 = new System.Windows.Forms.ComboBox();
            this.lblTemploArcanos = new System.Windows.Forms.Label();
            this.lblTemploJaguar5 = new System.Windows.Forms.Label();
            this.lblTemploJaguar4 = new System.Windows.Forms.Label();
            this.lblTemploJaguar3 = new System.Windows.Forms.Label();
            this.lblTemploJaguar2 = new System.Windows.Forms.Label();
            this.lblTemploJaguar1 = new System.Windows.Forms.Label();
            this.cbBoxArcanosAutPor = new System.Windows.Forms.ComboBox();
            this.mskDtJaguarArcanos = new System.Windows.Forms.MaskedTextBox();
            this.mskDtJaguar5 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtJaguar4 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtJaguar3 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtJaguar2 = new System.Windows.Forms.MaskedTextBox();
            this.mskDtJaguar1 = new System.Windows.Forms.MaskedTextBox();
            this.lblArcanosAutorizadoPor = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguarArcanos = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguar5 = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguar4 = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguar3 = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguar2 = new System.Windows.Forms.Label();
            this.lblClassificacaoJaguar1 = new System.Windows.Forms.Label();
            this.lbltituloClassificacoesD = new System.Windows.Forms.Label();
            this.tabAtribuicoes = new System.Windows.Forms.TabPage();
            this.checkBoxCulturaAjana = new System.Windows.Forms.CheckBox();
            this.checkBoxCulturaCondessa = new System.Windows.Forms.CheckBox();
            this.checkBoxCulturaK108 = new System.Windows.Forms.CheckBox();
            this.checkBoxJanda = new System.Windows.Forms.CheckBox();
            this.checkBoxCoordenadora = new System.Windows.Forms.CheckBox();
            this.checkBoxTrinoSardyos = new System.Windows.Forms.CheckBox();
            this.checkBoxDevas = new System.Windows.Forms.CheckBox();
            this.checkBoxCmtJanata = new System.Windows.Forms.CheckBox();
            this.checkBoxRecepcionista = new System.Windows.Forms.CheckBox();
            this.checkBoxLancaVermelha = new System.Windows.Forms.CheckBox();
            this.checkBoxCmtTrabalhos = new System.Windows.Forms.CheckBox();
            this.checkBoxAdjPovo = new System.Windows.Forms.CheckBox();
            this.checkBoxCoordenador = new System.Windows.Forms.CheckBox();
            this.tabDesenvolvimento = new System.Windows.Forms.TabPage();
            this.txtObsDesenvolvimento = new System.Windows.Forms.TextBox();
            this.lblObsDesenvolvimento = new System.Windows.Forms.Label();
            this.panelDesenvolvimentA = new System.Windows.Forms.Panel();
            this.txtRespEmplacaA = new System.Windows.Forms.TextBox();
            this.txtRespTriagemA = new System.Windows.Forms.TextBox();
            this.txtMedico = new System.Windows.Forms.TextBox();
            this.lblMedico = new System.Windows.Forms.Label();
            this.txtCaboclo = new System.Windows.Forms.TextBox();
            this.lblCaboclo = new System.Windows.Forms.Label();
            this.txtMentor = new System.Windows.Forms.TextBox();
            this.lblMentor = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblResponsavelTriagemA = new System.Windows.Forms.Label();
            this.lblDesenvolvimentoA = new System.Windows.Forms.Label();
            this.panelDesenvolvimentD = new System.Windows.Forms.Panel();
            this.txtRespEmplacaD = new System.Windows.Forms.TextBox();
            this.txtRespTriagemD = new System.Windows.Forms.TextBox();
            this.cbBoxPrincesa = new System.Windows.Forms.ComboBox();
            this.lblPrincesa = new System.Windows.Forms.Label();
            this.lblResponsavelEmplacaD = new System.Windows.Forms.Label();
            this.lblResponsavelTriagemD = new System.Windows.Forms.Label();
            this.lblDesenvolvimentoD = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.mskTerminoCurso7 = new System.Windows.Forms.MaskedTextBox();
            this.mskInicioCurso7 = new System.Windows.Forms.MaskedTextBox();
            this.txtInstrutorSetimo = new System.Windows.Forms.TextBox();
            this.txtInstrutorCenturia = new System.Windows.Forms.TextBox();
            this.txtInstrutorElevacao = new System.Windows.Forms.TextBox();
            this.txtInstrutorIniciacao = new System.Windows.Forms.TextBox();
            this.cbBoxTemploCurso7 = new System.Windows.Forms.ComboBox();
            this.lblTemploCurso7 = new System.Windows.Forms.Label();
            this.lvlInstrutorCurso7 = new System.Windows.Forms.Label();
            this.lblTerminoCurso7 = new System.Windows.Forms.Label();
            this.lblInicioCurso7 = new System.Windows.Forms.Label();
            this.lblInstrutorCenturia = new System.Windows.Forms.Label();
            this.lblInstrutorElevacao = new System.Windows.Forms.Label();
            this.lblInstrutorIniciacao = new System.Windows.Forms.Label();
            this.lblOutrosDesenvolvimento = new System.Windows.Forms.Label();
            this.lblCondicao = new System.Windows.Forms.Label();
            this.btnBuscaFoto = new System.Windows.Forms.Button();
            this.picImgMedium = new System.Windows.Forms.PictureBox();
            this.lblNascimento = new System.Windows.Forms.Label();
            this.cbBoxGenero = new System.Windows.Forms.ComboBox();
            this.lblGenero = new System.Windows.Forms.Label();
            this.cbBoxMediunidade = new System.Windows.Forms.ComboBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.checkBoxAtivo = new System.Windows.Forms.CheckBox();
            this.lblMediunidade = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.tabControlMedium.SuspendLayout();
            this.tabDadosPessoais.SuspendLayout();
            this.panelContato.SuspendLayout();
            this.panelIdentificacao.SuspendLayout();
            this.tabDadosMediunicos.SuspendLayout();
            this.panelOutros.SuspendLayout();
            this.panelCenturia.SuspendLayout();
            this.panelElevacao.SuspendLayout();
            this.panelDatas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabHistorico.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelHistoricoD.SuspendLayout();
            this.tabClassificacoes.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabAtribuicoes.SuspendLayout();
            this.tabDesenvolvimento.SuspendLayout();
            this.panelDesenvolvimentA.SuspendLayout();
            this.panelDesenvolvimentD.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImgMedium)).BeginInit();
            this.SuspendLayout();
            // 
            // mskNascimento
            // 
            this.mskNascimento.Location = new System.Drawing.Point(498, 78);
            this.mskNascimento.Mask = "00/00/0000";
            this.mskNascimento.Name = "mskNascimento";
            this.mskNascimento.Size = new System.Drawing.Size(88, 23);
            this.mskNascimento.TabIndex = 5;
            this.mskNascimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskNascimento.ValidatingType = typeof(System.DateTime);
            // 
            // btnCancelarMedium
            // 
            this.btnCancelarMedium.BackColor = System.Drawing.Color.Red;
            this.btnCancelarMedium.ForeColor = System.Drawing.Color.White;
            this.btnCancelarMedium.Location = new System.Drawing.Point(784, 622);
            this.btnCancelarMedium.Name = "btnCancelarMedium";
            this.btnCancelarMedium.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarMedium.TabIndex = 1;
            this.btnCancelarMedium.Text = "Cancelar";
            this.btnCancelarMedium.UseVisualStyleBackColor = false;
            this.btnCancelarMedium.Click += new System.EventHandler(this.btnCancelarMedium_Click);
            // 
            // btnSalvarMedium
            // 
            this.btnSalvarMedium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSalvarMedium.ForeColor = System.Drawing.Color.Black;
            this.btnSalvarMedium.Location = new System.Drawing.Point(690, 622);
            this.btnSalvarMedium.Name = "btnSalvarMedium";
            this.btnSalvarMedium.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarMedium.TabIndex = 0;
            this.btnSalvarMedium.Text = "Salvar";
            this.btnSalvarMedium.UseVisualStyleBackColor = false;
            this.btnSalvarMedium.Click += new System.EventHandler(this.btnSalvarMedium_Click);
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataAtualizacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataAtualizacao.Location = new System.Drawing.Point(16, 626);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(388, 17);
            this.lblDataAtualizacao.TabIndex = 40;
            this.lblDataAtualizacao.Text = "Cadastro atualizado por (Usuário logado) em (data atual (dd/mm/yyyy).";
            // 
            // cbBoxCondicao
            // 
            this.cbBoxCondicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxCondicao.FormattingEnabled = true;
            this.cbBoxCondicao.Items.AddRange(new object[] {
            "Presente",
            "Afastado(a)",
            "Transferido(a)",
            "Sem Informação",
            "Desencarnado(a)",
            "Ausente",
            "Entregou as Armas"});
            this.cbBoxCondicao.Location = new System.Drawing.Point(666, 18);
            this.cbBoxCondicao.Name = "cbBoxCondicao";
            this.cbBoxCondicao.Size = new System.Drawing.Size(163, 23);
            this.cbBoxCondicao.TabIndex = 2;
            // 
            // tabControlMedium
            // 
            this.tabControlMedium.Controls.Add(this.tabDadosPessoais);
            this.tabControlMedium.Controls.Add(this.tabDadosMediunicos);
            this.tabControlMedium.Controls.Add(this.tabHistorico);
            this.tabControlMedium.Controls.Add(this.tabClassificacoes);
            this.tabControlMedium.Controls.Add(this.tabAtribuicoes);
            this.tabControlMedium.Controls.Add(this.tabDesenvolvimento);
            this.tabControlMedium.Location = new System.Drawing.Point(12, 142);
            this.tabControlMedium.Name = "tabControlMedium";
            this.tabControlMedium.SelectedIndex = 0;
            this.tabControlMedium.Size = new System.Drawing.Size(925, 475);
            this.tabControlMedium.TabIndex = 37;
            // 
            // tabDadosPessoais
            // 
            this.tabDadosPessoais.Controls.Add(this.panelContato);
            this.tabDadosPessoais.Controls.Add(this.panelIdentificacao);
            this.tabDadosPessoais.Location = new System.Drawing.Point(4, 24);
            this.tabDadosPessoais.Name = "tabDadosPessoais";
            this.tabDadosPessoais.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosPessoais.Size = new System.Drawing.Size(917, 447);
            this.tabDadosPessoais.TabIndex = 0;
            this.tabDadosPessoais.Text = "Dados Pessoais";
            this.tabDadosPessoais.UseVisualStyleBackColor = true;
            // 
            // panelContato
            // 
            this.panelContato.BackColor = System.Drawing.Color.Azure;
            this.panelContato.Controls.Add(this.txtObservacoes);
            this.panelContato.Controls.Add(this.lblObservacoes);
            this.panelContato.Controls.Add(this.mskTelefone3);
            this.panelContato.Controls.Add(this.mskTelefone2);
            this.panelContato.Controls.Add(this.mskTelefone1);
            this.panelContato.Controls.Add(this.lblTelefone3);
            this.panelContato.Controls.Add(this.lblTelefone2);
            this.panelContato.Controls.Add(this.lblTelefone1);
            this.panelContato.Controls.Add(this.txtEmail);
            this.panelContato.Controls.Add(this.lblEmail);
            this.panelContato.Controls.Add(this.cbBoxUfEndereco);
            this.panelContato.Controls.Add(this.lblEnderecoUf);
            this.panelContato.Controls.Add(this.txtEnderecoCidade);
            this.panelContato.Controls.Add(this.lblCidade);
            this.panelContato.Controls.Add(this.txtBairro);
            this.panelContato.Controls.Add(this.lblBairro);
            this.panelContato.Controls.Add(this.txtComplemento);
            this.panelContato.Controls.Add(this.lblComplemento);
            this.panelContato.Controls.Add(this.txtEnderecoNr);
            this.panelContato.Controls.Add(this.lblEnderecoNr);
            this.panelContato.Controls.Add(this.txtEnderecoRua);
            this.panelContato.Controls.Add(this.lblEndereco);
            this.panelContato.Location = new System.Drawing.Point(6, 173);
            this.panelContato.Name = "panelContato";
            this.panelContato.Size = new System.Drawing.Size(905, 223);
            this.panelContato.TabIndex = 2;
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Location = new System.Drawing.Point(100, 120);
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Size = new System.Drawing.Size(789, 89);
            this.txtObservacoes.TabIndex = 10;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.AutoSize = true;
            this.lblObservacoes.Location = new System.Drawing.Point(17, 157);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(77, 15);
            this.lblObservacoes.TabIndex = 20;
            this.lblObservacoes.Text = "Observações:";
            // 
            // mskTelefone3
            // 
            this.mskTelefone3.Location = new System.Drawing.Point(733, 80);
            this.mskTelefone3.Mask = "(99) 00000-0000";
            this.mskTelefone3.Name = "mskTelefone3";
            this.mskTelefone3.Size = new System.Drawing.Size(90, 23);
            this.mskTelefone3.TabIndex = 9;
            this.mskTelefone3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mskTelefone2
            // 
            this.mskTelefone2.Location = new System.Drawing.Point(564, 80);
            this.mskTelefone2.Mask = "(99) 00000-0000";
            this.mskTelefone2.Name = "mskTelefone2";
            this.mskTelefone2.Size = new System.Drawing.Size(90, 23);
            this.mskTelefone2.TabIndex = 8;
            this.mskTelefone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mskTelefone1
            // 
            this.mskTelefone1.Location = new System.Drawing.Point(395, 80);
            this.mskTelefone1.Mask = "(99) 00000-0000";
            this.mskTelefone1.Name = "mskTelefone1";
            this.mskTelefone1.Size = new System.Drawing.Size(90, 23);
            this.mskTelefone1.TabIndex = 7;
            this.mskTelefone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTelefone3
            // 
            this.lblTelefone3.AutoSize = true;
            this.lblTelefone3.Location = new System.Drawing.Point(663, 84);
            this.lblTelefone3.Name = "lblTelefone3";
            this.lblTelefone3.Size = new System.Drawing.Size(64, 15);
            this.lblTelefone3.TabIndex = 10;
            this.lblTelefone3.Text = "Telefone 3:";
            // 
            // lblTelefone2
            // 
            this.lblTelefone2.AutoSize = true;
            this.lblTelefone2.Location = new System.Drawing.Point(494, 84);
            this.lblTelefone2.Name = "lblTelefone2";
            this.lblTelefone2.Size = new System.Drawing.Size(64, 15);
            this.lblTelefone2.TabIndex = 15;
            this.lblTelefone2.Text = "Telefone 2:";
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.AutoSize = true;
            this.lblTelefone1.Location = new System.Drawing.Point(325, 84);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(64, 15);
            this.lblTelefone1.TabIndex = 14;
            this.lblTelefone1.Text = "Telefone 1:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(61, 80);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 23);
            this.txtEmail.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(11, 84);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(44, 15);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "E-Mail:";
            // 
            // cbBoxUfEndereco
            // 
            this.cbBoxUfEndereco.FormattingEnabled = true;
            this.cbBoxUfEndereco.Items.AddRange(new object[] {
            "Selecione",
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "EX",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cbBoxUfEndereco.Location = new System.Drawing.Point(850, 44);
            this.cbBoxUfEndereco.Name = "cbBoxUfEndereco";
            this.cbBoxUfEndereco.Size = new System.Drawing.Size(46, 23);
            this.cbBoxUfEndereco.TabIndex = 5;
            // 
            // lblEnderecoUf
            // 
            this.lblEnderecoUf.AutoSize = true;
            this.lblEnderecoUf.Location = new System.Drawing.Point(819, 48);
            this.lblEnderecoUf.Name = "lblEnderecoUf";
            this.lblEnderecoUf.Size = new System.Drawing.Size(24, 15);
            this.lblEnderecoUf.TabIndex = 10;
            this.lblEnderecoUf.Text = "UF:";
            // 
            // txtEnderecoCidade
            // 
            this.txtEnderecoCidade.Location = new System.Drawing.Point(363, 44);
            this.txtEnderecoCidade.Name = "txtEnderecoCidade";
            this.txtEnderecoCidade.Size = new System.Drawing.Size(444, 23);
            this.txtEnderecoCidade.TabIndex = 4;
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(310, 48);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(47, 15);
            this.lblCidade.TabIndex = 8;
            this.lblCidade.Text = "Cidade:";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(58, 44);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(217, 23);
            this.txtBairro.TabIndex = 3;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(11, 48);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(41, 15);
            this.lblBairro.TabIndex = 6;
            this.lblBairro.Text = "Bairro:";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(650, 5);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(251, 23);
            this.txtComplemento.TabIndex = 2;
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(557, 9);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(87, 15);
            this.lblComplemento.TabIndex = 4;
            this.lblComplemento.Text = "Complemento:";
            // 
            // txtEnderecoNr
            // 
            this.txtEnderecoNr.Location = new System.Drawing.Point(466, 5);
            this.txtEnderecoNr.Name = "txtEnderecoNr";
            this.txtEnderecoNr.Size = new System.Drawing.Size(81, 23);
            this.txtEnderecoNr.TabIndex = 1;
            // 
            // lblEnderecoNr
            // 
            this.lblEnderecoNr.AutoSize = true;
            this.lblEnderecoNr.Location = new System.Drawing.Point(406, 9);
            this.lblEnderecoNr.Name = "lblEnderecoNr";
            this.lblEnderecoNr.Size = new System.Drawing.Size(54, 15);
            this.lblEnderecoNr.TabIndex = 2;
            this.lblEnderecoNr.Text = "Número:";
            // 
            // txtEnderecoRua
            // 
            this.txtEnderecoRua.Location = new System.Drawing.Point(76, 5);
            this.txtEnderecoRua.Name = "txtEnderecoRua";
            this.txtEnderecoRua.Size = new System.Drawing.Size(314, 23);
            this.txtEnderecoRua.TabIndex = 0;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(11, 9);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(59, 15);
            this.lblEndereco.TabIndex = 0;
            this.lblEndereco.Text = "Endereço:";
            // 
            // panelIdentificacao
            // 
            this.panelIdentificacao.BackColor = System.Drawing.Color.Ivory;
            this.panelIdentificacao.Controls.Add(this.cbBoxUfOrgao);
            this.panelIdentificacao.Controls.Add(this.cbBoxUfNascimento);
            this.panelIdentificacao.Controls.Add(this.txtMae);
            this.panelIdentificacao.Controls.Add(this.lblMae);
            this.panelIdentificacao.Controls.Add(this.txtPai);
            this.panelIdentificacao.Controls.Add(this.lblPai);
            this.panelIdentificacao.Controls.Add(this.txtConjuge);
            this.panelIdentificacao.Controls.Add(this.cbBoxEstadoCivil);
            this.panelIdentificacao.Controls.Add(this.txtProfissao);
            this.panelIdentificacao.Controls.Add(this.lblConjuge);
            this.panelIdentificacao.Controls.Add(this.lblEstadoCivil);
            this.panelIdentificacao.Controls.Add(this.lblProfissao);
            this.panelIdentificacao.Controls.Add(this.mskCpf);
            this.panelIdentificacao.Controls.Add(this.lblCpf);
            this.panelIdentificacao.Controls.Add(this.lblUfOrgao);
            this.panelIdentificacao.Controls.Add(this.txtOrgaoEmissor);
            this.panelIdentificacao.Controls.Add(this.lblOrgaoEmissor);
            this.panelIdentificacao.Controls.Add(this.txtIdentidade);
            this.panelIdentificacao.Controls.Add(this.lblIdentidade);
            this.panelIdentificacao.Controls.Add(this.cbBoxNacionalidade);
            this.panelIdentificacao.Controls.Add(this.lblNacionalidade);
            this.panelIdentificacao.Controls.Add(this.lblUf);
            this.panelIdentificacao.Controls.Add(this.txtNaturalidade);
            this.panelIdentificacao.Controls.Add(this.lblNaturalidade);
            this.panelIdentificacao.Location = new System.Drawing.Point(6, 6);
            this.panelIdentificacao.Name = "panelIdentificacao";
            this.panelIdentificacao.Size = new System.Drawing.Size(905, 161);
            this.panelIdentificacao.TabIndex = 0;
            // 
            // cbBoxUfOrgao
            // 
            this.cbBoxUfOrgao.FormattingEnabled = true;
            this.cbBoxUfOrgao.Items.AddRange(new object[] {
            "Selecione",
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "EX",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cbBoxUfOrgao.Location = new System.Drawing.Point(721, 31);
            this.cbBoxUfOrgao.Name = "cbBoxUfOrgao";
            this.cbBoxUfOrgao.Size = new System.Drawing.Size(43, 23);
            this.cbBoxUfOrgao.TabIndex = 4;
            // 
            // cbBoxUfNascimento
            // 
            this.cbBoxUfNascimento.FormattingEnabled = true;
            this.cbBoxUfNascimento.Items.AddRange(new object[] {
            "Selecione",
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "EX",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cbBoxUfNascimento.Location = new System.Drawing.Point(273, 31);
            this.cbBoxUfNascimento.Name = "cbBoxUfNascimento";
            this.cbBoxUfNascimento.Size = new System.Drawing.Size(48, 23);
            this.cbBoxUfNascimento.TabIndex = 1;
            // 
            // txtMae
            // 
            this.txtMae.Location = new System.Drawing.Point(504, 125);
            this.txtMae.Name = "txtMae";
            this.txtMae.Size = new System.Drawing.Size(398, 23);
            this.txtMae.TabIndex = 10;
            // 
            // lblMae
            // 
            this.lblMae.AutoSize = true;
            this.lblMae.Location = new System.Drawing.Point(456, 128);
            this.lblMae.Name = "lblMae";
            this.lblMae.Size = new System.Drawing.Size(33, 15);
            this.lblMae.TabIndex = 22;
            this.lblMae.Text = "Mãe:";
            // 
            // txtPai
            // 
            this.txtPai.Location = new System.Drawing.Point(43, 125);
            this.txtPai.Name = "txtPai";
            this.txtPai.Size = new System.Drawing.Size(391, 23);
            this.txtPai.TabIndex = 9;
            // 
            // lblPai
            // 
            this.lblPai.AutoSize = true;
            this.lblPai.Location = new System.Drawing.Point(11, 128);
            this.lblPai.Name = "lblPai";
            this.lblPai.Size = new System.Drawing.Size(26, 15);
            this.lblPai.TabIndex = 20;
            this.lblPai.Text = "Pai:";
            // 
            // txtConjuge
            // 
            this.txtConjuge.Location = new System.Drawing.Point(504, 88);
            this.txtConjuge.Name = "txtConjuge";
            this.txtConjuge.Size = new System.Drawing.Size(397, 23);
            this.txtConjuge.TabIndex = 8;
            // 
            // cbBoxEstadoCivil
            // 
            this.cbBoxEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEstadoCivil.FormattingEnabled = true;
            this.cbBoxEstadoCivil.Items.AddRange(new object[] {
            "Solteiro(a)",
            "Casado(a)",
            "Divorciado(a)",
            "Separado(a)",
            "Viúvo(a)",
            "União Estável"});
            this.cbBoxEstadoCivil.Location = new System.Drawing.Point(290, 88);
            this.cbBoxEstadoCivil.Name = "cbBoxEstadoCivil";
            this.cbBoxEstadoCivil.Size = new System.Drawing.Size(181, 23);
            this.cbBoxEstadoCivil.TabIndex = 7;
            // 
            // txtProfissao
            // 
            this.txtProfissao.Location = new System.Drawing.Point(11, 88);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(246, 23);
            this.txtProfissao.TabIndex = 6;
            // 
            // lblConjuge
            // 
            this.lblConjuge.AutoSize = true;
            this.lblConjuge.Location = new System.Drawing.Point(504, 70);
            this.lblConjuge.Name = "lblConjuge";
            this.lblConjuge.Size = new System.Drawing.Size(55, 15);
            this.lblConjuge.TabIndex = 16;
            this.lblConjuge.Text = "Cônjuge:";
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.Location = new System.Drawing.Point(292, 70);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(71, 15);
            this.lblEstadoCivil.TabIndex = 15;
            this.lblEstadoCivil.Text = "Estado Civil:";
            // 
            // lblProfissao
            // 
            this.lblProfissao.AutoSize = true;
            this.lblProfissao.Location = new System.Drawing.Point(11, 70);
            this.lblProfissao.Name = "lblProfissao";
            this.lblProfissao.Size = new System.Drawing.Size(58, 15);
            this.lblProfissao.TabIndex = 14;
            this.lblProfissao.Text = "Profissão:";
            // 
            // mskCpf
            // 
            this.mskCpf.Location = new System.Drawing.Point(796, 31);
            this.mskCpf.Mask = "000,000,000-00";
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(100, 23);
            this.mskCpf.TabIndex = 5;
            this.mskCpf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.Location = new System.Drawing.Point(802, 13);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(31, 15);
            this.lblCpf.TabIndex = 12;
            this.lblCpf.Text = "CPF:";
            // 
            // lblUfOrgao
            // 
            this.lblUfOrgao.AutoSize = true;
            this.lblUfOrgao.Location = new System.Drawing.Point(719, 13);
            this.lblUfOrgao.Name = "lblUfOrgao";
            this.lblUfOrgao.Size = new System.Drawing.Size(24, 15);
            this.lblUfOrgao.TabIndex = 10;
            this.lblUfOrgao.Text = "UF:";
            // 
            // txtOrgaoEmissor
            // 
            this.txtOrgaoEmissor.Location = new System.Drawing.Point(581, 31);
            this.txtOrgaoEmissor.Name = "txtOrgaoEmissor";
            this.txtOrgaoEmissor.Size = new System.Drawing.Size(122, 23);
            this.txtOrgaoEmissor.TabIndex = 3;
            // 
            // lblOrgaoEmissor
            // 
            this.lblOrgaoEmissor.AutoSize = true;
            this.lblOrgaoEmissor.Location = new System.Drawing.Point(581, 13);
            this.lblOrgaoEmissor.Name = "lblOrgaoEmissor";
            this.lblOrgaoEmissor.Size = new System.Drawing.Size(87, 15);
            this.lblOrgaoEmissor.TabIndex = 8;
            this.lblOrgaoEmissor.Text = "Órgão emissor:";
            // 
            // txtIdentidade
            // 
            this.txtIdentidade.Location = new System.Drawing.Point(465, 31);
            this.txtIdentidade.Name = "txtIdentidade";
            this.txtIdentidade.Size = new System.Drawing.Size(100, 23);
            this.txtIdentidade.TabIndex = 2;
            // 
            // lblIdentidade
            // 
            this.lblIdentidade.AutoSize = true;
            this.lblIdentidade.Location = new System.Drawing.Point(466, 13);
            this.lblIdentidade.Name = "lblIdentidade";
            this.lblIdentidade.Size = new System.Drawing.Size(66, 15);
            this.lblIdentidade.TabIndex = 6;
            this.lblIdentidade.Text = "Identidade:";
            // 
            // cbBoxNacionalidade
            // 
            this.cbBoxNacionalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxNacionalidade.FormattingEnabled = true;
            this.cbBoxNacionalidade.Items.AddRange(new object[] {
            "BRASILEIRA",
            "ESTRANGEIRA"});
            this.cbBoxNacionalidade.Location = new System.Drawing.Point(337, 31);
            this.cbBoxNacionalidade.Name = "cbBoxNacionalidade";
            this.cbBoxNacionalidade.Size = new System.Drawing.Size(112, 23);
            this.cbBoxNacionalidade.TabIndex = 1;
            // 
            // lblNacionalidade
            // 
            this.lblNacionalidade.AutoSize = true;
            this.lblNacionalidade.Location = new System.Drawing.Point(340, 13);
            this.lblNacionalidade.Name = "lblNacionalidade";
            this.lblNacionalidade.Size = new System.Drawing.Size(86, 15);
            this.lblNacionalidade.TabIndex = 4;
            this.lblNacionalidade.Text = "Nacionalidade:";
            // 
            // lblUf
            // 
            this.lblUf.AutoSize = true;
            this.lblUf.Location = new System.Drawing.Point(273, 13);
            this.lblUf.Name = "lblUf";
            this.lblUf.Size = new System.Drawing.Size(24, 15);
            this.lblUf.TabIndex = 2;
            this.lblUf.Text = "UF:";
            // 
            // txtNaturalidade
            // 
            this.txtNaturalidade.Location = new System.Drawing.Point(11, 31);
            this.txtNaturalidade.Name = "txtNaturalidade";
            this.txtNaturalidade.Size = new System.Drawing.Size(246, 23);
            this.txtNaturalidade.TabIndex = 0;
            // 
            // lblNaturalidade
            // 
            this.lblNaturalidade.AutoSize = true;
            this.lblNaturalidade.Location = new System.Drawing.Point(11, 13);
            this.lblNaturalidade.Name = "lblNaturalidade";
            this.lblNaturalidade.Size = new System.Drawing.Size(78, 15);
            this.lblNaturalidade.TabIndex = 0;
            this.lblNaturalidade.Text = "Naturalidade:";
            // 
            // tabDadosMediunicos
            // 
            this.tabDadosMediunicos.Controls.Add(this.panelOutros);
            this.tabDadosMediunicos.Controls.Add(this.panelCenturia);
            this.tabDadosMediunicos.Controls.Add(this.panelElevacao);
            this.tabDadosMediunicos.Controls.Add(this.panelDatas);
            this.tabDadosMediunicos.Controls.Add(this.panel1);
            this.tabDadosMediunicos.Location = new System.Drawing.Point(4, 24);
            this.tabDadosMediunicos.Name = "tabDadosMediunicos";
            this.tabDadosMediunicos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosMediunicos.Size = new System.Drawing.Size(917, 447);
            this.tabDadosMediunicos.TabIndex = 1;
            this.tabDadosMediunicos.Text = "Dados Mediúnicos";
            this.tabDadosMediunicos.UseVisualStyleBackColor = true;
            // 
            // panelOutros
            // 
            this.panelOutros.BackColor = System.Drawing.Color.Thistle;
            this.panelOutros.Controls.Add(this.checkBoxSardyosFilho);
            this.panelOutros.Controls.Add(this.cbBoxHerdeirodoAdj);
            this.panelOutros.Controls.Add(this.lblHerdeiroAdj);
            this.panelOutros.Controls.Add(this.cbBoxTrino);
            this.panelOutros.Controls.Add(this.lblTrino);
            this.panelOutros.Controls.Add(this.cbBoxClassificacao);
            this.panelOutros.Controls.Add(this.lblClassificacao);
            this.panelOutros.Controls.Add(this.mtbUltimaClassificacao);
            this.panelOutros.Controls.Add(this.lblUltimaClassificacao);
            this.panelOutros.Location = new System.Drawing.Point(6, 337);
            this.panelOutros.Name = "panelOutros";
            this.panelOutros.Size = new System.Drawing.Size(902, 78);
            this.panelOutros.TabIndex = 4;
            // 
            // checkBoxSardyosFilho
            // 
            this.checkBoxSardyosFilho.AutoSize = true;
            this.checkBoxSardyosFilho.Checked = true;
            this.checkBoxSardyosFilho.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSardyosFilho.Location = new System.Drawing.Point(804, 16);
            this.checkBoxSardyosFilho.Name = "checkBoxSardyosFilho";
            this.checkBoxSardyosFilho.Size = new System.Drawing.Size(95, 19);
            this.checkBoxSardyosFilho.TabIndex = 2;
            this.checkBoxSardyosFilho.Text = "Filho do Adj?";
            this.checkBoxSardyosFilho.UseVisualStyleBackColor = true;
            // 
            // cbBoxHerdeirodoAdj
            // 
            this.cbBoxHerdeirodoAdj.FormattingEnabled = true;
            this.cbBoxHerdeirodoAdj.Location = new System.Drawing.Point(435, 14);
            this.cbBoxHerdeirodoAdj.Name = "cbBoxHerdeirodoAdj";
            this.cbBoxHerdeirodoAdj.Size = new System.Drawing.Size(363, 23);
            this.cbBoxHerdeirodoAdj.TabIndex = 1;
            // 
            // lblHerdeiroAdj
            // 
            this.lblHerdeiroAdj.AutoSize = true;
            this.lblHerdeiroAdj.Location = new System.Drawing.Point(335, 18);
            this.lblHerdeiroAdj.Name = "lblHerdeiroAdj";
            this.lblHerdeiroAdj.Size = new System.Drawing.Size(94, 15);
            this.lblHerdeiroAdj.TabIndex = 18;
            this.lblHerdeiroAdj.Text = "Herdeiro do Adj:";
            // 
            // cbBoxTrino
            // 
            this.cbBoxTrino.FormattingEnabled = true;
            this.cbBoxTrino.Location = new System.Drawing.Point(63, 14);
            this.cbBoxTrino.Name = "cbBoxTrino";
            this.cbBoxTrino.Size = new System.Drawing.Size(257, 23);
            this.cbBoxTrino.TabIndex = 0;
            this.cbBoxTrino.SelectedIndexChanged += new System.EventHandler(this.cbBoxTrino_SelectedIndexChanged);
            // 
            // lblTrino
            // 
            this.lblTrino.AutoSize = true;
            this.lblTrino.Location = new System.Drawing.Point(12, 18);
            this.lblTrino.Name = "lblTrino";
            this.lblTrino.Size = new System.Drawing.Size(37, 15);
            this.lblTrino.TabIndex = 16;
            this.lblTrino.Text = "Trino:";
            // 
            // cbBoxClassificacao
            // 
            this.cbBoxClassificacao.FormattingEnabled = true;
            this.cbBoxClassificacao.Location = new System.Drawing.Point(127, 44);
            this.cbBoxClassificacao.Name = "cbBoxClassificacao";
            this.cbBoxClassificacao.Size = new System.Drawing.Size(654, 23);
            this.cbBoxClassificacao.TabIndex = 3;
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
