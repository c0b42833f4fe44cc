using System.Drawing;
namespace PrireTro.src.mediuns
{
    public partial class frmEditarMedium : Form
    {
        /// <summary>
        /// Lays out the Dados Mediúnicos and Histórico tabs and attaches their event handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            tabDadosMediunicos.Padding = new Padding(3);
            tabDadosMediunicos.Size = new Size(917, 447);
            tabDadosMediunicos.TabIndex = 1;
            tabDadosMediunicos.Text = "Dados Mediúnicos";
            tabDadosMediunicos.UseVisualStyleBackColor = true;
            // 
            // panelOutros
            // 
            panelOutros.BackColor = Color.Thistle;
            panelOutros.Controls.Add(checkBoxSardyosFilho);
            panelOutros.Controls.Add(cbBoxHerdeirodoAdj);
            panelOutros.Controls.Add(lblHerdeiroAdj);
            panelOutros.Controls.Add(cbBoxTrino);
            panelOutros.Controls.Add(lblTrino);
            panelOutros.Controls.Add(cbBoxClassificacao);
            panelOutros.Controls.Add(lblClassificacao);
            panelOutros.Controls.Add(mtbUltimaClassificacao);
            panelOutros.Controls.Add(lblUltimaClassificacao);
            panelOutros.Location = new Point(6, 337);
            panelOutros.Name = "panelOutros";
            panelOutros.Size = new Size(902, 78);
            panelOutros.TabIndex = 4;
            // 
            // checkBoxSardyosFilho
            // 
            checkBoxSardyosFilho.AutoSize = true;
            checkBoxSardyosFilho.Location = new Point(804, 16);
            checkBoxSardyosFilho.Name = "checkBoxSardyosFilho";
            checkBoxSardyosFilho.Size = new Size(95, 19);
            checkBoxSardyosFilho.TabIndex = 61;
            checkBoxSardyosFilho.Text = "Filho do Adj?";
            checkBoxSardyosFilho.UseVisualStyleBackColor = true;
            // 
            // cbBoxHerdeirodoAdj
            // 
            cbBoxHerdeirodoAdj.FormattingEnabled = true;
            cbBoxHerdeirodoAdj.Location = new Point(435, 14);
            cbBoxHerdeirodoAdj.Name = "cbBoxHerdeirodoAdj";
            cbBoxHerdeirodoAdj.Size = new Size(363, 23);
            cbBoxHerdeirodoAdj.TabIndex = 60;
            // 
            // lblHerdeiroAdj
            // 
            lblHerdeiroAdj.AutoSize = true;
            lblHerdeiroAdj.Location = new Point(335, 18);
            lblHerdeiroAdj.Name = "lblHerdeiroAdj";
            lblHerdeiroAdj.Size = new Size(94, 15);
            lblHerdeiroAdj.TabIndex = 18;
            lblHerdeiroAdj.Text = "Herdeiro do Adj:";
            // 
            // cbBoxTrino
            // 
            cbBoxTrino.FormattingEnabled = true;
            cbBoxTrino.Location = new Point(63, 14);
            cbBoxTrino.Name = "cbBoxTrino";
            cbBoxTrino.Size = new Size(257, 23);
            cbBoxTrino.TabIndex = 59;
            cbBoxTrino.SelectedIndexChanged += cbBoxTrino_SelectedIndexChanged;
            // 
            // lblTrino
            // 
            lblTrino.AutoSize = true;
            lblTrino.Location = new Point(12, 18);
            lblTrino.Name = "lblTrino";
            lblTrino.Size = new Size(37, 15);
            lblTrino.TabIndex = 16;
            lblTrino.Text = "Trino:";
            // 
            // cbBoxClassificacao
            // 
            cbBoxClassificacao.FormattingEnabled = true;
            cbBoxClassificacao.Location = new Point(127, 44);
            cbBoxClassificacao.Name = "cbBoxClassificacao";
            cbBoxClassificacao.Size = new Size(654, 23);
            cbBoxClassificacao.TabIndex = 62;
            // 
            // lblClassificacao
            // 
            lblClassificacao.AutoSize = true;
            lblClassificacao.Location = new Point(12, 48);
            lblClassificacao.Name = "lblClassificacao";
            lblClassificacao.Size = new Size(109, 15);
            lblClassificacao.TabIndex = 14;
            lblClassificacao.Text = "Classificação Atual:";
            // 
            // mtbUltimaClassificacao
            // 
            mtbUltimaClassificacao.Location = new Point(827, 44);
            mtbUltimaClassificacao.Mask = "00/00/0000";
            mtbUltimaClassificacao.Name = "mtbUltimaClassificacao";
            mtbUltimaClassificacao.Size = new Size(70, 23);
            mtbUltimaClassificacao.TabIndex = 63;
            mtbUltimaClassificacao.TextAlign = HorizontalAlignment.Center;
            mtbUltimaClassificacao.ValidatingType = typeof(DateTime);
            // 
            // lblUltimaClassificacao
            // 
            lblUltimaClassificacao.AutoSize = true;
            lblUltimaClassificacao.Location = new Point(787, 48);
            lblUltimaClassificacao.Name = "lblUltimaClassificacao";
            lblUltimaClassificacao.Size = new Size(34, 15);
            lblUltimaClassificacao.TabIndex = 12;
            lblUltimaClassificacao.Text = "Data:";
            // 
            // panelCenturia
            // 
            panelCenturia.BackColor = Color.SkyBlue;
            panelCenturia.Controls.Add(btnGerarEmissao);
            panelCenturia.Controls.Add(checkBoxRegente);
            panelCenturia.Controls.Add(cbBoxMestreAfilhado);
            panelCenturia.Controls.Add(lblMestreAfilhado);
            panelCenturia.Controls.Add(checkBoxPadrinho);
            panelCenturia.Controls.Add(checkBoxApona);
            panelCenturia.Controls.Add(txtNomeEmissao);
            panelCenturia.Controls.Add(cbBoxAdjDevas);
            panelCenturia.Controls.Add(lblAdjDevas);
            panelCenturia.Controls.Add(lblNomeEmissao);
            panelCenturia.Controls.Add(cbBoxGuiaMissionaria);
            panelCenturia.Controls.Add(cbBoxEstrela);
            panelCenturia.Controls.Add(cbBoxCavaleiro);
            panelCenturia.Controls.Add(cbBoxMinistro);
            panelCenturia.Controls.Add(lblGuiaMissionaria);
            panelCenturia.Controls.Add(lblEstrela);
            panelCenturia.Controls.Add(lblCavaleiro);
            panelCenturia.Controls.Add(lblMinistro);
            panelCenturia.Controls.Add(cbBoxTurnoTrabalho);
            panelCenturia.Controls.Add(lblTurnoTrabalho);
            panelCenturia.Controls.Add(cbBoxPovo);
            panelCenturia.Controls.Add(lblPovo);
            panelCenturia.Controls.Add(cbBoxTurnoCabalistico);
            panelCenturia.Controls.Add(lblTurnoCabalistico);
            panelCenturia.Controls.Add(lblTituloCenturia);
            panelCenturia.Location = new Point(202, 145);
            panelCenturia.Name = "panelCenturia";
            panelCenturia.Size = new Size(706, 186);
            panelCenturia.TabIndex = 3;
            // 
            // btnGerarEmissao
            // 
            btnGerarEmissao.BackColor = Color.Blue;
            btnGerarEmissao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGerarEmissao.ForeColor = Color.White;
            btnGerarEmissao.Location = new Point(575, 145);
            btnGerarEmissao.Name = "btnGerarEmissao";
            btnGerarEmissao.Size = new Size(128, 33);
            btnGerarEmissao.TabIndex = 64;
            btnGerarEmissao.Text = "Gerar Emissão";
            btnGerarEmissao.UseVisualStyleBackColor = false;
            btnGerarEmissao.Click += btnGerarEmissao_Click;
            // 
            // checkBoxRegente
            // 
            checkBoxRegente.AutoSize = true;
            checkBoxRegente.Location = new Point(216, 6);
            checkBoxRegente.Name = "checkBoxRegente";
            checkBoxRegente.Size = new Size(69, 19);
            checkBoxRegente.TabIndex = 46;
            checkBoxRegente.Text = "Regente";
            checkBoxRegente.UseVisualStyleBackColor = true;
            // 
            // cbBoxMestreAfilhado
            // 
            cbBoxMestreAfilhado.FormattingEnabled = true;
            cbBoxMestreAfilhado.Location = new Point(130, 150);
            cbBoxMestreAfilhado.Name = "cbBoxMestreAfilhado";
            cbBoxMestreAfilhado.Size = new Size(426, 23);
            cbBoxMestreAfilhado.TabIndex = 58;
            // 
            // lblMestreAfilhado
            // 
            lblMestreAfilhado.AutoSize = true;
            lblMestreAfilhado.Location = new Point(13, 154);
            lblMestreAfilhado.Name = "lblMestreAfilhado";
            lblMestreAfilhado.Size = new Size(111, 15);
            lblMestreAfilhado.TabIndex = 27;
            lblMestreAfilhado.Text = "Mestre ou Afilhado:";
            // 
            // checkBoxPadrinho
            // 
            checkBoxPadrinho.AutoSize = true;
            checkBoxPadrinho.Location = new Point(417, 5);
            checkBoxPadrinho.Name = "checkBoxPadrinho";
            checkBoxPadrinho.Size = new Size(130, 19);
            checkBoxPadrinho.TabIndex = 48;
            checkBoxPadrinho.Text = "Padrinho/Madrinha";
            checkBoxPadrinho.UseVisualStyleBackColor = true;
            checkBoxPadrinho.CheckedChanged += checkBoxPadrinho_CheckedChanged;
            // 
            // checkBoxApona
            // 
            checkBoxApona.AutoSize = true;
            checkBoxApona.Location = new Point(300, 5);
            checkBoxApona.Name = "checkBoxApona";
            checkBoxApona.Size = new Size(61, 19);
            checkBoxApona.TabIndex = 47;
            checkBoxApona.Text = "Apona";
            checkBoxApona.UseVisualStyleBackColor = true;
            // 
            // txtNomeEmissao
            // 
            txtNomeEmissao.Location = new Point(130, 113);
            txtNomeEmissao.Name = "txtNomeEmissao";
            txtNomeEmissao.Size = new Size(196, 23);
            txtNomeEmissao.TabIndex = 55;
            // 
            // cbBoxAdjDevas
            // 
            cbBoxAdjDevas.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoxAdjDevas.FormattingEnabled = true;
            cbBoxAdjDevas.Location = new Point(463, 76);
            cbBoxAdjDevas.Name = "cbBoxAdjDevas";
            cbBoxAdjDevas.Size = new Size(240, 23);
            cbBoxAdjDevas.TabIndex = 54;
            // 
            // lblAdjDevas
            // 
            lblAdjDevas.AutoSize = true;
            lblAdjDevas.Location = new Point(395, 80);
            lblAdjDevas.Name = "lblAdjDevas";
            lblAdjDevas.Size = new Size(62, 15);
            lblAdjDevas.TabIndex = 22;
            lblAdjDevas.Text = "Adj Nordalor:";
            // 
            // lblNomeEmissao
            // 
            lblNomeEmissao.AutoSize = true;
            lblNomeEmissao.Location = new Point(13, 117);
            lblNomeEmissao.Name = "lblNomeEmissao";
            lblNomeEmissao.Size = new Size(105, 15);
            lblNomeEmissao.TabIndex = 24;
            lblNomeEmissao.Text = "Nome na Emissão:";
            // 
            // cbBoxGuiaMissionaria
            // 
            cbBoxGuiaMissionaria.FormattingEnabled = true;
            cbBoxGuiaMissionaria.Location = new Point(375, 113);
            cbBoxGuiaMissionaria.Name = "cbBoxGuiaMissionaria";
            cbBoxGuiaMissionaria.Size = new Size(170, 23);
            cbBoxGuiaMissionaria.TabIndex = 56;
            cbBoxGuiaMissionaria.Text = "Selecione";
            // 
            // cbBoxEstrela
            // 
            cbBoxEstrela.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoxEstrela.FormattingEnabled = true;
            cbBoxEstrela.Location = new Point(608, 113);
            cbBoxEstrela.Name = "cbBoxEstrela";
            cbBoxEstrela.Size = new Size(93, 23);
            cbBoxEstrela.TabIndex = 57;
            // 
            // cbBoxCavaleiro
            // 
            cbBoxCavaleiro.FormattingEnabled = true;
            cbBoxCavaleiro.Location = new Point(521, 39);
            cbBoxCavaleiro.Name = "cbBoxCavaleiro";
            cbBoxCavaleiro.Size = new Size(182, 23);
            cbBoxCavaleiro.TabIndex = 51;
            cbBoxCavaleiro.Text = "Selecione";
            // 
            // cbBoxMinistro
            // 
            cbBoxMinistro.FormattingEnabled = true;
            cbBoxMinistro.Location = new Point(300, 39);
            cbBoxMinistro.Name = "cbBoxMinistro";
            cbBoxMinistro.Size = new Size(119, 23);
            cbBoxMinistro.TabIndex = 50;
            cbBoxMinistro.Text = "Selecione";
            // 
            // lblGuiaMissionaria
            // 
            lblGuiaMissionaria.AutoSize = true;
            lblGuiaMissionaria.Location = new Point(332, 117);
            lblGuiaMissionaria.Name = "lblGuiaMissionaria";
            lblGuiaMissionaria.Size = new Size(34, 15);
            lblGuiaMissionaria.TabIndex = 17;
            lblGuiaMissionaria.Text = "Guia:";
            // 
            // lblEstrela
            // 
            lblEstrela.AutoSize = true;
            lblEstrela.Location = new Point(558, 117);
            lblEstrela.Name = "lblEstrela";
            lblEstrela.Size = new Size(44, 15);
            lblEstrela.TabIndex = 16;
            lblEstrela.Text = "Estrela:";
            // 
            // lblCavaleiro
            // 
            lblCavaleiro.AutoSize = true;
            lblCavaleiro.Location = new Point(456, 43);
            lblCavaleiro.Name = "lblCavaleiro";
            lblCavaleiro.Size = new Size(59, 15);
            lblCavaleiro.TabIndex = 15;
            lblCavaleiro.Text = "Cavaleiro:";
            // 
            // lblMinistro
            // 
            lblMinistro.AutoSize = true;
            lblMinistro.Location = new Point(239, 43);
            lblMinistro.Name = "lblMinistro";
            lblMinistro.Size = new Size(54, 15);
            lblMinistro.TabIndex = 14;
            lblMinistro.Text = "Ministro:";
            // 
            // cbBoxTurnoTrabalho
            // 
            cbBoxTurnoTrabalho.FormattingEnabled = true;
            cbBoxTurnoTrabalho.Location = new Point(273, 76);
            cbBoxTurnoTrabalho.Name = "cbBoxTurnoTrabalho";
            cbBoxTurnoTrabalho.Size = new Size(112, 23);
            cbBoxTurnoTrabalho.TabIndex = 53;
            cbBoxTurnoTrabalho.Text = "Selecione";
            // 
            // lblTurnoTrabalho
            // 
            lblTurnoTrabalho.AutoSize = true;
            lblTurnoTrabalho.Location = new Point(179, 80);
            lblTurnoTrabalho.Name = "lblTurnoTrabalho";
            lblTurnoTrabalho.Size = new Size(88, 15);
            lblTurnoTrabalho.TabIndex = 12;
            lblTurnoTrabalho.Text = "Turno Trabaho:";
            // 
            // cbBoxPovo
            // 
            cbBoxPovo.FormattingEnabled = true;
            cbBoxPovo.Location = new Point(75, 76);
            cbBoxPovo.Name = "cbBoxPovo";
            cbBoxPovo.Size = new Size(98, 23);
            cbBoxPovo.TabIndex = 52;
            cbBoxPovo.Text = "Selecione";
            // 
            // lblPovo
            // 
            lblPovo.AutoSize = true;
            lblPovo.Location = new Point(13, 80);
            lblPovo.Name = "lblPovo";
            lblPovo.Size = new Size(37, 15);
            lblPovo.TabIndex = 10;
            lblPovo.Text = "Povo:";
            // 
            // cbBoxTurnoCabalistico
            // 
            cbBoxTurnoCabalistico.FormattingEnabled = true;
            cbBoxTurnoCabalistico.Location = new Point(119, 39);
            cbBoxTurnoCabalistico.Name = "cbBoxTurnoCabalistico";
            cbBoxTurnoCabalistico.Size = new Size(114, 23);
            cbBoxTurnoCabalistico.TabIndex = 49;
            cbBoxTurnoCabalistico.Text = "Selecione";
            // 
            // lblTurnoCabalistico
            // 
            lblTurnoCabalistico.AutoSize = true;
            lblTurnoCabalistico.Location = new Point(13, 43);
            lblTurnoCabalistico.Name = "lblTurnoCabalistico";
            lblTurnoCabalistico.Size = new Size(100, 15);
            lblTurnoCabalistico.TabIndex = 8;
            lblTurnoCabalistico.Text = "Turno Cabalístico";
            // 
            // lblTituloCenturia
            // 
            lblTituloCenturia.AutoSize = true;
            lblTituloCenturia.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            lblTituloCenturia.ForeColor = Color.FromArgb(0, 0, 192);
            lblTituloCenturia.Location = new Point(13, 6);
            lblTituloCenturia.Name = "lblTituloCenturia";
            lblTituloCenturia.Size = new Size(142, 15);
            lblTituloCenturia.TabIndex = 7;
            lblTituloCenturia.Text = "CENTÚRIA E SEGUINTES";
            // 
            // panelElevacao
            // 
            panelElevacao.BackColor = Color.LightCyan;
            panelElevacao.Controls.Add(lblTituloElevacao);
            panelElevacao.Controls.Add(cbBoxFalangeMissionaria);
            panelElevacao.Controls.Add(lblFalangeMissionaria);
            panelElevacao.Controls.Add(cbBoxFalangeMestrado);
            panelElevacao.Controls.Add(lblFalangeMestrado);
            panelElevacao.Controls.Add(cbBoxClassificacaoMestrado);
            panelElevacao.Controls.Add(lboClassificacaoMestrado);
            panelElevacao.Location = new Point(6, 145);
            panelElevacao.Name = "panelElevacao";
            panelElevacao.Size = new Size(190, 186);
            panelElevacao.TabIndex = 2;
            // 
            // lblTituloElevacao
            // 
            lblTituloElevacao.AutoSize = true;
            lblTituloElevacao.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            lblTituloElevacao.ForeColor = Color.Blue;
            lblTituloElevacao.Location = new Point(20, 6);
            lblTituloElevacao.Name = "lblTituloElevacao";
            lblTituloElevacao.Size = new Size(138, 15);
            lblTituloElevacao.TabIndex = 6;
            lblTituloElevacao.Text = "ELEVAÇÃO DE ESPADAS";
            // 
            // cbBoxFalangeMissionaria
            // 
            cbBoxFalangeMissionaria.FormattingEnabled = true;
            cbBoxFalangeMissionaria.Items.AddRange(new object[] { "INEXISTENTE", "NITYAMA", "NITYAMA MADRUXA", "SAMARITANA", "GREGA", "MAYA", "MAGO", "PRÍNCIPE MAYA", "YURICY", "DHARMO-OXINTO", "MURUAICY", "JAÇANÃ", "ARIANA", "MADALENA", "FRANCISCANA", "NARAYAMA", "ROCHANA", "CAYÇARA", "TUPINAMBÁ", "CIGANA AGANARA", "CIGANA TAGANA", "AGULHA ISMÊNIA", "NIATRA", "APONARA" });
            cbBoxFalangeMissionaria.Location = new Point(20, 148);
            cbBoxFalangeMissionaria.Name = "cbBoxFalangeMissionaria";
            cbBoxFalangeMissionaria.Size = new Size(138, 23);
            cbBoxFalangeMissionaria.TabIndex = 45;
            cbBoxFalangeMissionaria.Text = "Selecione";
            // 
            // lblFalangeMissionaria
            // 
            lblFalangeMissionaria.AutoSize = true;
            lblFalangeMissionaria.Location = new Point(33, 127);
            lblFalangeMissionaria.Name = "lblFalangeMissionaria";
            lblFalangeMissionaria.Size = new Size(114, 15);
            lblFalangeMissionaria.TabIndex = 4;
            lblFalangeMissionaria.Text = "Falange Missionária:";
            // 
            // cbBoxFalangeMestrado
            // 
            cbBoxFalangeMestrado.FormattingEnabled = true;
            cbBoxFalangeMestrado.Items.AddRange(new object[] { "NÃO INFORMADO", "ANUNCIAÇÃO", "ASCENSÃO", "CONSAGRAÇÃO", "CRUZADA", "DESTE AMANHECER", "ESTRELA CANDENTE", "REDENÇÃO", "RESSURREIÇÃO", "SACRAMENTO", "SOLAR", "SUBLIMAÇÃO", "UNIFICAÇÃO", "EM BRANCO" });
            cbBoxFalangeMestrado.Location = new Point(20, 98);
            cbBoxFalangeMestrado.Name = "cbBoxFalangeMestrado";
            cbBoxFalangeMestrado.Size = new Size(138, 23);
            cbBoxFalangeMestrado.TabIndex = 44;
            cbBoxFalangeMestrado.Text = "Selecione";
            // 
            // lblFalangeMestrado
            // 
            lblFalangeMestrado.AutoSize = true;
            lblFalangeMestrado.Location = new Point(27, 77);
            lblFalangeMestrado.Name = "lblFalangeMestrado";
            lblFalangeMestrado.Size = new Size(120, 15);
            lblFalangeMestrado.TabIndex = 2;
            lblFalangeMestrado.Text = "Falange de Mestrado:";
            // 
            // cbBoxClassificacaoMestrado
            // 
            cbBoxClassificacaoMestrado.FormattingEnabled = true;
            cbBoxClassificacaoMestrado.Location = new Point(20, 48);
            cbBoxClassificacaoMestrado.Name = "cbBoxClassificacaoMestrado";
            cbBoxClassificacaoMestrado.Size = new Size(138, 23);
            cbBoxClassificacaoMestrado.TabIndex = 43;
            cbBoxClassificacaoMestrado.Text = "Selecione";
            // 
            // lboClassificacaoMestrado
            // 
            lboClassificacaoMestrado.AutoSize = true;
            lboClassificacaoMestrado.Location = new Point(17, 27);
            lboClassificacaoMestrado.Name = "lboClassificacaoMestrado";
            lboClassificacaoMestrado.Size = new Size(147, 15);
            lboClassificacaoMestrado.TabIndex = 0;
            lboClassificacaoMestrado.Text = "Classificação de Mestrado:";
            // 
            // panelDatas
            // 
            panelDatas.BackColor = Color.Azure;
            panelDatas.Controls.Add(mtbDtMinistroGuia);
            panelDatas.Controls.Add(mtbDtCenturia);
            panelDatas.Controls.Add(lblMinistroGuia);
            panelDatas.Controls.Add(lblCenturia);
            panelDatas.Controls.Add(mtbDtElevacao);
            panelDatas.Controls.Add(lblElevacao);
            panelDatas.Controls.Add(mtbDtIniciacao);
            panelDatas.Controls.Add(lblIniciacao);
            panelDatas.Controls.Add(mtbDtEmplacamento);
            panelDatas.Controls.Add(lblEmplacamento);
            panelDatas.Controls.Add(mtbDtIngresso);
            panelDatas.Controls.Add(lblIngresso);
            panelDatas.Location = new Point(6, 97);
            panelDatas.Name = "panelDatas";
            panelDatas.Size = new Size(902, 42);
            panelDatas.TabIndex = 1;
            // 
            // mtbDtMinistroGuia
            // 
            mtbDtMinistroGuia.Location = new Point(814, 6);
            mtbDtMinistroGuia.Mask = "00/00/0000";
            mtbDtMinistroGuia.Name = "mtbDtMinistroGuia";
            mtbDtMinistroGuia.Size = new Size(70, 23);
            mtbDtMinistroGuia.TabIndex = 42;
            mtbDtMinistroGuia.TextAlign = HorizontalAlignment.Center;
            mtbDtMinistroGuia.ValidatingType = typeof(DateTime);
            // 
            // mtbDtCenturia
            // 
            mtbDtCenturia.Location = new Point(652, 6);
            mtbDtCenturia.Mask = "00/00/0000";
            mtbDtCenturia.Name = "mtbDtCenturia";
            mtbDtCenturia.Size = new Size(70, 23);
            mtbDtCenturia.TabIndex = 41;
            mtbDtCenturia.TextAlign = HorizontalAlignment.Center;
            mtbDtCenturia.ValidatingType = typeof(DateTime);
            // 
            // lblMinistroGuia
            // 
            lblMinistroGuia.AutoSize = true;
            lblMinistroGuia.Location = new Point(728, 10);
            lblMinistroGuia.Name = "lblMinistroGuia";
            lblMinistroGuia.Size = new Size(80, 15);
            lblMinistroGuia.TabIndex = 9;
            lblMinistroGuia.Text = "Ministro/Guia";
            // 
            // lblCenturia
            // 
            lblCenturia.AutoSize = true;
            lblCenturia.Location = new Point(591, 10);
            lblCenturia.Name = "lblCenturia";
            lblCenturia.Size = new Size(55, 15);
            lblCenturia.TabIndex = 8;
            lblCenturia.Text = "Centúria:";
            // 
            // mtbDtElevacao
            // 
            mtbDtElevacao.Location = new Point(515, 6);
            mtbDtElevacao.Mask = "00/00/0000";
            mtbDtElevacao.Name = "mtbDtElevacao";
            mtbDtElevacao.Size = new Size(70, 23);
            mtbDtElevacao.TabIndex = 40;
            mtbDtElevacao.TextAlign = HorizontalAlignment.Center;
            mtbDtElevacao.ValidatingType = typeof(DateTime);
            // 
            // lblElevacao
            // 
            lblElevacao.AutoSize = true;
            lblElevacao.Location = new Point(453, 10);
            lblElevacao.Name = "lblElevacao";
            lblElevacao.Size = new Size(56, 15);
            lblElevacao.TabIndex = 6;
            lblElevacao.Text = "Elevação:";
            // 
            // mtbDtIniciacao
            // 
            mtbDtIniciacao.Location = new Point(377, 6);
            mtbDtIniciacao.Mask = "00/00/0000";
            mtbDtIniciacao.Name = "mtbDtIniciacao";
            mtbDtIniciacao.Size = new Size(70, 23);
            mtbDtIniciacao.TabIndex = 39;
            mtbDtIniciacao.TextAlign = HorizontalAlignment.Center;
            mtbDtIniciacao.ValidatingType = typeof(DateTime);
            // 
            // lblIniciacao
            // 
            lblIniciacao.AutoSize = true;
            lblIniciacao.Location = new Point(314, 10);
            lblIniciacao.Name = "lblIniciacao";
            lblIniciacao.Size = new Size(57, 15);
            lblIniciacao.TabIndex = 4;
            lblIniciacao.Text = "Iniciação:";
            // 
            // mtbDtEmplacamento
            // 
            mtbDtEmplacamento.Location = new Point(238, 6);
            mtbDtEmplacamento.Mask = "00/00/0000";
            mtbDtEmplacamento.Name = "mtbDtEmplacamento";
            mtbDtEmplacamento.Size = new Size(70, 23);
            mtbDtEmplacamento.TabIndex = 38;
            mtbDtEmplacamento.TextAlign = HorizontalAlignment.Center;
            mtbDtEmplacamento.ValidatingType = typeof(DateTime);
            // 
            // lblEmplacamento
            // 
            lblEmplacamento.AutoSize = true;
            lblEmplacamento.Location = new Point(142, 10);
            lblEmplacamento.Name = "lblEmplacamento";
            lblEmplacamento.Size = new Size(90, 15);
            lblEmplacamento.TabIndex = 2;
            lblEmplacamento.Text = "Emplacamento:";
            // 
            // mtbDtIngresso
            // 
            mtbDtIngresso.Location = new Point(66, 6);
            mtbDtIngresso.Mask = "00/00/0000";
            mtbDtIngresso.Name = "mtbDtIngresso";
            mtbDtIngresso.Size = new Size(70, 23);
            mtbDtIngresso.TabIndex = 37;
            mtbDtIngresso.TextAlign = HorizontalAlignment.Center;
            mtbDtIngresso.ValidatingType = typeof(DateTime);
            // 
            // lblIngresso
            // 
            lblIngresso.AutoSize = true;
            lblIngresso.Location = new Point(6, 10);
            lblIngresso.Name = "lblIngresso";
            lblIngresso.Size = new Size(54, 15);
            lblIngresso.TabIndex = 0;
            lblIngresso.Text = "Ingresso:";
            // 
            // panel1
            // 
            panel1.BackColor = Color.Ivory;
            panel1.Controls.Add(cbBoxAdjTransito);
            panel1.Controls.Add(cbBoxAdjOrigem);
            panel1.Controls.Add(lblAdjTransito);
            panel1.Controls.Add(lblAdjOrigem);
            panel1.Controls.Add(cbBoxTemploOrigem);
            panel1.Controls.Add(lblTemploOrigem);
            panel1.Controls.Add(cbBoxTemploAtual);
            panel1.Controls.Add(lblTemploAtual);
            panel1.Location = new Point(6, 6);
            panel1.Name = "panel1";
            panel1.Size = new Size(905, 85);
            panel1.TabIndex = 0;
            // 
            // cbBoxAdjTransito
            // 
            cbBoxAdjTransito.FormattingEnabled = true;
            cbBoxAdjTransito.Location = new Point(591, 49);
            cbBoxAdjTransito.Name = "cbBoxAdjTransito";
            cbBoxAdjTransito.Size = new Size(311, 23);
            cbBoxAdjTransito.TabIndex = 36;
            cbBoxAdjTransito.Text = "Selecione";
            // 
            // cbBoxAdjOrigem
            // 
            cbBoxAdjOrigem.FormattingEnabled = true;
            cbBoxAdjOrigem.Location = new Point(99, 49);
            cbBoxAdjOrigem.Name = "cbBoxAdjOrigem";
            cbBoxAdjOrigem.Size = new Size(304, 23);
            cbBoxAdjOrigem.TabIndex = 35;
            cbBoxAdjOrigem.Text = "Selecione";
            // 
            // lblAdjTransito
            // 
            lblAdjTransito.AutoSize = true;
            lblAdjTransito.Location = new Point(492, 53);
            lblAdjTransito.Name = "lblAdjTransito";
            lblAdjTransito.Size = new Size(93, 15);
            lblAdjTransito.TabIndex = 5;
            lblAdjTransito.Text = "Adj Em Trânsito:";
            // 
            // lblAdjOrigem
            // 
            lblAdjOrigem.AutoSize = true;
            lblAdjOrigem.Location = new Point(12, 53);
            lblAdjOrigem.Name = "lblAdjOrigem";
            lblAdjOrigem.Size = new Size(71, 15);
            lblAdjOrigem.TabIndex = 4;
            lblAdjOrigem.Text = "Adj Origem:";
            // 
            // cbBoxTemploOrigem
            // 
            cbBoxTemploOrigem.FormattingEnabled = true;
            cbBoxTemploOrigem.Location = new Point(591, 9);
            cbBoxTemploOrigem.Name = "cbBoxTemploOrigem";
            cbBoxTemploOrigem.Size = new Size(311, 23);
            cbBoxTemploOrigem.TabIndex = 34;
            cbBoxTemploOrigem.Text = "Selecione";
            // 
            // lblTemploOrigem
            // 
            lblTemploOrigem.AutoSize = true;
            lblTemploOrigem.Location = new Point(476, 13);
            lblTemploOrigem.Name = "lblTemploOrigem";
            lblTemploOrigem.Size = new Size(109, 15);
            lblTemploOrigem.TabIndex = 2;
            lblTemploOrigem.Text = "Templo de Origem:";
            // 
            // cbBoxTemploAtual
            // 
            cbBoxTemploAtual.FormattingEnabled = true;
            cbBoxTemploAtual.Location = new Point(99, 9);
            cbBoxTemploAtual.Name = "cbBoxTemploAtual";
            cbBoxTemploAtual.Size = new Size(304, 23);
            cbBoxTemploAtual.TabIndex = 33;
            cbBoxTemploAtual.Text = "Selecione";
            // 
            // lblTemploAtual
            // 
            lblTemploAtual.AutoSize = true;
            lblTemploAtual.Location = new Point(12, 13);
            lblTemploAtual.Name = "lblTemploAtual";
            lblTemploAtual.Size = new Size(81, 15);
            lblTemploAtual.TabIndex = 0;
            lblTemploAtual.Text = "Templo Atual:";
            // 
            // tabHistorico
            // 
            tabHistorico.Controls.Add(cbBoxTemploCenturia);
            tabHistorico.Controls.Add(lblTemploCenturia);
            tabHistorico.Controls.Add(panel2);
            tabHistorico.Controls.Add(panelHistoricoD);
            tabHistorico.Location = new Point(4, 24);
            tabHistorico.Name = "tabHistorico";
            tabHistorico.Size = new Size(917, 447);
            tabHistorico.TabIndex = 2;
            tabHistorico.Text = "Histórico";
            tabHistorico.UseVisualStyleBackColor = true;
            // 
            // cbBoxTemploCenturia
            // 
            cbBoxTemploCenturia.FormattingEnabled = true;
            cbBoxTemploCenturia.Location = new Point(208, 395);
            cbBoxTemploCenturia.Name = "cbBoxTemploCenturia";
            cbBoxTemploCenturia.Size = new Size(307, 23);
            cbBoxTemploCenturia.TabIndex = 69;
            // 
            // lblTemploCenturia
            // 
            lblTemploCenturia.AutoSize = true;
            lblTemploCenturia.Location = new Point(15, 398);
            lblTemploCenturia.Name = "lblTemploCenturia";
            lblTemploCenturia.Size = new Size(187, 15);
            lblTemploCenturia.TabIndex = 2;
            lblTemploCenturia.Text = "Templo onde consagrou Centúria:";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Gainsboro;
            panel2.Controls.Add(lblDataCavA);
            panel2.Controls.Add(lblDtEstrela2V);
            panel2.Controls.Add(lblElevacaoApara);
            panel2.Controls.Add(lblIniciacaoApara);
            panel2.Controls.Add(lblEmplacaApara);
            panel2.Controls.Add(lblTriagemApara);
            panel2.Controls.Add(lblClasseMestradoA);
            panel2.Controls.Add(lblEstrela2Verbo);
            panel2.Controls.Add(lblCavaleiroA);
            panel2.Controls.Add(lblDtEstrelaA);
            panel2.Controls.Add(lblEstrelaA);
            panel2.Controls.Add(lblDtCavaleiroA);
            panel2.Controls.Add(labelCavaleiroA);
            panel2.Controls.Add(cbBoxTemploElevacaoA);
            panel2.Controls.Add(cbBoxTemploIniciacaoA);
            panel2.Controls.Add(lblClassedeMestradoA);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(lblDtIniciacaoA);
            panel2.Controls.Add(lblDtEmplacamentoA);
            panel2.Controls.Add(lblDtTriagemA);
            panel2.Controls.Add(lblPanelHistoricoA);
            panel2.Location = new Point(3, 211);
            panel2.Name = "panel2";
            panel2.Size = new Size(911, 173);
            panel2.TabIndex = 1;
            // 
            // lblDataCavA
            // 
            lblDataCavA.AutoSize = true;
            lblDataCavA.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblDataCavA.ForeColor = Color.Blue;
            lblDataCavA.Location = new Point(340, 128);
            lblDataCavA.Name = "lblDataCavA";
            lblDataCavA.Size = new Size(0, 14);
            lblDataCavA.TabIndex = 39;
            // 
            // lblDtEstrela2V
            // 
            lblDtEstrela2V.AutoSize = true;
            lblDtEstrela2V.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblDtEstrela2V.ForeColor = Color.Blue;
            lblDtEstrela2V.Location = new Point(822, 133);
            lblDtEstrela2V.Name = "lblDtEstrela2V";
            lblDtEstrela2V.Size = new Size(0, 14);
            lblDtEstrela2V.TabIndex = 38;
            // 
            // lblElevacaoApara
            // 
            lblElevacaoApara.AutoSize = true;
            lblElevacaoApara.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblElevacaoApara.ForeColor = Color.Blue;
            lblElevacaoApara.Location = new Point(671, 42);
            lblElevacaoApara.Name = "lblElevacaoApara";
            lblElevacaoApara.Size = new Size(0, 14);
            lblElevacaoApara.TabIndex = 37;
            // 
            // lblIniciacaoApara
            // 
            lblIniciacaoApara.AutoSize = true;
            lblIniciacaoApara.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblIniciacaoApara.ForeColor = Color.Blue;
            lblIniciacaoApara.Location = new Point(491, 41);
            lblIniciacaoApara.Name = "lblIniciacaoApara";
            lblIniciacaoApara.Size = new Size(0, 14);
            lblIniciacaoApara.TabIndex = 36;
            // 
            // lblEmplacaApara
            // 
            lblEmplacaApara.AutoSize = true;
            lblEmplacaApara.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblEmplacaApara.ForeColor = Color.Blue;
            lblEmplacaApara.Location = new Point(299, 42);
            lblEmplacaApara.Name = "lblEmplacaApara";
            lblEmplacaApara.Size = new Size(0, 14);
            lblEmplacaApara.TabIndex = 35;
            // 
            // lblTriagemApara
            // 
            lblTriagemApara.AutoSize = true;
            lblTriagemApara.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblTriagemApara.ForeColor = Color.Blue;
            lblTriagemApara.Location = new Point(98, 42);
            lblTriagemApara.Name = "lblTriagemApara";
            lblTriagemApara.Size = new Size(0, 14);
            lblTriagemApara.TabIndex = 35;
            // 
            // lblClasseMestradoA
            // 
            lblClasseMestradoA.AutoSize = true;
            lblClasseMestradoA.Font = new Font("Arial Narrow", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblClasseMestradoA.ForeColor = Color.Blue;
            lblClasseMestradoA.Location = new Point(773, 85);
            lblClasseMestradoA.Name = "lblClasseMestradoA";
            lblClasseMestradoA.Size = new Size(0, 15);
            lblClasseMestradoA.TabIndex = 33;
            // 
            // lblEstrela2Verbo
            // 
            lblEstrela2Verbo.AutoSize = true;
            lblEstrela2Verbo.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblEstrela2Verbo.ForeColor = Color.Blue;
            lblEstrela2Verbo.Location = new Point(621, 131);
            lblEstrela2Verbo.Name = "lblEstrela2Verbo";
            lblEstrela2Verbo.Size = new Size(0, 14);
            lblEstrela2Verbo.TabIndex = 31;
            // 
            // lblCavaleiroA
            // 
            lblCavaleiroA.AutoSize = true;
            lblCavaleiroA.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblCavaleiroA.ForeColor = Color.Blue;
            lblCavaleiroA.Location = new Point(110, 128);
            lblCavaleiroA.Name = "lblCavaleiroA";
            lblCavaleiroA.Size = new Size(0, 14);
            lblCavaleiroA.TabIndex = 30;
            // 
            // lblDtEstrelaA
            // 
            lblDtEstrelaA.AutoSize = true;
            lblDtEstrelaA.Location = new Point(785, 131);
            lblDtEstrelaA.Name = "lblDtEstrelaA";
            lblDtEstrelaA.Size = new Size(34, 15);
            lblDtEstrelaA.TabIndex = 28;
            lblDtEstrelaA.Text = "Data:";
            // 
            // lblEstrelaA
            // 
            lblEstrelaA.AutoSize = true;
            lblEstrelaA.Location = new Point(514, 131);
            lblEstrelaA.Name = "lblEstrelaA";
            lblEstrelaA.Size = new Size(98, 15);
            lblEstrelaA.TabIndex = 26;
            lblEstrelaA.Text = "Estrela Ninfa Lua:";
            // 
            // lblDtCavaleiroA
            // 
            lblDtCavaleiroA.AutoSize = true;
            lblDtCavaleiroA.Location = new Point(300, 128);
            lblDtCavaleiroA.Name = "lblDtCavaleiroA";
            lblDtCavaleiroA.Size = new Size(34, 15);
            lblDtCavaleiroA.TabIndex = 24;
            lblDtCavaleiroA.Text = "Data:";
            // 
            // labelCavaleiroA
            // 
            labelCavaleiroA.AutoSize = true;
            labelCavaleiroA.Location = new Point(12, 128);
            labelCavaleiroA.Name = "labelCavaleiroA";
            labelCavaleiroA.Size = new Size(92, 15);
            labelCavaleiroA.TabIndex = 22;
            labelCavaleiroA.Text = "Cavaleiro Ajanã:";
            // 
            // cbBoxTemploElevacaoA
            // 
            cbBoxTemploElevacaoA.FormattingEnabled = true;
            cbBoxTemploElevacaoA.Location = new Point(444, 82);
            cbBoxTemploElevacaoA.Name = "cbBoxTemploElevacaoA";
            cbBoxTemploElevacaoA.Size = new Size(215, 23);
            cbBoxTemploElevacaoA.TabIndex = 68;
            // 
            // cbBoxTemploIniciacaoA
            // 
            cbBoxTemploIniciacaoA.FormattingEnabled = true;
            cbBoxTemploIniciacaoA.Location = new Point(118, 82);
            cbBoxTemploIniciacaoA.Name = "cbBoxTemploIniciacaoA";
            cbBoxTemploIniciacaoA.Size = new Size(215, 23);
            cbBoxTemploIniciacaoA.TabIndex = 67;
            // 
            // lblClassedeMestradoA
            // 
            lblClassedeMestradoA.AutoSize = true;
            lblClassedeMestradoA.Location = new Point(671, 85);
            lblClassedeMestradoA.Name = "lblClassedeMestradoA";
            lblClassedeMestradoA.Size = new Size(96, 15);
            lblClassedeMestradoA.TabIndex = 18;
            lblClassedeMestradoA.Text = "Classe Mestrado:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(339, 85);
            label6.Name = "label6";
            label6.Size = new Size(99, 15);
            label6.TabIndex = 17;
            label6.Text = "Templo Elevação:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(12, 85);
            label7.Name = "label7";
            label7.Size = new Size(100, 15);
            label7.TabIndex = 16;
            label7.Text = "Templo Iniciação:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(573, 42);
            label8.Name = "label8";
            label8.Size = new Size(83, 15);
            label8.TabIndex = 14;
            label8.Text = "Data Elevação:";
            // 
            // lblDtIniciacaoA
            // 
            lblDtIniciacaoA.AutoSize = true;
        }
    }
}
