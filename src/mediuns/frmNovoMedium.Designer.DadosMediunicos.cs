/*
 * Positions the medium form's Centúria, Elevação, dates, temple and Apará history controls, fills
 * fixed combo lists and wires change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using System.Data.SQLite;

namespace PrireTro.src.mediuns
{
    public partial class frmNovoMedium : Form
    {
        #region ComponentesWinform
        private void InitializeComponentPart2()
        {
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Location = new System.Drawing.Point(12, 48);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(109, 15);
            this.lblClassificacao.TabIndex = 14;
            this.lblClassificacao.Text = "Classificação Atual:";
            // 
            // mtbUltimaClassificacao
            // 
            this.mtbUltimaClassificacao.Location = new System.Drawing.Point(827, 44);
            this.mtbUltimaClassificacao.Mask = "00/00/0000";
            this.mtbUltimaClassificacao.Name = "mtbUltimaClassificacao";
            this.mtbUltimaClassificacao.Size = new System.Drawing.Size(70, 23);
            this.mtbUltimaClassificacao.TabIndex = 4;
            this.mtbUltimaClassificacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbUltimaClassificacao.ValidatingType = typeof(System.DateTime);
            // 
            // lblUltimaClassificacao
            // 
            this.lblUltimaClassificacao.AutoSize = true;
            this.lblUltimaClassificacao.Location = new System.Drawing.Point(787, 48);
            this.lblUltimaClassificacao.Name = "lblUltimaClassificacao";
            this.lblUltimaClassificacao.Size = new System.Drawing.Size(34, 15);
            this.lblUltimaClassificacao.TabIndex = 12;
            this.lblUltimaClassificacao.Text = "Data:";
            // 
            // panelCenturia
            // 
            this.panelCenturia.BackColor = System.Drawing.Color.SkyBlue;
            this.panelCenturia.Controls.Add(this.checkBoxRegente);
            this.panelCenturia.Controls.Add(this.cbBoxMestreAfilhado);
            this.panelCenturia.Controls.Add(this.lblMestreAfilhado);
            this.panelCenturia.Controls.Add(this.checkBoxPadrinho);
            this.panelCenturia.Controls.Add(this.checkBoxApona);
            this.panelCenturia.Controls.Add(this.txtNomeEmissao);
            this.panelCenturia.Controls.Add(this.cbBoxAdjDevas);
            this.panelCenturia.Controls.Add(this.lblAdjDevas);
            this.panelCenturia.Controls.Add(this.lblNomeEmissao);
            this.panelCenturia.Controls.Add(this.cbBoxGuiaMissionaria);
            this.panelCenturia.Controls.Add(this.cbBoxEstrela);
            this.panelCenturia.Controls.Add(this.cbBoxCavaleiro);
            this.panelCenturia.Controls.Add(this.cbBoxMinistro);
            this.panelCenturia.Controls.Add(this.lblGuiaMissionaria);
            this.panelCenturia.Controls.Add(this.lblEstrela);
            this.panelCenturia.Controls.Add(this.lblCavaleiro);
            this.panelCenturia.Controls.Add(this.lblMinistro);
            this.panelCenturia.Controls.Add(this.cbBoxTurnoTrabalho);
            this.panelCenturia.Controls.Add(this.lblTurnoTrabalho);
            this.panelCenturia.Controls.Add(this.cbBoxPovo);
            this.panelCenturia.Controls.Add(this.lblPovo);
            this.panelCenturia.Controls.Add(this.cbBoxTurnoCabalistico);
            this.panelCenturia.Controls.Add(this.lblTurnoCabalistico);
            this.panelCenturia.Controls.Add(this.lblTituloCenturia);
            this.panelCenturia.Location = new System.Drawing.Point(202, 145);
            this.panelCenturia.Name = "panelCenturia";
            this.panelCenturia.Size = new System.Drawing.Size(706, 186);
            this.panelCenturia.TabIndex = 3;
            // 
            // checkBoxRegente
            // 
            this.checkBoxRegente.AutoSize = true;
            this.checkBoxRegente.Location = new System.Drawing.Point(206, 5);
            this.checkBoxRegente.Name = "checkBoxRegente";
            this.checkBoxRegente.Size = new System.Drawing.Size(69, 19);
            this.checkBoxRegente.TabIndex = 28;
            this.checkBoxRegente.Text = "Regente";
            this.checkBoxRegente.UseVisualStyleBackColor = true;
            // 
            // cbBoxMestreAfilhado
            // 
            this.cbBoxMestreAfilhado.FormattingEnabled = true;
            this.cbBoxMestreAfilhado.Location = new System.Drawing.Point(130, 150);
            this.cbBoxMestreAfilhado.Name = "cbBoxMestreAfilhado";
            this.cbBoxMestreAfilhado.Size = new System.Drawing.Size(426, 23);
            this.cbBoxMestreAfilhado.TabIndex = 11;
            // 
            // lblMestreAfilhado
            // 
            this.lblMestreAfilhado.AutoSize = true;
            this.lblMestreAfilhado.Location = new System.Drawing.Point(13, 154);
            this.lblMestreAfilhado.Name = "lblMestreAfilhado";
            this.lblMestreAfilhado.Size = new System.Drawing.Size(111, 15);
            this.lblMestreAfilhado.TabIndex = 27;
            this.lblMestreAfilhado.Text = "Mestre ou Afilhado:";
            // 
            // checkBoxPadrinho
            // 
            this.checkBoxPadrinho.AutoSize = true;
            this.checkBoxPadrinho.Location = new System.Drawing.Point(417, 5);
            this.checkBoxPadrinho.Name = "checkBoxPadrinho";
            this.checkBoxPadrinho.Size = new System.Drawing.Size(130, 19);
            this.checkBoxPadrinho.TabIndex = 1;
            this.checkBoxPadrinho.Text = "Padrinho/Madrinha";
            this.checkBoxPadrinho.UseVisualStyleBackColor = true;
            this.checkBoxPadrinho.CheckedChanged += new System.EventHandler(this.checkBoxPadrinho_CheckedChanged);
            // 
            // checkBoxApona
            // 
            this.checkBoxApona.AutoSize = true;
            this.checkBoxApona.Checked = true;
            this.checkBoxApona.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApona.Location = new System.Drawing.Point(300, 5);
            this.checkBoxApona.Name = "checkBoxApona";
            this.checkBoxApona.Size = new System.Drawing.Size(61, 19);
            this.checkBoxApona.TabIndex = 0;
            this.checkBoxApona.Text = "Apona";
            this.checkBoxApona.UseVisualStyleBackColor = true;
            // 
            // txtNomeEmissao
            // 
            this.txtNomeEmissao.Location = new System.Drawing.Point(130, 113);
            this.txtNomeEmissao.Name = "txtNomeEmissao";
            this.txtNomeEmissao.Size = new System.Drawing.Size(196, 23);
            this.txtNomeEmissao.TabIndex = 8;
            // 
            // cbBoxAdjDevas
            // 
            this.cbBoxAdjDevas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxAdjDevas.FormattingEnabled = true;
            this.cbBoxAdjDevas.Items.AddRange(new object[] {
            "Inexistente",
            "Adj ALUFã Koatay 108 Mestre Fulano",
            "Adj ADEJÃ Koatay 108 Mestre Beltrano"});
            this.cbBoxAdjDevas.Location = new System.Drawing.Point(463, 76);
            this.cbBoxAdjDevas.Name = "cbBoxAdjDevas";
            this.cbBoxAdjDevas.Size = new System.Drawing.Size(240, 23);
            this.cbBoxAdjDevas.TabIndex = 7;
            // 
            // lblAdjDevas
            // 
            this.lblAdjDevas.AutoSize = true;
            this.lblAdjDevas.Location = new System.Drawing.Point(395, 80);
            this.lblAdjDevas.Name = "lblAdjDevas";
            this.lblAdjDevas.Size = new System.Drawing.Size(62, 15);
            this.lblAdjDevas.TabIndex = 22;
            this.lblAdjDevas.Text = "Adj Nordalor:";
            // 
            // lblNomeEmissao
            // 
            this.lblNomeEmissao.AutoSize = true;
            this.lblNomeEmissao.Location = new System.Drawing.Point(13, 117);
            this.lblNomeEmissao.Name = "lblNomeEmissao";
            this.lblNomeEmissao.Size = new System.Drawing.Size(105, 15);
            this.lblNomeEmissao.TabIndex = 24;
            this.lblNomeEmissao.Text = "Nome na Emissão:";
            // 
            // cbBoxGuiaMissionaria
            // 
            this.cbBoxGuiaMissionaria.FormattingEnabled = true;
            this.cbBoxGuiaMissionaria.Location = new System.Drawing.Point(375, 113);
            this.cbBoxGuiaMissionaria.Name = "cbBoxGuiaMissionaria";
            this.cbBoxGuiaMissionaria.Size = new System.Drawing.Size(170, 23);
            this.cbBoxGuiaMissionaria.TabIndex = 9;
            this.cbBoxGuiaMissionaria.Text = "Selecione";
            // 
            // cbBoxEstrela
            // 
            this.cbBoxEstrela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEstrela.FormattingEnabled = true;
            this.cbBoxEstrela.Location = new System.Drawing.Point(608, 113);
            this.cbBoxEstrela.Name = "cbBoxEstrela";
            this.cbBoxEstrela.Size = new System.Drawing.Size(93, 23);
            this.cbBoxEstrela.TabIndex = 10;
            this.cbBoxEstrela.SelectedIndexChanged += new System.EventHandler(this.cbBoxEstrela_SelectedIndexChanged);
            // 
            // cbBoxCavaleiro
            // 
            this.cbBoxCavaleiro.FormattingEnabled = true;
            this.cbBoxCavaleiro.Location = new System.Drawing.Point(521, 39);
            this.cbBoxCavaleiro.Name = "cbBoxCavaleiro";
            this.cbBoxCavaleiro.Size = new System.Drawing.Size(182, 23);
            this.cbBoxCavaleiro.TabIndex = 4;
            this.cbBoxCavaleiro.Text = "Selecione";
            this.cbBoxCavaleiro.SelectedIndexChanged += new System.EventHandler(this.cbBoxCavaleiro_SelectedIndexChanged);
            // 
            // cbBoxMinistro
            // 
            this.cbBoxMinistro.FormattingEnabled = true;
            this.cbBoxMinistro.Location = new System.Drawing.Point(300, 39);
            this.cbBoxMinistro.Name = "cbBoxMinistro";
            this.cbBoxMinistro.Size = new System.Drawing.Size(119, 23);
            this.cbBoxMinistro.TabIndex = 3;
            this.cbBoxMinistro.Text = "Selecione";
            // 
            // lblGuiaMissionaria
            // 
            this.lblGuiaMissionaria.AutoSize = true;
            this.lblGuiaMissionaria.Location = new System.Drawing.Point(332, 117);
            this.lblGuiaMissionaria.Name = "lblGuiaMissionaria";
            this.lblGuiaMissionaria.Size = new System.Drawing.Size(34, 15);
            this.lblGuiaMissionaria.TabIndex = 17;
            this.lblGuiaMissionaria.Text = "Guia:";
            // 
            // lblEstrela
            // 
            this.lblEstrela.AutoSize = true;
            this.lblEstrela.Location = new System.Drawing.Point(558, 117);
            this.lblEstrela.Name = "lblEstrela";
            this.lblEstrela.Size = new System.Drawing.Size(44, 15);
            this.lblEstrela.TabIndex = 16;
            this.lblEstrela.Text = "Estrela:";
            // 
            // lblCavaleiro
            // 
            this.lblCavaleiro.AutoSize = true;
            this.lblCavaleiro.Location = new System.Drawing.Point(456, 43);
            this.lblCavaleiro.Name = "lblCavaleiro";
            this.lblCavaleiro.Size = new System.Drawing.Size(59, 15);
            this.lblCavaleiro.TabIndex = 15;
            this.lblCavaleiro.Text = "Cavaleiro:";
            // 
            // lblMinistro
            // 
            this.lblMinistro.AutoSize = true;
            this.lblMinistro.Location = new System.Drawing.Point(239, 43);
            this.lblMinistro.Name = "lblMinistro";
            this.lblMinistro.Size = new System.Drawing.Size(54, 15);
            this.lblMinistro.TabIndex = 14;
            this.lblMinistro.Text = "Ministro:";
            // 
            // cbBoxTurnoTrabalho
            // 
            this.cbBoxTurnoTrabalho.FormattingEnabled = true;
            this.cbBoxTurnoTrabalho.Location = new System.Drawing.Point(273, 76);
            this.cbBoxTurnoTrabalho.Name = "cbBoxTurnoTrabalho";
            this.cbBoxTurnoTrabalho.Size = new System.Drawing.Size(112, 23);
            this.cbBoxTurnoTrabalho.TabIndex = 6;
            this.cbBoxTurnoTrabalho.Text = "Selecione";
            // 
            // lblTurnoTrabalho
            // 
            this.lblTurnoTrabalho.AutoSize = true;
            this.lblTurnoTrabalho.Location = new System.Drawing.Point(179, 80);
            this.lblTurnoTrabalho.Name = "lblTurnoTrabalho";
            this.lblTurnoTrabalho.Size = new System.Drawing.Size(88, 15);
            this.lblTurnoTrabalho.TabIndex = 12;
            this.lblTurnoTrabalho.Text = "Turno Trabaho:";
            // 
            // cbBoxPovo
            // 
            this.cbBoxPovo.FormattingEnabled = true;
            this.cbBoxPovo.Items.AddRange(new object[] {
            "Inexistente",
            "ABATÃ",
            "AÇANÃ",
            "AÇAY",
            "AMARAY",
            "AMARÊ",
            "ANAÇA",
            "ANAÇUÊ",
            "ANAY",
            "ARACÊ",
            "ARAMÔS",
            "ARIANOS",
            "ARUÃ",
            "ARUAÇA",
            "ARUÇAY",
            "ARYATÃ",
            "CAMUXY",
            "CAPORÃ",
            "CARAPUANA",
            "CARYBÃS",
            "CAYRÃ",
            "CAYRUS",
            "GARACY",
            "GUACY",
            "IBAPORÃ",
            "IPUÃ",
            "IPURÃ",
            "JAÇA",
            "JAÇAY",
            "JAÇUY",
            "JAGUARY",
            "JANATÃ",
            "JAPATÃ",
            "JARANÃ",
            "JARUÃ",
            "JOACY",
            "JURUPY",
            "JURUY",
            "KOAÇÃ",
            "MUAÇUY",
            "MURAY",
            "MURUGY",
            "OMAYÃ",
            "PEGUYS",
            "PEGY",
            "PERY",
            "SUADÃ",
            "TAPIRIS",
            "TAPORÃ",
            "TAPURÃ",
            "TARYMÃ",
            "TUMARÊ",
            "TUPAGY",
            "TUPINAMBÁS",
            "TUPUY",
            "URAY",
            "YACY",
            "YMUCY",
            "YORIMÃ",
            "YTUPORÃ",
            "YUCARÃ",
            "YUMARY",
            "ZANAYS",
            "JUSSAY",
            "YUBATÃ",
            "TAPUÃ",
            "URUANÃ",
            "YPUACY",
            "JURUÃ"});
            this.cbBoxPovo.Location = new System.Drawing.Point(75, 76);
            this.cbBoxPovo.Name = "cbBoxPovo";
            this.cbBoxPovo.Size = new System.Drawing.Size(98, 23);
            this.cbBoxPovo.TabIndex = 5;
            this.cbBoxPovo.Text = "Selecione";
            // 
            // lblPovo
            // 
            this.lblPovo.AutoSize = true;
            this.lblPovo.Location = new System.Drawing.Point(13, 80);
            this.lblPovo.Name = "lblPovo";
            this.lblPovo.Size = new System.Drawing.Size(37, 15);
            this.lblPovo.TabIndex = 10;
            this.lblPovo.Text = "Povo:";
            // 
            // cbBoxTurnoCabalistico
            // 
            this.cbBoxTurnoCabalistico.FormattingEnabled = true;
            this.cbBoxTurnoCabalistico.Items.AddRange(new object[] {
            "Não informado",
            "REILI",
            "DUBALI",
            "SABARANA",
            "DORAGANA"});
            this.cbBoxTurnoCabalistico.Location = new System.Drawing.Point(119, 39);
            this.cbBoxTurnoCabalistico.Name = "cbBoxTurnoCabalistico";
            this.cbBoxTurnoCabalistico.Size = new System.Drawing.Size(114, 23);
            this.cbBoxTurnoCabalistico.TabIndex = 2;
            this.cbBoxTurnoCabalistico.Text = "Selecione";
            // 
            // lblTurnoCabalistico
            // 
            this.lblTurnoCabalistico.AutoSize = true;
            this.lblTurnoCabalistico.Location = new System.Drawing.Point(13, 43);
            this.lblTurnoCabalistico.Name = "lblTurnoCabalistico";
            this.lblTurnoCabalistico.Size = new System.Drawing.Size(100, 15);
            this.lblTurnoCabalistico.TabIndex = 8;
            this.lblTurnoCabalistico.Text = "Turno Cabalístico";
            // 
            // lblTituloCenturia
            // 
            this.lblTituloCenturia.AutoSize = true;
            this.lblTituloCenturia.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))));
            this.lblTituloCenturia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTituloCenturia.Location = new System.Drawing.Point(13, 6);
            this.lblTituloCenturia.Name = "lblTituloCenturia";
            this.lblTituloCenturia.Size = new System.Drawing.Size(142, 15);
            this.lblTituloCenturia.TabIndex = 7;
            this.lblTituloCenturia.Text = "CENTÚRIA E SEGUINTES";
            // 
            // panelElevacao
            // 
            this.panelElevacao.BackColor = System.Drawing.Color.LightCyan;
            this.panelElevacao.Controls.Add(this.lblTituloElevacao);
            this.panelElevacao.Controls.Add(this.cbBoxFalangeMissionaria);
            this.panelElevacao.Controls.Add(this.lblFalangeMissionaria);
            this.panelElevacao.Controls.Add(this.cbBoxFalangeMestrado);
            this.panelElevacao.Controls.Add(this.lblFalangeMestrado);
            this.panelElevacao.Controls.Add(this.cbBoxClassificacaoMestrado);
            this.panelElevacao.Controls.Add(this.lboClassificacaoMestrado);
            this.panelElevacao.Location = new System.Drawing.Point(6, 145);
            this.panelElevacao.Name = "panelElevacao";
            this.panelElevacao.Size = new System.Drawing.Size(190, 186);
            this.panelElevacao.TabIndex = 2;
            // 
            // lblTituloElevacao
            // 
            this.lblTituloElevacao.AutoSize = true;
            this.lblTituloElevacao.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))));
            this.lblTituloElevacao.ForeColor = System.Drawing.Color.Blue;
            this.lblTituloElevacao.Location = new System.Drawing.Point(20, 6);
            this.lblTituloElevacao.Name = "lblTituloElevacao";
            this.lblTituloElevacao.Size = new System.Drawing.Size(138, 15);
            this.lblTituloElevacao.TabIndex = 6;
            this.lblTituloElevacao.Text = "ELEVAÇÃO DE ESPADAS";
            // 
            // cbBoxFalangeMissionaria
            // 
            this.cbBoxFalangeMissionaria.FormattingEnabled = true;
            this.cbBoxFalangeMissionaria.Items.AddRange(new object[] {
            "INEXISTENTE",
            "NITYAMA",
            "NITYAMA MADRUXA",
            "SAMARITANA",
            "GREGA",
            "MAYA",
            "MAGO",
            "PRÍNCIPE MAYA",
            "YURICY",
            "DHARMO-OXINTO",
            "MURUAICY",
            "JAÇANÃ",
            "ARIANA",
            "MADALENA",
            "FRANCISCANA",
            "NARAYAMA",
            "ROCHANA",
            "CAYÇARA",
            "TUPINAMBÁ",
            "CIGANA AGANARA",
            "CIGANA TAGANA",
            "AGULHA ISMÊNIA",
            "NIATRA",
            "APONARA"});
            this.cbBoxFalangeMissionaria.Location = new System.Drawing.Point(20, 148);
            this.cbBoxFalangeMissionaria.Name = "cbBoxFalangeMissionaria";
            this.cbBoxFalangeMissionaria.Size = new System.Drawing.Size(138, 23);
            this.cbBoxFalangeMissionaria.TabIndex = 2;
            this.cbBoxFalangeMissionaria.Text = "Selecione";
            this.cbBoxFalangeMissionaria.SelectedIndexChanged += new System.EventHandler(this.cbBoxFalangeMissionaria_SelectedIndexChanged);
            // 
            // lblFalangeMissionaria
            // 
            this.lblFalangeMissionaria.AutoSize = true;
            this.lblFalangeMissionaria.Location = new System.Drawing.Point(33, 127);
            this.lblFalangeMissionaria.Name = "lblFalangeMissionaria";
            this.lblFalangeMissionaria.Size = new System.Drawing.Size(114, 15);
            this.lblFalangeMissionaria.TabIndex = 4;
            this.lblFalangeMissionaria.Text = "Falange Missionária:";
            // 
            // cbBoxFalangeMestrado
            // 
            this.cbBoxFalangeMestrado.FormattingEnabled = true;
            this.cbBoxFalangeMestrado.Items.AddRange(new object[] {
            "NÃO INFORMADO",
            "ANUNCIAÇÃO",
            "ASCENSÃO",
            "CONSAGRAÇÃO",
            "CRUZADA",
            "DESTE AMANHECER",
            "ESTRELA CANDENTE",
            "REDENÇÃO",
            "RESSURREIÇÃO",
            "SACRAMENTO",
            "SOLAR",
            "SUBLIMAÇÃO",
            "UNIFICAÇÃO",
            "EM BRANCO"});
            this.cbBoxFalangeMestrado.Location = new System.Drawing.Point(20, 98);
            this.cbBoxFalangeMestrado.Name = "cbBoxFalangeMestrado";
            this.cbBoxFalangeMestrado.Size = new System.Drawing.Size(138, 23);
            this.cbBoxFalangeMestrado.TabIndex = 1;
            this.cbBoxFalangeMestrado.Text = "Selecione";
            // 
            // lblFalangeMestrado
            // 
            this.lblFalangeMestrado.AutoSize = true;
            this.lblFalangeMestrado.Location = new System.Drawing.Point(27, 77);
            this.lblFalangeMestrado.Name = "lblFalangeMestrado";
            this.lblFalangeMestrado.Size = new System.Drawing.Size(120, 15);
            this.lblFalangeMestrado.TabIndex = 2;
            this.lblFalangeMestrado.Text = "Falange de Mestrado:";
            // 
            // cbBoxClassificacaoMestrado
            // 
            this.cbBoxClassificacaoMestrado.FormattingEnabled = true;
            this.cbBoxClassificacaoMestrado.Location = new System.Drawing.Point(20, 48);
            this.cbBoxClassificacaoMestrado.Name = "cbBoxClassificacaoMestrado";
            this.cbBoxClassificacaoMestrado.Size = new System.Drawing.Size(138, 23);
            this.cbBoxClassificacaoMestrado.TabIndex = 0;
            this.cbBoxClassificacaoMestrado.Text = "Selecione";
            // 
            // lboClassificacaoMestrado
            // 
            this.lboClassificacaoMestrado.AutoSize = true;
            this.lboClassificacaoMestrado.Location = new System.Drawing.Point(17, 27);
            this.lboClassificacaoMestrado.Name = "lboClassificacaoMestrado";
            this.lboClassificacaoMestrado.Size = new System.Drawing.Size(147, 15);
            this.lboClassificacaoMestrado.TabIndex = 0;
            this.lboClassificacaoMestrado.Text = "Classificação de Mestrado:";
            // 
            // panelDatas
            // 
            this.panelDatas.BackColor = System.Drawing.Color.Azure;
            this.panelDatas.Controls.Add(this.mskDtMinistroGuia);
            this.panelDatas.Controls.Add(this.mskDtCenturia);
            this.panelDatas.Controls.Add(this.lblMinistroGuia);
            this.panelDatas.Controls.Add(this.lblCenturia);
            this.panelDatas.Controls.Add(this.mskDtElevacao);
            this.panelDatas.Controls.Add(this.lblElevacao);
            this.panelDatas.Controls.Add(this.mskDtIniciacao);
            this.panelDatas.Controls.Add(this.lblIniciacao);
            this.panelDatas.Controls.Add(this.mskDtEmplacamento);
            this.panelDatas.Controls.Add(this.lblEmplacamento);
            this.panelDatas.Controls.Add(this.mskDtIngresso);
            this.panelDatas.Controls.Add(this.lblIngresso);
            this.panelDatas.Location = new System.Drawing.Point(6, 97);
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Size = new System.Drawing.Size(902, 42);
            this.panelDatas.TabIndex = 1;
            // 
            // mskDtMinistroGuia
            // 
            this.mskDtMinistroGuia.Location = new System.Drawing.Point(814, 6);
            this.mskDtMinistroGuia.Mask = "00/00/0000";
            this.mskDtMinistroGuia.Name = "mskDtMinistroGuia";
            this.mskDtMinistroGuia.Size = new System.Drawing.Size(70, 23);
            this.mskDtMinistroGuia.TabIndex = 5;
            this.mskDtMinistroGuia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtMinistroGuia.ValidatingType = typeof(System.DateTime);
            // 
            // mskDtCenturia
            // 
            this.mskDtCenturia.Location = new System.Drawing.Point(652, 6);
            this.mskDtCenturia.Mask = "00/00/0000";
            this.mskDtCenturia.Name = "mskDtCenturia";
            this.mskDtCenturia.Size = new System.Drawing.Size(70, 23);
            this.mskDtCenturia.TabIndex = 4;
            this.mskDtCenturia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtCenturia.ValidatingType = typeof(System.DateTime);
            // 
            // lblMinistroGuia
            // 
            this.lblMinistroGuia.AutoSize = true;
            this.lblMinistroGuia.Location = new System.Drawing.Point(728, 10);
            this.lblMinistroGuia.Name = "lblMinistroGuia";
            this.lblMinistroGuia.Size = new System.Drawing.Size(80, 15);
            this.lblMinistroGuia.TabIndex = 9;
            this.lblMinistroGuia.Text = "Ministro/Guia";
            // 
            // lblCenturia
            // 
            this.lblCenturia.AutoSize = true;
            this.lblCenturia.Location = new System.Drawing.Point(591, 10);
            this.lblCenturia.Name = "lblCenturia";
            this.lblCenturia.Size = new System.Drawing.Size(55, 15);
            this.lblCenturia.TabIndex = 8;
            this.lblCenturia.Text = "Centúria:";
            // 
            // mskDtElevacao
            // 
            this.mskDtElevacao.Location = new System.Drawing.Point(515, 6);
            this.mskDtElevacao.Mask = "00/00/0000";
            this.mskDtElevacao.Name = "mskDtElevacao";
            this.mskDtElevacao.Size = new System.Drawing.Size(70, 23);
            this.mskDtElevacao.TabIndex = 3;
            this.mskDtElevacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtElevacao.ValidatingType = typeof(System.DateTime);
            // 
            // lblElevacao
            // 
            this.lblElevacao.AutoSize = true;
            this.lblElevacao.Location = new System.Drawing.Point(453, 10);
            this.lblElevacao.Name = "lblElevacao";
            this.lblElevacao.Size = new System.Drawing.Size(56, 15);
            this.lblElevacao.TabIndex = 6;
            this.lblElevacao.Text = "Elevação:";
            // 
            // mskDtIniciacao
            // 
            this.mskDtIniciacao.Location = new System.Drawing.Point(377, 6);
            this.mskDtIniciacao.Mask = "00/00/0000";
            this.mskDtIniciacao.Name = "mskDtIniciacao";
            this.mskDtIniciacao.Size = new System.Drawing.Size(70, 23);
            this.mskDtIniciacao.TabIndex = 2;
            this.mskDtIniciacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtIniciacao.ValidatingType = typeof(System.DateTime);
            // 
            // lblIniciacao
            // 
            this.lblIniciacao.AutoSize = true;
            this.lblIniciacao.Location = new System.Drawing.Point(314, 10);
            this.lblIniciacao.Name = "lblIniciacao";
            this.lblIniciacao.Size = new System.Drawing.Size(57, 15);
            this.lblIniciacao.TabIndex = 4;
            this.lblIniciacao.Text = "Iniciação:";
            // 
            // mskDtEmplacamento
            // 
            this.mskDtEmplacamento.Location = new System.Drawing.Point(238, 6);
            this.mskDtEmplacamento.Mask = "00/00/0000";
            this.mskDtEmplacamento.Name = "mskDtEmplacamento";
            this.mskDtEmplacamento.Size = new System.Drawing.Size(70, 23);
            this.mskDtEmplacamento.TabIndex = 1;
            this.mskDtEmplacamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtEmplacamento.ValidatingType = typeof(System.DateTime);
            // 
            // lblEmplacamento
            // 
            this.lblEmplacamento.AutoSize = true;
            this.lblEmplacamento.Location = new System.Drawing.Point(142, 10);
            this.lblEmplacamento.Name = "lblEmplacamento";
            this.lblEmplacamento.Size = new System.Drawing.Size(90, 15);
            this.lblEmplacamento.TabIndex = 2;
            this.lblEmplacamento.Text = "Emplacamento:";
            // 
            // mskDtIngresso
            // 
            this.mskDtIngresso.Location = new System.Drawing.Point(66, 6);
            this.mskDtIngresso.Mask = "00/00/0000";
            this.mskDtIngresso.Name = "mskDtIngresso";
            this.mskDtIngresso.Size = new System.Drawing.Size(70, 23);
            this.mskDtIngresso.TabIndex = 0;
            this.mskDtIngresso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDtIngresso.ValidatingType = typeof(System.DateTime);
            // 
            // lblIngresso
            // 
            this.lblIngresso.AutoSize = true;
            this.lblIngresso.Location = new System.Drawing.Point(6, 10);
            this.lblIngresso.Name = "lblIngresso";
            this.lblIngresso.Size = new System.Drawing.Size(54, 15);
            this.lblIngresso.TabIndex = 0;
            this.lblIngresso.Text = "Ingresso:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Ivory;
            this.panel1.Controls.Add(this.cbBoxAdjTransito);
            this.panel1.Controls.Add(this.cbBoxAdjOrigem);
            this.panel1.Controls.Add(this.lblAdjTransito);
            this.panel1.Controls.Add(this.lblAdjOrigem);
            this.panel1.Controls.Add(this.cbBoxTemploOrigem);
            this.panel1.Controls.Add(this.lblTemploOrigem);
            this.panel1.Controls.Add(this.cbBoxTemploAtual);
            this.panel1.Controls.Add(this.lblTemploAtual);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 85);
            this.panel1.TabIndex = 0;
            // 
            // cbBoxAdjTransito
            // 
            this.cbBoxAdjTransito.FormattingEnabled = true;
            this.cbBoxAdjTransito.Location = new System.Drawing.Point(591, 49);
            this.cbBoxAdjTransito.Name = "cbBoxAdjTransito";
            this.cbBoxAdjTransito.Size = new System.Drawing.Size(311, 23);
            this.cbBoxAdjTransito.TabIndex = 3;
            this.cbBoxAdjTransito.Text = "Selecione";
            // 
            // cbBoxAdjOrigem
            // 
            this.cbBoxAdjOrigem.FormattingEnabled = true;
            this.cbBoxAdjOrigem.Location = new System.Drawing.Point(99, 49);
            this.cbBoxAdjOrigem.Name = "cbBoxAdjOrigem";
            this.cbBoxAdjOrigem.Size = new System.Drawing.Size(304, 23);
            this.cbBoxAdjOrigem.TabIndex = 2;
            this.cbBoxAdjOrigem.Text = "Selecione";
            // 
            // lblAdjTransito
            // 
            this.lblAdjTransito.AutoSize = true;
            this.lblAdjTransito.Location = new System.Drawing.Point(492, 53);
            this.lblAdjTransito.Name = "lblAdjTransito";
            this.lblAdjTransito.Size = new System.Drawing.Size(93, 15);
            this.lblAdjTransito.TabIndex = 5;
            this.lblAdjTransito.Text = "Adj Em Trânsito:";
            // 
            // lblAdjOrigem
            // 
            this.lblAdjOrigem.AutoSize = true;
            this.lblAdjOrigem.Location = new System.Drawing.Point(12, 53);
            this.lblAdjOrigem.Name = "lblAdjOrigem";
            this.lblAdjOrigem.Size = new System.Drawing.Size(71, 15);
            this.lblAdjOrigem.TabIndex = 4;
            this.lblAdjOrigem.Text = "Adj Origem:";
            // 
            // cbBoxTemploOrigem
            // 
            this.cbBoxTemploOrigem.FormattingEnabled = true;
            this.cbBoxTemploOrigem.Location = new System.Drawing.Point(591, 9);
            this.cbBoxTemploOrigem.Name = "cbBoxTemploOrigem";
            this.cbBoxTemploOrigem.Size = new System.Drawing.Size(311, 23);
            this.cbBoxTemploOrigem.TabIndex = 1;
            this.cbBoxTemploOrigem.Text = "Selecione";
            // 
            // lblTemploOrigem
            // 
            this.lblTemploOrigem.AutoSize = true;
            this.lblTemploOrigem.Location = new System.Drawing.Point(476, 13);
            this.lblTemploOrigem.Name = "lblTemploOrigem";
            this.lblTemploOrigem.Size = new System.Drawing.Size(109, 15);
            this.lblTemploOrigem.TabIndex = 2;
            this.lblTemploOrigem.Text = "Templo de Origem:";
            // 
            // cbBoxTemploAtual
            // 
            this.cbBoxTemploAtual.FormattingEnabled = true;
            this.cbBoxTemploAtual.Location = new System.Drawing.Point(99, 9);
            this.cbBoxTemploAtual.Name = "cbBoxTemploAtual";
            this.cbBoxTemploAtual.Size = new System.Drawing.Size(304, 23);
            this.cbBoxTemploAtual.TabIndex = 0;
            this.cbBoxTemploAtual.Text = "Selecione";
            this.cbBoxTemploAtual.SelectedIndexChanged += new System.EventHandler(this.cbBoxTemploAtual_SelectedIndexChanged);
            // 
            // lblTemploAtual
            // 
            this.lblTemploAtual.AutoSize = true;
            this.lblTemploAtual.Location = new System.Drawing.Point(12, 13);
            this.lblTemploAtual.Name = "lblTemploAtual";
            this.lblTemploAtual.Size = new System.Drawing.Size(81, 15);
            this.lblTemploAtual.TabIndex = 0;
            this.lblTemploAtual.Text = "Templo Atual:";
            // 
            // tabHistorico
            // 
            this.tabHistorico.Controls.Add(this.cbBoxTemploCenturia);
            this.tabHistorico.Controls.Add(this.lblTemploCenturia);
            this.tabHistorico.Controls.Add(this.panel2);
            this.tabHistorico.Controls.Add(this.panelHistoricoD);
            this.tabHistorico.Location = new System.Drawing.Point(4, 24);
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Size = new System.Drawing.Size(917, 447);
            this.tabHistorico.TabIndex = 2;
            this.tabHistorico.Text = "Histórico";
            this.tabHistorico.UseVisualStyleBackColor = true;
            // 
            // cbBoxTemploCenturia
            // 
            this.cbBoxTemploCenturia.FormattingEnabled = true;
            this.cbBoxTemploCenturia.Location = new System.Drawing.Point(208, 395);
            this.cbBoxTemploCenturia.Name = "cbBoxTemploCenturia";
            this.cbBoxTemploCenturia.Size = new System.Drawing.Size(307, 23);
            this.cbBoxTemploCenturia.TabIndex = 0;
            // 
            // lblTemploCenturia
            // 
            this.lblTemploCenturia.AutoSize = true;
            this.lblTemploCenturia.Location = new System.Drawing.Point(15, 398);
            this.lblTemploCenturia.Name = "lblTemploCenturia";
            this.lblTemploCenturia.Size = new System.Drawing.Size(187, 15);
            this.lblTemploCenturia.TabIndex = 2;
            this.lblTemploCenturia.Text = "Templo onde consagrou Centúria:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.lblDataCavA);
            this.panel2.Controls.Add(this.lblEstrela2V);
            this.panel2.Controls.Add(this.lblElevacaoApara);
            this.panel2.Controls.Add(this.lblIniciacaoApara);
            this.panel2.Controls.Add(this.lblEmplacaApara);
            this.panel2.Controls.Add(this.lblTriagemApara);
            this.panel2.Controls.Add(this.lblClasseMestradoA);
            this.panel2.Controls.Add(this.lblEstrela2Verbo);
            this.panel2.Controls.Add(this.lblCavaleiroA);
            this.panel2.Controls.Add(this.lblDtEstrelaA);
            this.panel2.Controls.Add(this.lblEstrelaA);
            this.panel2.Controls.Add(this.lblDtCavaleiroA);
            this.panel2.Controls.Add(this.labelCavaleiroA);
            this.panel2.Controls.Add(this.cbBoxTemploElevacaoA);
            this.panel2.Controls.Add(this.cbBoxTemploIniciacaoA);
            this.panel2.Controls.Add(this.lblClassedeMestradoA);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.lblDtIniciacaoA);
            this.panel2.Controls.Add(this.lblDtEmplacamentoA);
            this.panel2.Controls.Add(this.lblDtTriagemA);
            this.panel2.Controls.Add(this.lblPanelHistoricoA);
            this.panel2.Location = new System.Drawing.Point(3, 211);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(911, 173);
            this.panel2.TabIndex = 1;
            // 
            // lblDataCavA
            // 
            this.lblDataCavA.AutoSize = true;
            this.lblDataCavA.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblDataCavA.ForeColor = System.Drawing.Color.Blue;
            this.lblDataCavA.Location = new System.Drawing.Point(340, 128);
            this.lblDataCavA.Name = "lblDataCavA";
            this.lblDataCavA.Size = new System.Drawing.Size(37, 14);
            this.lblDataCavA.TabIndex = 39;
            this.lblDataCavA.Text = "_____";
            // 
            // lblEstrela2V
            // 
            this.lblEstrela2V.AutoSize = true;
            this.lblEstrela2V.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblEstrela2V.ForeColor = System.Drawing.Color.Blue;
            this.lblEstrela2V.Location = new System.Drawing.Point(822, 133);
            this.lblEstrela2V.Name = "lblEstrela2V";
            this.lblEstrela2V.Size = new System.Drawing.Size(37, 14);
            this.lblEstrela2V.TabIndex = 38;
            this.lblEstrela2V.Text = "_____";
            // 
            // lblElevacaoApara
            // 
            this.lblElevacaoApara.AutoSize = true;
            this.lblElevacaoApara.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblElevacaoApara.ForeColor = System.Drawing.Color.Blue;
            this.lblElevacaoApara.Location = new System.Drawing.Point(671, 42);
            this.lblElevacaoApara.Name = "lblElevacaoApara";
            this.lblElevacaoApara.Size = new System.Drawing.Size(37, 14);
            this.lblElevacaoApara.TabIndex = 37;
            this.lblElevacaoApara.Text = "_____";
            // 
            // lblIniciacaoApara
            // 
            this.lblIniciacaoApara.AutoSize = true;
            this.lblIniciacaoApara.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblIniciacaoApara.ForeColor = System.Drawing.Color.Blue;
            this.lblIniciacaoApara.Location = new System.Drawing.Point(491, 41);
            this.lblIniciacaoApara.Name = "lblIniciacaoApara";
            this.lblIniciacaoApara.Size = new System.Drawing.Size(37, 14);
            this.lblIniciacaoApara.TabIndex = 36;
            this.lblIniciacaoApara.Text = "_____";
            // 
            // lblEmplacaApara
            // 
            this.lblEmplacaApara.AutoSize = true;
            this.lblEmplacaApara.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblEmplacaApara.ForeColor = System.Drawing.Color.Blue;
            this.lblEmplacaApara.Location = new System.Drawing.Point(299, 42);
            this.lblEmplacaApara.Name = "lblEmplacaApara";
            this.lblEmplacaApara.Size = new System.Drawing.Size(37, 14);
            this.lblEmplacaApara.TabIndex = 35;
            this.lblEmplacaApara.Text = "_____";
            // 
            // lblTriagemApara
            // 
            this.lblTriagemApara.AutoSize = true;
            this.lblTriagemApara.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblTriagemApara.ForeColor = System.Drawing.Color.Blue;
            this.lblTriagemApara.Location = new System.Drawing.Point(98, 42);
            this.lblTriagemApara.Name = "lblTriagemApara";
            this.lblTriagemApara.Size = new System.Drawing.Size(37, 14);
            this.lblTriagemApara.TabIndex = 35;
            this.lblTriagemApara.Text = "_____";
            // 
            // lblClasseMestradoA
            // 
            this.lblClasseMestradoA.AutoSize = true;
            this.lblClasseMestradoA.Font = new System.Drawing.Font("Arial Narrow", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblClasseMestradoA.ForeColor = System.Drawing.Color.Blue;
            this.lblClasseMestradoA.Location = new System.Drawing.Point(773, 85);
            this.lblClasseMestradoA.Name = "lblClasseMestradoA";
            this.lblClasseMestradoA.Size = new System.Drawing.Size(32, 15);
            this.lblClasseMestradoA.TabIndex = 33;
            this.lblClasseMestradoA.Text = "_____";
            // 
            // lblEstrela2Verbo
            // 
            this.lblEstrela2Verbo.AutoSize = true;
            this.lblEstrela2Verbo.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblEstrela2Verbo.ForeColor = System.Drawing.Color.Blue;
            this.lblEstrela2Verbo.Location = new System.Drawing.Point(621, 131);
            this.lblEstrela2Verbo.Name = "lblEstrela2Verbo";
            this.lblEstrela2Verbo.Size = new System.Drawing.Size(37, 14);
            this.lblEstrela2Verbo.TabIndex = 31;
            this.lblEstrela2Verbo.Text = "_____";
            // 
            // lblCavaleiroA
            // 
            this.lblCavaleiroA.AutoSize = true;
            this.lblCavaleiroA.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblCavaleiroA.ForeColor = System.Drawing.Color.Blue;
            this.lblCavaleiroA.Location = new System.Drawing.Point(110, 128);
            this.lblCavaleiroA.Name = "lblCavaleiroA";
            this.lblCavaleiroA.Size = new System.Drawing.Size(37, 14);
            this.lblCavaleiroA.TabIndex = 30;
            this.lblCavaleiroA.Text = "_____";
            // 
            // lblDtEstrelaA
            // 
            this.lblDtEstrelaA.AutoSize = true;
            this.lblDtEstrelaA.Location = new System.Drawing.Point(785, 131);
            this.lblDtEstrelaA.Name = "lblDtEstrelaA";
            this.lblDtEstrelaA.Size = new System.Drawing.Size(34, 15);
            this.lblDtEstrelaA.TabIndex = 28;
            this.lblDtEstrelaA.Text = "Data:";
            // 
            // lblEstrelaA
            // 
            this.lblEstrelaA.AutoSize = true;
            this.lblEstrelaA.Location = new System.Drawing.Point(514, 131);
            this.lblEstrelaA.Name = "lblEstrelaA";
            this.lblEstrelaA.Size = new System.Drawing.Size(98, 15);
            this.lblEstrelaA.TabIndex = 26;
            this.lblEstrelaA.Text = "Estrela Ninfa Lua:";
            // 
            // lblDtCavaleiroA
            // 
            this.lblDtCavaleiroA.AutoSize = true;
            this.lblDtCavaleiroA.Location = new System.Drawing.Point(300, 128);
            this.lblDtCavaleiroA.Name = "lblDtCavaleiroA";
            this.lblDtCavaleiroA.Size = new System.Drawing.Size(34, 15);
            this.lblDtCavaleiroA.TabIndex = 24;
            this.lblDtCavaleiroA.Text = "Data:";
            // 
            // labelCavaleiroA
            // 
            this.labelCavaleiroA.AutoSize = true;
            this.labelCavaleiroA.Location = new System.Drawing.Point(12, 128);
            this.labelCavaleiroA.Name = "labelCavaleiroA";
            this.labelCavaleiroA.Size = new System.Drawing.Size(92, 15);
            this.labelCavaleiroA.TabIndex = 22;
            this.labelCavaleiroA.Text = "Cavaleiro Ajanã:";
            // 
            // cbBoxTemploElevacaoA
            // 
            this.cbBoxTemploElevacaoA.FormattingEnabled = true;
            this.cbBoxTemploElevacaoA.Location = new System.Drawing.Point(444, 82);
            this.cbBoxTemploElevacaoA.Name = "cbBoxTemploElevacaoA";
            this.cbBoxTemploElevacaoA.Size = new System.Drawing.Size(215, 23);
            this.cbBoxTemploElevacaoA.TabIndex = 1;
            // 
            // cbBoxTemploIniciacaoA
            // 
            this.cbBoxTemploIniciacaoA.FormattingEnabled = true;
            this.cbBoxTemploIniciacaoA.Location = new System.Drawing.Point(118, 82);
            this.cbBoxTemploIniciacaoA.Name = "cbBoxTemploIniciacaoA";
            this.cbBoxTemploIniciacaoA.Size = new System.Drawing.Size(215, 23);
            this.cbBoxTemploIniciacaoA.TabIndex = 0;
            // 
            // lblClassedeMestradoA
            // 
            this.lblClassedeMestradoA.AutoSize = true;
            this.lblClassedeMestradoA.Location = new System.Drawing.Point(671, 85);
            this.lblClassedeMestradoA.Name = "lblClassedeMestradoA";
            this.lblClassedeMestradoA.Size = new System.Drawing.Size(96, 15);
            this.lblClassedeMestradoA.TabIndex = 18;
            this.lblClassedeMestradoA.Text = "Classe Mestrado:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(339, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 15);
            this.label6.TabIndex = 17;
            this.label6.Text = "Templo Elevação:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "Templo Iniciação:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(573, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 15);
            this.label8.TabIndex = 14;
            this.label8.Text = "Data Elevação:";
            // 
            // lblDtIniciacaoA
            // 
            this.lblDtIniciacaoA.AutoSize = true;
            this.lblDtIniciacaoA.Location = new System.Drawing.Point(389, 41);
            this.lblDtIniciacaoA.Name = "lblDtIniciacaoA";
            this.lblDtIniciacaoA.Size = new System.Drawing.Size(84, 15);
            this.lblDtIniciacaoA.TabIndex = 12;
            this.lblDtIniciacaoA.Text = "Data Iniciação:";
            // 
            // lblDtEmplacamentoA
            // 
            this.lblDtEmplacamentoA.AutoSize = true;
            this.lblDtEmplacamentoA.Location = new System.Drawing.Point(176, 42);
            this.lblDtEmplacamentoA.Name = "lblDtEmplacamentoA";
            this.lblDtEmplacamentoA.Size = new System.Drawing.Size(117, 15);
            this.lblDtEmplacamentoA.TabIndex = 10;
            this.lblDtEmplacamentoA.Text = "Data Emplacamento:";
            // 
            // lblDtTriagemA
            // 
            this.lblDtTriagemA.AutoSize = true;
            this.lblDtTriagemA.Location = new System.Drawing.Point(12, 42);
            this.lblDtTriagemA.Name = "lblDtTriagemA";
            this.lblDtTriagemA.Size = new System.Drawing.Size(80, 15);
            this.lblDtTriagemA.TabIndex = 9;
            this.lblDtTriagemA.Text = "Data Triagem:";
            // 
            // lblPanelHistoricoA
            // 
            this.lblPanelHistoricoA.AutoSize = true;
            this.lblPanelHistoricoA.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))));
            this.lblPanelHistoricoA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPanelHistoricoA.Location = new System.Drawing.Point(12, 9);
            this.lblPanelHistoricoA.Name = "lblPanelHistoricoA";
            this.lblPanelHistoricoA.Size = new System.Drawing.Size(156, 15);
            this.lblPanelHistoricoA.TabIndex = 8;
            this.lblPanelHistoricoA.Text = "HISTÓRICO COMO APARÁ:";
            // 
            // panelHistoricoD
            // 
            this.panelHistoricoD.BackColor = System.Drawing.Color.Ivory;
            this.panelHistoricoD.Controls.Add(this.lblDataCavD);
            this.panelHistoricoD.Controls.Add(this.lblEstrela3V);
            this.panelHistoricoD.Controls.Add(this.lblElevacaoDoutrinador);
            this.panelHistoricoD.Controls.Add(this.lblIniciacaoDoutrinador);
            this.panelHistoricoD.Controls.Add(this.lblEmplacaDoutrinador);
            this.panelHistoricoD.Controls.Add(this.lblTriagemDoutrinador);
            this.panelHistoricoD.Controls.Add(this.lblClasseMestradoD);
            this.panelHistoricoD.Controls.Add(this.lblEstrela3Verbo);
            this.panelHistoricoD.Controls.Add(this.lblCavaleiroD);
            this.panelHistoricoD.Controls.Add(this.lblDtEstrelaD);
            this.panelHistoricoD.Controls.Add(this.lblEstrelaD);
            this.panelHistoricoD.Controls.Add(this.lblDtCavaleiroD);
            this.panelHistoricoD.Controls.Add(this.labelCavaleiroD);
        }
        #endregion
    }
}
