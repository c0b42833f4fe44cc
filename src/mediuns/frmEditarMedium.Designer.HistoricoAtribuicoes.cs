/*
 * Lays out the history, classification and assignment panels' labels, combo boxes, date-masked
 * boxes and check boxes.
 */
namespace PrireTro.src.mediuns
{
    public partial class frmEditarMedium : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3() {
            // 
            // lblDtIniciacaoA
            // 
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
            this.lblPanelHistoricoA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblPanelHistoricoA.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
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
            this.panelHistoricoD.Controls.Add(this.lblDtEstrela3V);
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
            this.panelHistoricoD.Controls.Add(this.cbBoxTemploElevacaoD);
            this.panelHistoricoD.Controls.Add(this.cbBoxTemploIniciacaoD);
            this.panelHistoricoD.Controls.Add(this.lblClassedeMestradoD);
            this.panelHistoricoD.Controls.Add(this.lblTemploElevacaoD);
            this.panelHistoricoD.Controls.Add(this.lblTemploIniciacaoD);
            this.panelHistoricoD.Controls.Add(this.lblElevacaoD);
            this.panelHistoricoD.Controls.Add(this.lblIniciacaoD);
            this.panelHistoricoD.Controls.Add(this.lblDtEmplacamentoD);
            this.panelHistoricoD.Controls.Add(this.lblDtTriagemD);
            this.panelHistoricoD.Controls.Add(this.lblPanelHistóricoD);
            this.panelHistoricoD.Location = new System.Drawing.Point(3, 20);
            this.panelHistoricoD.Name = "panelHistoricoD";
            this.panelHistoricoD.Size = new System.Drawing.Size(911, 173);
            this.panelHistoricoD.TabIndex = 0;
            // 
            // lblDataCavD
            // 
            this.lblDataCavD.AutoSize = true;
            this.lblDataCavD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDataCavD.ForeColor = System.Drawing.Color.Blue;
            this.lblDataCavD.Location = new System.Drawing.Point(355, 129);
            this.lblDataCavD.Name = "lblDataCavD";
            this.lblDataCavD.Size = new System.Drawing.Size(0, 14);
            this.lblDataCavD.TabIndex = 38;
            // 
            // lblDtEstrela3V
            // 
            this.lblDtEstrela3V.AutoSize = true;
            this.lblDtEstrela3V.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDtEstrela3V.ForeColor = System.Drawing.Color.Blue;
            this.lblDtEstrela3V.Location = new System.Drawing.Point(829, 129);
            this.lblDtEstrela3V.Name = "lblDtEstrela3V";
            this.lblDtEstrela3V.Size = new System.Drawing.Size(0, 14);
            this.lblDtEstrela3V.TabIndex = 37;
            // 
            // lblElevacaoDoutrinador
            // 
            this.lblElevacaoDoutrinador.AutoSize = true;
            this.lblElevacaoDoutrinador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblElevacaoDoutrinador.ForeColor = System.Drawing.Color.Blue;
            this.lblElevacaoDoutrinador.Location = new System.Drawing.Point(662, 42);
            this.lblElevacaoDoutrinador.Name = "lblElevacaoDoutrinador";
            this.lblElevacaoDoutrinador.Size = new System.Drawing.Size(0, 14);
            this.lblElevacaoDoutrinador.TabIndex = 36;
            // 
            // lblIniciacaoDoutrinador
            // 
            this.lblIniciacaoDoutrinador.AutoSize = true;
            this.lblIniciacaoDoutrinador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblIniciacaoDoutrinador.ForeColor = System.Drawing.Color.Blue;
            this.lblIniciacaoDoutrinador.Location = new System.Drawing.Point(479, 42);
            this.lblIniciacaoDoutrinador.Name = "lblIniciacaoDoutrinador";
            this.lblIniciacaoDoutrinador.Size = new System.Drawing.Size(0, 14);
            this.lblIniciacaoDoutrinador.TabIndex = 35;
            // 
            // lblEmplacaDoutrinador
            // 
            this.lblEmplacaDoutrinador.AutoSize = true;
            this.lblEmplacaDoutrinador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblEmplacaDoutrinador.ForeColor = System.Drawing.Color.Blue;
            this.lblEmplacaDoutrinador.Location = new System.Drawing.Point(299, 42);
            this.lblEmplacaDoutrinador.Name = "lblEmplacaDoutrinador";
            this.lblEmplacaDoutrinador.Size = new System.Drawing.Size(0, 14);
            this.lblEmplacaDoutrinador.TabIndex = 34;
            // 
            // lblTriagemDoutrinador
            // 
            this.lblTriagemDoutrinador.AutoSize = true;
            this.lblTriagemDoutrinador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblTriagemDoutrinador.ForeColor = System.Drawing.Color.Blue;
            this.lblTriagemDoutrinador.Location = new System.Drawing.Point(98, 42);
            this.lblTriagemDoutrinador.Name = "lblTriagemDoutrinador";
            this.lblTriagemDoutrinador.Size = new System.Drawing.Size(0, 14);
            this.lblTriagemDoutrinador.TabIndex = 33;
            // 
            // lblClasseMestradoD
            // 
            this.lblClasseMestradoD.AutoSize = true;
            this.lblClasseMestradoD.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblClasseMestradoD.ForeColor = System.Drawing.Color.Blue;
            this.lblClasseMestradoD.Location = new System.Drawing.Point(773, 85);
            this.lblClasseMestradoD.Name = "lblClasseMestradoD";
            this.lblClasseMestradoD.Size = new System.Drawing.Size(0, 15);
            this.lblClasseMestradoD.TabIndex = 32;
            // 
            // lblEstrela3Verbo
            // 
            this.lblEstrela3Verbo.AutoSize = true;
            this.lblEstrela3Verbo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblEstrela3Verbo.ForeColor = System.Drawing.Color.Blue;
            this.lblEstrela3Verbo.Location = new System.Drawing.Point(618, 129);
            this.lblEstrela3Verbo.Name = "lblEstrela3Verbo";
            this.lblEstrela3Verbo.Size = new System.Drawing.Size(0, 14);
            this.lblEstrela3Verbo.TabIndex = 31;
            // 
            // lblCavaleiroD
            // 
            this.lblCavaleiroD.AutoSize = true;
            this.lblCavaleiroD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblCavaleiroD.ForeColor = System.Drawing.Color.Blue;
            this.lblCavaleiroD.Location = new System.Drawing.Point(144, 129);
            this.lblCavaleiroD.Name = "lblCavaleiroD";
            this.lblCavaleiroD.Size = new System.Drawing.Size(0, 14);
            this.lblCavaleiroD.TabIndex = 30;
            // 
            // lblDtEstrelaD
            // 
            this.lblDtEstrelaD.AutoSize = true;
            this.lblDtEstrelaD.Location = new System.Drawing.Point(789, 129);
            this.lblDtEstrelaD.Name = "lblDtEstrelaD";
            this.lblDtEstrelaD.Size = new System.Drawing.Size(34, 15);
            this.lblDtEstrelaD.TabIndex = 28;
            this.lblDtEstrelaD.Text = "Data:";
            // 
            // lblEstrelaD
            // 
            this.lblEstrelaD.AutoSize = true;
            this.lblEstrelaD.Location = new System.Drawing.Point(517, 129);
            this.lblEstrelaD.Name = "lblEstrelaD";
            this.lblEstrelaD.Size = new System.Drawing.Size(95, 15);
            this.lblEstrelaD.TabIndex = 26;
            this.lblEstrelaD.Text = "Estrela Ninfa Sol:";
            // 
            // lblDtCavaleiroD
            // 
            this.lblDtCavaleiroD.AutoSize = true;
            this.lblDtCavaleiroD.Location = new System.Drawing.Point(315, 129);
            this.lblDtCavaleiroD.Name = "lblDtCavaleiroD";
            this.lblDtCavaleiroD.Size = new System.Drawing.Size(34, 15);
            this.lblDtCavaleiroD.TabIndex = 24;
            this.lblDtCavaleiroD.Text = "Data:";
            // 
            // labelCavaleiroD
            // 
            this.labelCavaleiroD.AutoSize = true;
            this.labelCavaleiroD.Location = new System.Drawing.Point(12, 129);
            this.labelCavaleiroD.Name = "labelCavaleiroD";
            this.labelCavaleiroD.Size = new System.Drawing.Size(126, 15);
            this.labelCavaleiroD.TabIndex = 22;
            this.labelCavaleiroD.Text = "Cavaleiro Doutrinador:";
            // 
            // cbBoxTemploElevacaoD
            // 
            this.cbBoxTemploElevacaoD.FormattingEnabled = true;
            this.cbBoxTemploElevacaoD.Location = new System.Drawing.Point(444, 81);
            this.cbBoxTemploElevacaoD.Name = "cbBoxTemploElevacaoD";
            this.cbBoxTemploElevacaoD.Size = new System.Drawing.Size(215, 23);
            this.cbBoxTemploElevacaoD.TabIndex = 66;
            // 
            // cbBoxTemploIniciacaoD
            // 
            this.cbBoxTemploIniciacaoD.FormattingEnabled = true;
            this.cbBoxTemploIniciacaoD.Location = new System.Drawing.Point(118, 81);
            this.cbBoxTemploIniciacaoD.Name = "cbBoxTemploIniciacaoD";
            this.cbBoxTemploIniciacaoD.Size = new System.Drawing.Size(215, 23);
            this.cbBoxTemploIniciacaoD.TabIndex = 65;
            // 
            // lblClassedeMestradoD
            // 
            this.lblClassedeMestradoD.AutoSize = true;
            this.lblClassedeMestradoD.Location = new System.Drawing.Point(671, 85);
            this.lblClassedeMestradoD.Name = "lblClassedeMestradoD";
            this.lblClassedeMestradoD.Size = new System.Drawing.Size(96, 15);
            this.lblClassedeMestradoD.TabIndex = 18;
            this.lblClassedeMestradoD.Text = "Classe Mestrado:";
            // 
            // lblTemploElevacaoD
            // 
            this.lblTemploElevacaoD.AutoSize = true;
            this.lblTemploElevacaoD.Location = new System.Drawing.Point(339, 85);
            this.lblTemploElevacaoD.Name = "lblTemploElevacaoD";
            this.lblTemploElevacaoD.Size = new System.Drawing.Size(99, 15);
            this.lblTemploElevacaoD.TabIndex = 17;
            this.lblTemploElevacaoD.Text = "Templo Elevação:";
            // 
            // lblTemploIniciacaoD
            // 
            this.lblTemploIniciacaoD.AutoSize = true;
            this.lblTemploIniciacaoD.Location = new System.Drawing.Point(12, 85);
            this.lblTemploIniciacaoD.Name = "lblTemploIniciacaoD";
            this.lblTemploIniciacaoD.Size = new System.Drawing.Size(100, 15);
            this.lblTemploIniciacaoD.TabIndex = 16;
            this.lblTemploIniciacaoD.Text = "Templo Iniciação:";
            // 
            // lblElevacaoD
            // 
            this.lblElevacaoD.AutoSize = true;
            this.lblElevacaoD.Location = new System.Drawing.Point(573, 42);
            this.lblElevacaoD.Name = "lblElevacaoD";
            this.lblElevacaoD.Size = new System.Drawing.Size(83, 15);
            this.lblElevacaoD.TabIndex = 14;
            this.lblElevacaoD.Text = "Data Elevação:";
            // 
            // lblIniciacaoD
            // 
            this.lblIniciacaoD.AutoSize = true;
            this.lblIniciacaoD.Location = new System.Drawing.Point(389, 42);
            this.lblIniciacaoD.Name = "lblIniciacaoD";
            this.lblIniciacaoD.Size = new System.Drawing.Size(84, 15);
            this.lblIniciacaoD.TabIndex = 12;
            this.lblIniciacaoD.Text = "Data Iniciação:";
            // 
            // lblDtEmplacamentoD
            // 
            this.lblDtEmplacamentoD.AutoSize = true;
            this.lblDtEmplacamentoD.Location = new System.Drawing.Point(176, 42);
            this.lblDtEmplacamentoD.Name = "lblDtEmplacamentoD";
            this.lblDtEmplacamentoD.Size = new System.Drawing.Size(117, 15);
            this.lblDtEmplacamentoD.TabIndex = 10;
            this.lblDtEmplacamentoD.Text = "Data Emplacamento:";
            // 
            // lblDtTriagemD
            // 
            this.lblDtTriagemD.AutoSize = true;
            this.lblDtTriagemD.Location = new System.Drawing.Point(12, 42);
            this.lblDtTriagemD.Name = "lblDtTriagemD";
            this.lblDtTriagemD.Size = new System.Drawing.Size(80, 15);
            this.lblDtTriagemD.TabIndex = 9;
            this.lblDtTriagemD.Text = "Data Triagem:";
            // 
            // lblPanelHistóricoD
            // 
            this.lblPanelHistóricoD.AutoSize = true;
            this.lblPanelHistóricoD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblPanelHistóricoD.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblPanelHistóricoD.Location = new System.Drawing.Point(12, 9);
            this.lblPanelHistóricoD.Name = "lblPanelHistóricoD";
            this.lblPanelHistóricoD.Size = new System.Drawing.Size(222, 15);
            this.lblPanelHistóricoD.TabIndex = 8;
            this.lblPanelHistóricoD.Text = "HISTÓRICO COMO DOUTRINADOR(A):";
            this.tabClassificacoes.Controls.Add(this.panel4);
            this.tabClassificacoes.Controls.Add(this.panel3);
            this.tabClassificacoes.Location = new System.Drawing.Point(4, 24);
            this.tabClassificacoes.Name = "tabClassificacoes";
            this.tabClassificacoes.Size = new System.Drawing.Size(917, 447);
            this.tabClassificacoes.TabIndex = 3;
            this.tabClassificacoes.Text = "Classificações";
            this.tabClassificacoes.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.cbBoxTemploAjana5);
            this.panel4.Controls.Add(this.cbBoxTemploAjana4);
            this.panel4.Controls.Add(this.cbBoxTemploAjana3);
            this.panel4.Controls.Add(this.cbBoxTemploAjana2);
            this.panel4.Controls.Add(this.cbBoxTemploAjana1);
            this.panel4.Controls.Add(this.lblTemploAjana5);
            this.panel4.Controls.Add(this.lblTemploAjana4);
            this.panel4.Controls.Add(this.lblTemploAjana3);
            this.panel4.Controls.Add(this.lblTemploAjana2);
            this.panel4.Controls.Add(this.lblTemploAjana1);
            this.panel4.Controls.Add(this.mtbDtAjana5);
            this.panel4.Controls.Add(this.mtbDtAjana4);
            this.panel4.Controls.Add(this.mtbDtAjana3);
            this.panel4.Controls.Add(this.mtbDtAjana2);
            this.panel4.Controls.Add(this.mtbDtAjana1);
            this.panel4.Controls.Add(this.lblClassificacaoAjana5);
            this.panel4.Controls.Add(this.lblClassificacaoAjana4);
            this.panel4.Controls.Add(this.lblClassificacaoAjana3);
            this.panel4.Controls.Add(this.lblClassificacaoAjana2);
            this.panel4.Controls.Add(this.lblClassificacaoAjana1);
            this.panel4.Controls.Add(this.lbltituloClassificacoesA);
            this.panel4.Location = new System.Drawing.Point(3, 250);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(911, 192);
            this.panel4.TabIndex = 2;
            // 
            // cbBoxTemploAjana5
            // 
            this.cbBoxTemploAjana5.FormattingEnabled = true;
            this.cbBoxTemploAjana5.Location = new System.Drawing.Point(555, 155);
            this.cbBoxTemploAjana5.Name = "cbBoxTemploAjana5";
            this.cbBoxTemploAjana5.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploAjana5.TabIndex = 92;
            // 
            // cbBoxTemploAjana4
            // 
            this.cbBoxTemploAjana4.FormattingEnabled = true;
            this.cbBoxTemploAjana4.Location = new System.Drawing.Point(555, 125);
            this.cbBoxTemploAjana4.Name = "cbBoxTemploAjana4";
            this.cbBoxTemploAjana4.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploAjana4.TabIndex = 90;
            // 
            // cbBoxTemploAjana3
            // 
            this.cbBoxTemploAjana3.FormattingEnabled = true;
            this.cbBoxTemploAjana3.Location = new System.Drawing.Point(555, 95);
            this.cbBoxTemploAjana3.Name = "cbBoxTemploAjana3";
            this.cbBoxTemploAjana3.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploAjana3.TabIndex = 88;
            // 
            // cbBoxTemploAjana2
            // 
            this.cbBoxTemploAjana2.FormattingEnabled = true;
            this.cbBoxTemploAjana2.Location = new System.Drawing.Point(555, 65);
            this.cbBoxTemploAjana2.Name = "cbBoxTemploAjana2";
            this.cbBoxTemploAjana2.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploAjana2.TabIndex = 86;
            // 
            // cbBoxTemploAjana1
            // 
            this.cbBoxTemploAjana1.FormattingEnabled = true;
            this.cbBoxTemploAjana1.Location = new System.Drawing.Point(555, 35);
            this.cbBoxTemploAjana1.Name = "cbBoxTemploAjana1";
            this.cbBoxTemploAjana1.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploAjana1.TabIndex = 84;
            // 
            // lblTemploAjana5
            // 
            this.lblTemploAjana5.AutoSize = true;
            this.lblTemploAjana5.Location = new System.Drawing.Point(499, 159);
            this.lblTemploAjana5.Name = "lblTemploAjana5";
            this.lblTemploAjana5.Size = new System.Drawing.Size(50, 15);
            this.lblTemploAjana5.TabIndex = 37;
            this.lblTemploAjana5.Text = "Templo:";
            // 
            // lblTemploAjana4
            // 
            this.lblTemploAjana4.AutoSize = true;
            this.lblTemploAjana4.Location = new System.Drawing.Point(499, 129);
            this.lblTemploAjana4.Name = "lblTemploAjana4";
            this.lblTemploAjana4.Size = new System.Drawing.Size(50, 15);
            this.lblTemploAjana4.TabIndex = 36;
            this.lblTemploAjana4.Text = "Templo:";
            // 
            // lblTemploAjana3
            // 
            this.lblTemploAjana3.AutoSize = true;
            this.lblTemploAjana3.Location = new System.Drawing.Point(499, 99);
            this.lblTemploAjana3.Name = "lblTemploAjana3";
            this.lblTemploAjana3.Size = new System.Drawing.Size(50, 15);
            this.lblTemploAjana3.TabIndex = 35;
            this.lblTemploAjana3.Text = "Templo:";
            // 
            // lblTemploAjana2
            // 
            this.lblTemploAjana2.AutoSize = true;
            this.lblTemploAjana2.Location = new System.Drawing.Point(499, 69);
            this.lblTemploAjana2.Name = "lblTemploAjana2";
            this.lblTemploAjana2.Size = new System.Drawing.Size(50, 15);
            this.lblTemploAjana2.TabIndex = 34;
            this.lblTemploAjana2.Text = "Templo:";
            // 
            // lblTemploAjana1
            // 
            this.lblTemploAjana1.AutoSize = true;
            this.lblTemploAjana1.Location = new System.Drawing.Point(499, 39);
            this.lblTemploAjana1.Name = "lblTemploAjana1";
            this.lblTemploAjana1.Size = new System.Drawing.Size(50, 15);
            this.lblTemploAjana1.TabIndex = 33;
            this.lblTemploAjana1.Text = "Templo:";
            // 
            // mtbDtAjana5
            // 
            this.mtbDtAjana5.AccessibleDescription = "";
            this.mtbDtAjana5.Location = new System.Drawing.Point(392, 155);
            this.mtbDtAjana5.Mask = "00/00/0000";
            this.mtbDtAjana5.Name = "mtbDtAjana5";
            this.mtbDtAjana5.Size = new System.Drawing.Size(70, 23);
            this.mtbDtAjana5.TabIndex = 91;
            this.mtbDtAjana5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtAjana5.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtAjana4
            // 
            this.mtbDtAjana4.Location = new System.Drawing.Point(392, 125);
            this.mtbDtAjana4.Mask = "00/00/0000";
            this.mtbDtAjana4.Name = "mtbDtAjana4";
            this.mtbDtAjana4.Size = new System.Drawing.Size(70, 23);
            this.mtbDtAjana4.TabIndex = 89;
            this.mtbDtAjana4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtAjana4.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtAjana3
            // 
            this.mtbDtAjana3.Location = new System.Drawing.Point(392, 95);
            this.mtbDtAjana3.Mask = "00/00/0000";
            this.mtbDtAjana3.Name = "mtbDtAjana3";
            this.mtbDtAjana3.Size = new System.Drawing.Size(70, 23);
            this.mtbDtAjana3.TabIndex = 87;
            this.mtbDtAjana3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtAjana3.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtAjana2
            // 
            this.mtbDtAjana2.Location = new System.Drawing.Point(392, 65);
            this.mtbDtAjana2.Mask = "00/00/0000";
            this.mtbDtAjana2.Name = "mtbDtAjana2";
            this.mtbDtAjana2.Size = new System.Drawing.Size(70, 23);
            this.mtbDtAjana2.TabIndex = 85;
            this.mtbDtAjana2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtAjana2.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtAjana1
            // 
            this.mtbDtAjana1.Location = new System.Drawing.Point(392, 35);
            this.mtbDtAjana1.Mask = "00/00/0000";
            this.mtbDtAjana1.Name = "mtbDtAjana1";
            this.mtbDtAjana1.Size = new System.Drawing.Size(70, 23);
            this.mtbDtAjana1.TabIndex = 83;
            this.mtbDtAjana1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtAjana1.ValidatingType = typeof(System.DateTime);
            // 
            // lblClassificacaoAjana5
            // 
            this.lblClassificacaoAjana5.AutoSize = true;
            this.lblClassificacaoAjana5.Location = new System.Drawing.Point(12, 159);
            this.lblClassificacaoAjana5.Name = "lblClassificacaoAjana5";
            this.lblClassificacaoAjana5.Size = new System.Drawing.Size(322, 15);
            this.lblClassificacaoAjana5.TabIndex = 13;
            this.lblClassificacaoAjana5.Text = "5º Yurê Adjunto Koatay 108 Vancares Raio Ajanã Rama 2000:";
            // 
            // lblClassificacaoAjana4
            // 
            this.lblClassificacaoAjana4.AutoSize = true;
            this.lblClassificacaoAjana4.Location = new System.Drawing.Point(12, 129);
            this.lblClassificacaoAjana4.Name = "lblClassificacaoAjana4";
            this.lblClassificacaoAjana4.Size = new System.Drawing.Size(343, 15);
            this.lblClassificacaoAjana4.TabIndex = 12;
            this.lblClassificacaoAjana4.Text = "5º Yurê Adjunto Koatay 108 Cautanenses Raio Ajanã Rama 2000:";
            // 
            // lblClassificacaoAjana3
            // 
            this.lblClassificacaoAjana3.AutoSize = true;
            this.lblClassificacaoAjana3.Location = new System.Drawing.Point(12, 99);
            this.lblClassificacaoAjana3.Name = "lblClassificacaoAjana3";
            this.lblClassificacaoAjana3.Size = new System.Drawing.Size(316, 15);
            this.lblClassificacaoAjana3.TabIndex = 11;
            this.lblClassificacaoAjana3.Text = "5º Yurê Adjunto Koatay 108 Cautanenses Raio Rama Ajanã:";
            // 
            // lblClassificacaoAjana2
            // 
            this.lblClassificacaoAjana2.AutoSize = true;
            this.lblClassificacaoAjana2.Location = new System.Drawing.Point(12, 69);
            this.lblClassificacaoAjana2.Name = "lblClassificacaoAjana2";
            this.lblClassificacaoAjana2.Size = new System.Drawing.Size(302, 15);
            this.lblClassificacaoAjana2.TabIndex = 10;
            this.lblClassificacaoAjana2.Text = "5º Yurê Adjunto Regente Cautanenses Raio Rama Ajanã:";
            // 
            // lblClassificacaoAjana1
            // 
            this.lblClassificacaoAjana1.AutoSize = true;
            this.lblClassificacaoAjana1.Location = new System.Drawing.Point(12, 39);
            this.lblClassificacaoAjana1.Name = "lblClassificacaoAjana1";
            this.lblClassificacaoAjana1.Size = new System.Drawing.Size(297, 15);
            this.lblClassificacaoAjana1.TabIndex = 9;
            this.lblClassificacaoAjana1.Text = "5º Yurê Raio Autorizado Cautanenses Raio Rama Ajanã:";
            // 
            // lbltituloClassificacoesA
            // 
            this.lbltituloClassificacoesA.AutoSize = true;
            this.lbltituloClassificacoesA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lbltituloClassificacoesA.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbltituloClassificacoesA.Location = new System.Drawing.Point(12, 9);
            this.lbltituloClassificacoesA.Name = "lbltituloClassificacoesA";
            this.lbltituloClassificacoesA.Size = new System.Drawing.Size(184, 15);
            this.lbltituloClassificacoesA.TabIndex = 8;
            this.lbltituloClassificacoesA.Text = "CLASSIFICAÇÕES COMO AJANÃ:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Ivory;
            this.panel3.Controls.Add(this.cbBoxTemploArcanos);
            this.panel3.Controls.Add(this.cbBoxTemploJaguar5);
            this.panel3.Controls.Add(this.cbBoxTemploJaguar4);
            this.panel3.Controls.Add(this.cbBoxTemploJaguar3);
            this.panel3.Controls.Add(this.cbBoxTemploJaguar2);
            this.panel3.Controls.Add(this.cbBoxTemploJaguar1);
            this.panel3.Controls.Add(this.lblTemploArcanos);
            this.panel3.Controls.Add(this.lblTemploJaguar5);
            this.panel3.Controls.Add(this.lblTemploJaguar4);
            this.panel3.Controls.Add(this.lblTemploJaguar3);
            this.panel3.Controls.Add(this.lblTemploJaguar2);
            this.panel3.Controls.Add(this.lblTemploJaguar1);
            this.panel3.Controls.Add(this.cbBoxArcanosAutPor);
            this.panel3.Controls.Add(this.mtbDtJaguarArcanos);
            this.panel3.Controls.Add(this.mtbDtJaguar5);
            this.panel3.Controls.Add(this.mtbDtJaguar4);
            this.panel3.Controls.Add(this.mtbDtJaguar3);
            this.panel3.Controls.Add(this.mtbDtJaguar2);
            this.panel3.Controls.Add(this.mtbDtJaguar1);
            this.panel3.Controls.Add(this.lblArcanosAutorizadoPor);
            this.panel3.Controls.Add(this.lblClassificacaoJaguarArcanos);
            this.panel3.Controls.Add(this.lblClassificacaoJaguar5);
            this.panel3.Controls.Add(this.lblClassificacaoJaguar4);
            this.panel3.Controls.Add(this.lblClassificacaoJaguar3);
            this.panel3.Controls.Add(this.lblClassificacaoJaguar2);
            this.panel3.Controls.Add(this.lblClassificacaoJaguar1);
            this.panel3.Controls.Add(this.lbltituloClassificacoesD);
            this.panel3.Location = new System.Drawing.Point(3, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(911, 246);
            this.panel3.TabIndex = 1;
            // 
            // cbBoxTemploArcanos
            // 
            this.cbBoxTemploArcanos.FormattingEnabled = true;
            this.cbBoxTemploArcanos.Location = new System.Drawing.Point(555, 185);
            this.cbBoxTemploArcanos.Name = "cbBoxTemploArcanos";
            this.cbBoxTemploArcanos.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploArcanos.TabIndex = 81;
            // 
            // cbBoxTemploJaguar5
            // 
            this.cbBoxTemploJaguar5.FormattingEnabled = true;
            this.cbBoxTemploJaguar5.Location = new System.Drawing.Point(555, 155);
            this.cbBoxTemploJaguar5.Name = "cbBoxTemploJaguar5";
            this.cbBoxTemploJaguar5.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploJaguar5.TabIndex = 79;
            // 
            // cbBoxTemploJaguar4
            // 
            this.cbBoxTemploJaguar4.FormattingEnabled = true;
            this.cbBoxTemploJaguar4.Location = new System.Drawing.Point(555, 125);
            this.cbBoxTemploJaguar4.Name = "cbBoxTemploJaguar4";
            this.cbBoxTemploJaguar4.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploJaguar4.TabIndex = 77;
            // 
            // cbBoxTemploJaguar3
            // 
            this.cbBoxTemploJaguar3.FormattingEnabled = true;
            this.cbBoxTemploJaguar3.Location = new System.Drawing.Point(555, 95);
            this.cbBoxTemploJaguar3.Name = "cbBoxTemploJaguar3";
            this.cbBoxTemploJaguar3.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploJaguar3.TabIndex = 75;
            // 
            // cbBoxTemploJaguar2
            // 
            this.cbBoxTemploJaguar2.FormattingEnabled = true;
            this.cbBoxTemploJaguar2.Location = new System.Drawing.Point(555, 65);
            this.cbBoxTemploJaguar2.Name = "cbBoxTemploJaguar2";
            this.cbBoxTemploJaguar2.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploJaguar2.TabIndex = 73;
            // 
            // cbBoxTemploJaguar1
            // 
            this.cbBoxTemploJaguar1.FormattingEnabled = true;
            this.cbBoxTemploJaguar1.Location = new System.Drawing.Point(555, 35);
            this.cbBoxTemploJaguar1.Name = "cbBoxTemploJaguar1";
            this.cbBoxTemploJaguar1.Size = new System.Drawing.Size(353, 23);
            this.cbBoxTemploJaguar1.TabIndex = 71;
            // 
            // lblTemploArcanos
            // 
            this.lblTemploArcanos.AutoSize = true;
            this.lblTemploArcanos.Location = new System.Drawing.Point(499, 189);
            this.lblTemploArcanos.Name = "lblTemploArcanos";
            this.lblTemploArcanos.Size = new System.Drawing.Size(50, 15);
            this.lblTemploArcanos.TabIndex = 38;
            this.lblTemploArcanos.Text = "Templo:";
            // 
            // lblTemploJaguar5
            // 
            this.lblTemploJaguar5.AutoSize = true;
            this.lblTemploJaguar5.Location = new System.Drawing.Point(499, 159);
            this.lblTemploJaguar5.Name = "lblTemploJaguar5";
            this.lblTemploJaguar5.Size = new System.Drawing.Size(50, 15);
            this.lblTemploJaguar5.TabIndex = 37;
            this.lblTemploJaguar5.Text = "Templo:";
            // 
            // lblTemploJaguar4
            // 
            this.lblTemploJaguar4.AutoSize = true;
            this.lblTemploJaguar4.Location = new System.Drawing.Point(499, 129);
            this.lblTemploJaguar4.Name = "lblTemploJaguar4";
            this.lblTemploJaguar4.Size = new System.Drawing.Size(50, 15);
            this.lblTemploJaguar4.TabIndex = 36;
            this.lblTemploJaguar4.Text = "Templo:";
            // 
            // lblTemploJaguar3
            // 
            this.lblTemploJaguar3.AutoSize = true;
            this.lblTemploJaguar3.Location = new System.Drawing.Point(499, 99);
            this.lblTemploJaguar3.Name = "lblTemploJaguar3";
            this.lblTemploJaguar3.Size = new System.Drawing.Size(50, 15);
            this.lblTemploJaguar3.TabIndex = 35;
            this.lblTemploJaguar3.Text = "Templo:";
            // 
            // lblTemploJaguar2
            // 
            this.lblTemploJaguar2.AutoSize = true;
            this.lblTemploJaguar2.Location = new System.Drawing.Point(499, 69);
            this.lblTemploJaguar2.Name = "lblTemploJaguar2";
            this.lblTemploJaguar2.Size = new System.Drawing.Size(50, 15);
            this.lblTemploJaguar2.TabIndex = 34;
            this.lblTemploJaguar2.Text = "Templo:";
            // 
            // lblTemploJaguar1
            // 
            this.lblTemploJaguar1.AutoSize = true;
            this.lblTemploJaguar1.Location = new System.Drawing.Point(499, 39);
            this.lblTemploJaguar1.Name = "lblTemploJaguar1";
            this.lblTemploJaguar1.Size = new System.Drawing.Size(50, 15);
            this.lblTemploJaguar1.TabIndex = 33;
            this.lblTemploJaguar1.Text = "Templo:";
            // 
            // cbBoxArcanosAutPor
            // 
            this.cbBoxArcanosAutPor.FormattingEnabled = true;
            this.cbBoxArcanosAutPor.Location = new System.Drawing.Point(159, 215);
            this.cbBoxArcanosAutPor.Name = "cbBoxArcanosAutPor";
            this.cbBoxArcanosAutPor.Size = new System.Drawing.Size(205, 23);
            this.cbBoxArcanosAutPor.TabIndex = 82;
            // 
            // mtbDtJaguarArcanos
            // 
            this.mtbDtJaguarArcanos.Location = new System.Drawing.Point(392, 185);
            this.mtbDtJaguarArcanos.Mask = "00/00/0000";
            this.mtbDtJaguarArcanos.Name = "mtbDtJaguarArcanos";
            this.mtbDtJaguarArcanos.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguarArcanos.TabIndex = 80;
            this.mtbDtJaguarArcanos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguarArcanos.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtJaguar5
            // 
            this.mtbDtJaguar5.Location = new System.Drawing.Point(392, 155);
            this.mtbDtJaguar5.Mask = "00/00/0000";
            this.mtbDtJaguar5.Name = "mtbDtJaguar5";
            this.mtbDtJaguar5.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguar5.TabIndex = 78;
            this.mtbDtJaguar5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguar5.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtJaguar4
            // 
            this.mtbDtJaguar4.Location = new System.Drawing.Point(392, 125);
            this.mtbDtJaguar4.Mask = "00/00/0000";
            this.mtbDtJaguar4.Name = "mtbDtJaguar4";
            this.mtbDtJaguar4.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguar4.TabIndex = 76;
            this.mtbDtJaguar4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguar4.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtJaguar3
            // 
            this.mtbDtJaguar3.Location = new System.Drawing.Point(392, 95);
            this.mtbDtJaguar3.Mask = "00/00/0000";
            this.mtbDtJaguar3.Name = "mtbDtJaguar3";
            this.mtbDtJaguar3.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguar3.TabIndex = 74;
            this.mtbDtJaguar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguar3.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtJaguar2
            // 
            this.mtbDtJaguar2.Location = new System.Drawing.Point(392, 65);
            this.mtbDtJaguar2.Mask = "00/00/0000";
            this.mtbDtJaguar2.Name = "mtbDtJaguar2";
            this.mtbDtJaguar2.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguar2.TabIndex = 72;
            this.mtbDtJaguar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguar2.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDtJaguar1
            // 
            this.mtbDtJaguar1.Location = new System.Drawing.Point(392, 35);
            this.mtbDtJaguar1.Mask = "00/00/0000";
            this.mtbDtJaguar1.Name = "mtbDtJaguar1";
            this.mtbDtJaguar1.Size = new System.Drawing.Size(70, 23);
            this.mtbDtJaguar1.TabIndex = 70;
            this.mtbDtJaguar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDtJaguar1.ValidatingType = typeof(System.DateTime);
            // 
            // lblArcanosAutorizadoPor
            // 
            this.lblArcanosAutorizadoPor.AutoSize = true;
            this.lblArcanosAutorizadoPor.Location = new System.Drawing.Point(12, 219);
            this.lblArcanosAutorizadoPor.Name = "lblArcanosAutorizadoPor";
            this.lblArcanosAutorizadoPor.Size = new System.Drawing.Size(141, 15);
            this.lblArcanosAutorizadoPor.TabIndex = 15;
            this.lblArcanosAutorizadoPor.Text = "Consagrado Arcanos por:";
            // 
            // lblClassificacaoJaguarArcanos
            // 
            this.lblClassificacaoJaguarArcanos.AutoSize = true;
            this.lblClassificacaoJaguarArcanos.Location = new System.Drawing.Point(12, 189);
            this.lblClassificacaoJaguarArcanos.Name = "lblClassificacaoJaguarArcanos";
            this.lblClassificacaoJaguarArcanos.Size = new System.Drawing.Size(352, 15);
            this.lblClassificacaoJaguarArcanos.TabIndex = 14;
            this.lblClassificacaoJaguarArcanos.Text = "Adj Koatay 108 Herdeiro 7º Raio Adjuração ARCANOS Rama 2000:";
            // 
            // lblClassificacaoJaguar5
            // 
            this.lblClassificacaoJaguar5.AutoSize = true;
            this.lblClassificacaoJaguar5.Location = new System.Drawing.Point(12, 159);
            this.lblClassificacaoJaguar5.Name = "lblClassificacaoJaguar5";
            this.lblClassificacaoJaguar5.Size = new System.Drawing.Size(186, 15);
            this.lblClassificacaoJaguar5.TabIndex = 13;
            this.lblClassificacaoJaguar5.Text = "Trino Solitário (Iramar ou Juremá):";
            // 
            // lblClassificacaoJaguar4
            // 
            this.lblClassificacaoJaguar4.AutoSize = true;
            this.lblClassificacaoJaguar4.Location = new System.Drawing.Point(12, 129);
            this.lblClassificacaoJaguar4.Name = "lblClassificacaoJaguar4";
            this.lblClassificacaoJaguar4.Size = new System.Drawing.Size(370, 15);
            this.lblClassificacaoJaguar4.TabIndex = 12;
            this.lblClassificacaoJaguar4.Text = "Adj Koatay 108 Herdeiro Triada Harpásios Raio Adjuração Rama 2000:";
            // 
            // lblClassificacaoJaguar3
            // 
            this.lblClassificacaoJaguar3.AutoSize = true;
            this.lblClassificacaoJaguar3.Location = new System.Drawing.Point(12, 99);
            this.lblClassificacaoJaguar3.Name = "lblClassificacaoJaguar3";
            this.lblClassificacaoJaguar3.Size = new System.Drawing.Size(294, 15);
            this.lblClassificacaoJaguar3.TabIndex = 11;
            this.lblClassificacaoJaguar3.Text = "Adj Koatay 108 Triada Harpásios Raio Rama Adjuração:";
            // 
            // lblClassificacaoJaguar2
            // 
            this.lblClassificacaoJaguar2.AutoSize = true;
            this.lblClassificacaoJaguar2.Location = new System.Drawing.Point(12, 69);
            this.lblClassificacaoJaguar2.Name = "lblClassificacaoJaguar2";
            this.lblClassificacaoJaguar2.Size = new System.Drawing.Size(336, 15);
            this.lblClassificacaoJaguar2.TabIndex = 10;
            this.lblClassificacaoJaguar2.Text = "Adjunto Regente Koatay 108 Taumantes Raio Rama Adjuração:";
            // 
            // lblClassificacaoJaguar1
            // 
            this.lblClassificacaoJaguar1.AutoSize = true;
            this.lblClassificacaoJaguar1.Location = new System.Drawing.Point(12, 39);
            this.lblClassificacaoJaguar1.Name = "lblClassificacaoJaguar1";
            this.lblClassificacaoJaguar1.Size = new System.Drawing.Size(311, 15);
            this.lblClassificacaoJaguar1.TabIndex = 9;
            this.lblClassificacaoJaguar1.Text = "Sétimo Raio Autorizado Taumantes Raio Rama Adjuração:";
            // 
            // lbltituloClassificacoesD
            // 
            this.lbltituloClassificacoesD.AutoSize = true;
            this.lbltituloClassificacoesD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lbltituloClassificacoesD.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbltituloClassificacoesD.Location = new System.Drawing.Point(12, 9);
            this.lbltituloClassificacoesD.Name = "lbltituloClassificacoesD";
            this.lbltituloClassificacoesD.Size = new System.Drawing.Size(251, 15);
            this.lbltituloClassificacoesD.TabIndex = 8;
            this.lbltituloClassificacoesD.Text = "CLASSIFICAÇÕES COMO DOUTRINADOR(A):";
            // 
            // tabAtribuicoes
            // 
            this.tabAtribuicoes.BackColor = System.Drawing.Color.LightBlue;
            this.tabAtribuicoes.Controls.Add(this.checkBoxCulturaAjana);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCulturaCondessa);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCulturaK108);
            this.tabAtribuicoes.Controls.Add(this.checkBoxJanda);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCoordenadora);
            this.tabAtribuicoes.Controls.Add(this.checkBoxTrinoSardyos);
            this.tabAtribuicoes.Controls.Add(this.checkBoxDevas);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCmtJanata);
            this.tabAtribuicoes.Controls.Add(this.checkBoxRecepcionista);
            this.tabAtribuicoes.Controls.Add(this.checkBoxLancaVermelha);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCmtTrabalhos);
            this.tabAtribuicoes.Controls.Add(this.checkBoxAdjPovo);
            this.tabAtribuicoes.Controls.Add(this.checkBoxCoordenador);
            this.tabAtribuicoes.Location = new System.Drawing.Point(4, 24);
            this.tabAtribuicoes.Name = "tabAtribuicoes";
            this.tabAtribuicoes.Size = new System.Drawing.Size(917, 447);
            this.tabAtribuicoes.TabIndex = 4;
            this.tabAtribuicoes.Text = "Atribuições";
            // 
            // checkBoxCulturaAjana
            // 
            this.checkBoxCulturaAjana.AutoSize = true;
            this.checkBoxCulturaAjana.Location = new System.Drawing.Point(606, 48);
            this.checkBoxCulturaAjana.Name = "checkBoxCulturaAjana";
            this.checkBoxCulturaAjana.Size = new System.Drawing.Size(114, 19);
            this.checkBoxCulturaAjana.TabIndex = 96;
            this.checkBoxCulturaAjana.Text = "Cultura de Ajanã";
            this.checkBoxCulturaAjana.UseVisualStyleBackColor = true;
            // 
            // checkBoxCulturaCondessa
            // 
            this.checkBoxCulturaCondessa.AutoSize = true;
            this.checkBoxCulturaCondessa.Location = new System.Drawing.Point(34, 95);
            this.checkBoxCulturaCondessa.Name = "checkBoxCulturaCondessa";
            this.checkBoxCulturaCondessa.Size = new System.Drawing.Size(119, 19);
            this.checkBoxCulturaCondessa.TabIndex = 97;
            this.checkBoxCulturaCondessa.Text = "Cultura Condessa";
            this.checkBoxCulturaCondessa.UseVisualStyleBackColor = true;
            // 
            // checkBoxCulturaK108
            // 
            this.checkBoxCulturaK108.AutoSize = true;
            this.checkBoxCulturaK108.Location = new System.Drawing.Point(269, 95);
            this.checkBoxCulturaK108.Name = "checkBoxCulturaK108";
            this.checkBoxCulturaK108.Size = new System.Drawing.Size(125, 19);
            this.checkBoxCulturaK108.TabIndex = 98;
            this.checkBoxCulturaK108.Text = "Cultura Koatay 108";
            this.checkBoxCulturaK108.UseVisualStyleBackColor = true;
            // 
            // checkBoxJanda
            // 
            this.checkBoxJanda.AutoSize = true;
            this.checkBoxJanda.Location = new System.Drawing.Point(269, 145);
            this.checkBoxJanda.Name = "checkBoxJanda";
            this.checkBoxJanda.Size = new System.Drawing.Size(88, 19);
            this.checkBoxJanda.TabIndex = 105;
            this.checkBoxJanda.Text = "Ninfa Janda";
            this.checkBoxJanda.UseVisualStyleBackColor = true;
            // 
            // checkBoxCoordenadora
            // 
            this.checkBoxCoordenadora.AutoSize = true;
            this.checkBoxCoordenadora.Location = new System.Drawing.Point(34, 145);
            this.checkBoxCoordenadora.Name = "checkBoxCoordenadora";
            this.checkBoxCoordenadora.Size = new System.Drawing.Size(102, 19);
            this.checkBoxCoordenadora.TabIndex = 104;
            this.checkBoxCoordenadora.Text = "Coordenadora";
            this.checkBoxCoordenadora.UseVisualStyleBackColor = true;
            // 
            // checkBoxTrinoSardyos
            // 
            this.checkBoxTrinoSardyos.AutoSize = true;
            this.checkBoxTrinoSardyos.Location = new System.Drawing.Point(428, 48);
            this.checkBoxTrinoSardyos.Name = "checkBoxTrinoSardyos";
            this.checkBoxTrinoSardyos.Size = new System.Drawing.Size(97, 19);
            this.checkBoxTrinoSardyos.TabIndex = 95;
            this.checkBoxTrinoSardyos.Text = "Trino Sardyos";
            this.checkBoxTrinoSardyos.UseVisualStyleBackColor = true;
            // 
            // checkBoxDevas
            // 
            this.checkBoxDevas.AutoSize = true;
            this.checkBoxDevas.Location = new System.Drawing.Point(34, 48);
            this.checkBoxDevas.Name = "checkBoxDevas";
            this.checkBoxDevas.Size = new System.Drawing.Size(116, 19);
            this.checkBoxDevas.TabIndex = 93;
            this.checkBoxDevas.Text = "Filho(a) de Devas";
            this.checkBoxDevas.UseVisualStyleBackColor = true;
            // 
            // checkBoxCmtJanata
            // 
            this.checkBoxCmtJanata.AutoSize = true;
            this.checkBoxCmtJanata.Location = new System.Drawing.Point(269, 120);
            this.checkBoxCmtJanata.Name = "checkBoxCmtJanata";
            this.checkBoxCmtJanata.Size = new System.Drawing.Size(131, 19);
            this.checkBoxCmtJanata.TabIndex = 100;
        }
        #endregion
    }
}
