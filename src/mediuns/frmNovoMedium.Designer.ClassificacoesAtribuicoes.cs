using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireTro.src.mediuns
{
    public partial class frmNovoMedium : Form
    {
        private void InitializeComponentPart3()
        {
            panelHistoricoD.Controls.Add(cbBoxTemploElevacaoD);
            panelHistoricoD.Controls.Add(cbBoxTemploIniciacaoD);
            panelHistoricoD.Controls.Add(lblClassedeMestradoD);
            panelHistoricoD.Controls.Add(lblTemploElevacaoD);
            panelHistoricoD.Controls.Add(lblTemploIniciacaoD);
            panelHistoricoD.Controls.Add(lblElevacaoD);
            panelHistoricoD.Controls.Add(lblIniciacaoD);
            panelHistoricoD.Controls.Add(lblDtEmplacamentoD);
            panelHistoricoD.Controls.Add(lblDtTriagemD);
            panelHistoricoD.Controls.Add(lblPanelHistóricoD);
            panelHistoricoD.Location = new Point(3, 20);
            panelHistoricoD.Name = "panelHistoricoD";
            panelHistoricoD.Size = new Size(911, 173);
            panelHistoricoD.TabIndex = 0;
            // 
            // lblDataCavD
            // 
            lblDataCavD.AutoSize = true;
            lblDataCavD.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblDataCavD.ForeColor = Color.Blue;
            lblDataCavD.Location = new Point(355, 129);
            lblDataCavD.Name = "lblDataCavD";
            lblDataCavD.Size = new Size(37, 14);
            lblDataCavD.TabIndex = 38;
            lblDataCavD.Text = "_____";
            // 
            // lblEstrela3V
            // 
            lblEstrela3V.AutoSize = true;
            lblEstrela3V.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblEstrela3V.ForeColor = Color.Blue;
            lblEstrela3V.Location = new Point(829, 129);
            lblEstrela3V.Name = "lblEstrela3V";
            lblEstrela3V.Size = new Size(37, 14);
            lblEstrela3V.TabIndex = 37;
            lblEstrela3V.Text = "_____";
            // 
            // lblElevacaoDoutrinador
            // 
            lblElevacaoDoutrinador.AutoSize = true;
            lblElevacaoDoutrinador.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblElevacaoDoutrinador.ForeColor = Color.Blue;
            lblElevacaoDoutrinador.Location = new Point(662, 42);
            lblElevacaoDoutrinador.Name = "lblElevacaoDoutrinador";
            lblElevacaoDoutrinador.Size = new Size(37, 14);
            lblElevacaoDoutrinador.TabIndex = 36;
            lblElevacaoDoutrinador.Text = "_____";
            // 
            // lblIniciacaoDoutrinador
            // 
            lblIniciacaoDoutrinador.AutoSize = true;
            lblIniciacaoDoutrinador.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblIniciacaoDoutrinador.ForeColor = Color.Blue;
            lblIniciacaoDoutrinador.Location = new Point(479, 42);
            lblIniciacaoDoutrinador.Name = "lblIniciacaoDoutrinador";
            lblIniciacaoDoutrinador.Size = new Size(37, 14);
            lblIniciacaoDoutrinador.TabIndex = 35;
            lblIniciacaoDoutrinador.Text = "_____";
            // 
            // lblEmplacaDoutrinador
            // 
            lblEmplacaDoutrinador.AutoSize = true;
            lblEmplacaDoutrinador.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblEmplacaDoutrinador.ForeColor = Color.Blue;
            lblEmplacaDoutrinador.Location = new Point(299, 42);
            lblEmplacaDoutrinador.Name = "lblEmplacaDoutrinador";
            lblEmplacaDoutrinador.Size = new Size(37, 14);
            lblEmplacaDoutrinador.TabIndex = 34;
            lblEmplacaDoutrinador.Text = "_____";
            // 
            // lblTriagemDoutrinador
            // 
            lblTriagemDoutrinador.AutoSize = true;
            lblTriagemDoutrinador.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblTriagemDoutrinador.ForeColor = Color.Blue;
            lblTriagemDoutrinador.Location = new Point(98, 42);
            lblTriagemDoutrinador.Name = "lblTriagemDoutrinador";
            lblTriagemDoutrinador.Size = new Size(37, 14);
            lblTriagemDoutrinador.TabIndex = 33;
            lblTriagemDoutrinador.Text = "_____";
            // 
            // lblClasseMestradoD
            // 
            lblClasseMestradoD.AutoSize = true;
            lblClasseMestradoD.Font = new Font("Arial Narrow", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblClasseMestradoD.ForeColor = Color.Blue;
            lblClasseMestradoD.Location = new Point(773, 85);
            lblClasseMestradoD.Name = "lblClasseMestradoD";
            lblClasseMestradoD.Size = new Size(32, 15);
            lblClasseMestradoD.TabIndex = 32;
            lblClasseMestradoD.Text = "_____";
            // 
            // lblEstrela3Verbo
            // 
            lblEstrela3Verbo.AutoSize = true;
            lblEstrela3Verbo.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblEstrela3Verbo.ForeColor = Color.Blue;
            lblEstrela3Verbo.Location = new Point(618, 129);
            lblEstrela3Verbo.Name = "lblEstrela3Verbo";
            lblEstrela3Verbo.Size = new Size(37, 14);
            lblEstrela3Verbo.TabIndex = 31;
            lblEstrela3Verbo.Text = "_____";
            // 
            // lblCavaleiroD
            // 
            lblCavaleiroD.AutoSize = true;
            lblCavaleiroD.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            lblCavaleiroD.ForeColor = Color.Blue;
            lblCavaleiroD.Location = new Point(144, 129);
            lblCavaleiroD.Name = "lblCavaleiroD";
            lblCavaleiroD.Size = new Size(37, 14);
            lblCavaleiroD.TabIndex = 30;
            lblCavaleiroD.Text = "_____";
            // 
            // lblDtEstrelaD
            // 
            lblDtEstrelaD.AutoSize = true;
            lblDtEstrelaD.Location = new Point(789, 129);
            lblDtEstrelaD.Name = "lblDtEstrelaD";
            lblDtEstrelaD.Size = new Size(34, 15);
            lblDtEstrelaD.TabIndex = 28;
            lblDtEstrelaD.Text = "Data:";
            // 
            // lblEstrelaD
            // 
            lblEstrelaD.AutoSize = true;
            lblEstrelaD.Location = new Point(517, 129);
            lblEstrelaD.Name = "lblEstrelaD";
            lblEstrelaD.Size = new Size(95, 15);
            lblEstrelaD.TabIndex = 26;
            lblEstrelaD.Text = "Estrela Ninfa Sol:";
            // 
            // lblDtCavaleiroD
            // 
            lblDtCavaleiroD.AutoSize = true;
            lblDtCavaleiroD.Location = new Point(315, 129);
            lblDtCavaleiroD.Name = "lblDtCavaleiroD";
            lblDtCavaleiroD.Size = new Size(34, 15);
            lblDtCavaleiroD.TabIndex = 24;
            lblDtCavaleiroD.Text = "Data:";
            // 
            // labelCavaleiroD
            // 
            labelCavaleiroD.AutoSize = true;
            labelCavaleiroD.Location = new Point(12, 129);
            labelCavaleiroD.Name = "labelCavaleiroD";
            labelCavaleiroD.Size = new Size(126, 15);
            labelCavaleiroD.TabIndex = 22;
            labelCavaleiroD.Text = "Cavaleiro Doutrinador:";
            // 
            // cbBoxTemploElevacaoD
            // 
            cbBoxTemploElevacaoD.FormattingEnabled = true;
            cbBoxTemploElevacaoD.Location = new Point(444, 81);
            cbBoxTemploElevacaoD.Name = "cbBoxTemploElevacaoD";
            cbBoxTemploElevacaoD.Size = new Size(215, 23);
            cbBoxTemploElevacaoD.TabIndex = 1;
            // 
            // cbBoxTemploIniciacaoD
            // 
            cbBoxTemploIniciacaoD.FormattingEnabled = true;
            cbBoxTemploIniciacaoD.Location = new Point(118, 81);
            cbBoxTemploIniciacaoD.Name = "cbBoxTemploIniciacaoD";
            cbBoxTemploIniciacaoD.Size = new Size(215, 23);
            cbBoxTemploIniciacaoD.TabIndex = 0;
            // 
            // lblClassedeMestradoD
            // 
            lblClassedeMestradoD.AutoSize = true;
            lblClassedeMestradoD.Location = new Point(671, 85);
            lblClassedeMestradoD.Name = "lblClassedeMestradoD";
            lblClassedeMestradoD.Size = new Size(96, 15);
            lblClassedeMestradoD.TabIndex = 18;
            lblClassedeMestradoD.Text = "Classe Mestrado:";
            // 
            // lblTemploElevacaoD
            // 
            lblTemploElevacaoD.AutoSize = true;
            lblTemploElevacaoD.Location = new Point(339, 85);
            lblTemploElevacaoD.Name = "lblTemploElevacaoD";
            lblTemploElevacaoD.Size = new Size(99, 15);
            lblTemploElevacaoD.TabIndex = 17;
            lblTemploElevacaoD.Text = "Templo Elevação:";
            // 
            // lblTemploIniciacaoD
            // 
            lblTemploIniciacaoD.AutoSize = true;
            lblTemploIniciacaoD.Location = new Point(12, 85);
            lblTemploIniciacaoD.Name = "lblTemploIniciacaoD";
            lblTemploIniciacaoD.Size = new Size(100, 15);
            lblTemploIniciacaoD.TabIndex = 16;
            lblTemploIniciacaoD.Text = "Templo Iniciação:";
            // 
            // lblElevacaoD
            // 
            lblElevacaoD.AutoSize = true;
            lblElevacaoD.Location = new Point(573, 42);
            lblElevacaoD.Name = "lblElevacaoD";
            lblElevacaoD.Size = new Size(83, 15);
            lblElevacaoD.TabIndex = 14;
            lblElevacaoD.Text = "Data Elevação:";
            // 
            // lblIniciacaoD
            // 
            lblIniciacaoD.AutoSize = true;
            lblIniciacaoD.Location = new Point(389, 42);
            lblIniciacaoD.Name = "lblIniciacaoD";
            lblIniciacaoD.Size = new Size(84, 15);
            lblIniciacaoD.TabIndex = 12;
            lblIniciacaoD.Text = "Data Iniciação:";
            // 
            // lblDtEmplacamentoD
            // 
            lblDtEmplacamentoD.AutoSize = true;
            lblDtEmplacamentoD.Location = new Point(176, 42);
            lblDtEmplacamentoD.Name = "lblDtEmplacamentoD";
            lblDtEmplacamentoD.Size = new Size(117, 15);
            lblDtEmplacamentoD.TabIndex = 10;
            lblDtEmplacamentoD.Text = "Data Emplacamento:";
            // 
            // lblDtTriagemD
            // 
            lblDtTriagemD.AutoSize = true;
            lblDtTriagemD.Location = new Point(12, 42);
            lblDtTriagemD.Name = "lblDtTriagemD";
            lblDtTriagemD.Size = new Size(80, 15);
            lblDtTriagemD.TabIndex = 9;
            lblDtTriagemD.Text = "Data Triagem:";
            // 
            // lblPanelHistóricoD
            // 
            lblPanelHistóricoD.AutoSize = true;
            lblPanelHistóricoD.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            lblPanelHistóricoD.ForeColor = Color.FromArgb(0, 0, 192);
            lblPanelHistóricoD.Location = new Point(12, 9);
            lblPanelHistóricoD.Name = "lblPanelHistóricoD";
            lblPanelHistóricoD.Size = new Size(222, 15);
            lblPanelHistóricoD.TabIndex = 8;
            lblPanelHistóricoD.Text = "HISTÓRICO COMO DOUTRINADOR(A):";
            // 
            // tabClassificacoes
            // 
            tabClassificacoes.Controls.Add(panel4);
            tabClassificacoes.Controls.Add(panel3);
            tabClassificacoes.Location = new Point(4, 24);
            tabClassificacoes.Name = "tabClassificacoes";
            tabClassificacoes.Size = new Size(917, 447);
            tabClassificacoes.TabIndex = 3;
            tabClassificacoes.Text = "Classificações";
            tabClassificacoes.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.BackColor = Color.Gainsboro;
            panel4.Controls.Add(cbBoxTemploAjana5);
            panel4.Controls.Add(cbBoxTemploAjana4);
            panel4.Controls.Add(cbBoxTemploAjana3);
            panel4.Controls.Add(cbBoxTemploAjana2);
            panel4.Controls.Add(cbBoxTemploAjana1);
            panel4.Controls.Add(lblTemploAjana5);
            panel4.Controls.Add(lblTemploAjana4);
            panel4.Controls.Add(lblTemploAjana3);
            panel4.Controls.Add(lblTemploAjana2);
            panel4.Controls.Add(lblTemploAjana1);
            panel4.Controls.Add(mskDtAjana5);
            panel4.Controls.Add(mskDtAjana4);
            panel4.Controls.Add(mskDtAjana3);
            panel4.Controls.Add(mskDtAjana2);
            panel4.Controls.Add(mskDtAjana1);
            panel4.Controls.Add(lblClassificacaoAjana5);
            panel4.Controls.Add(lblClassificacaoAjana4);
            panel4.Controls.Add(lblClassificacaoAjana3);
            panel4.Controls.Add(lblClassificacaoAjana2);
            panel4.Controls.Add(lblClassificacaoAjana1);
            panel4.Controls.Add(lbltituloClassificacoesA);
            panel4.Location = new Point(3, 250);
            panel4.Name = "panel4";
            panel4.Size = new Size(911, 192);
            panel4.TabIndex = 2;
            // 
            // cbBoxTemploAjana5
            // 
            cbBoxTemploAjana5.FormattingEnabled = true;
            cbBoxTemploAjana5.Location = new Point(555, 155);
            cbBoxTemploAjana5.Name = "cbBoxTemploAjana5";
            cbBoxTemploAjana5.Size = new Size(353, 23);
            cbBoxTemploAjana5.TabIndex = 9;
            // 
            // cbBoxTemploAjana4
            // 
            cbBoxTemploAjana4.FormattingEnabled = true;
            cbBoxTemploAjana4.Location = new Point(555, 125);
            cbBoxTemploAjana4.Name = "cbBoxTemploAjana4";
            cbBoxTemploAjana4.Size = new Size(353, 23);
            cbBoxTemploAjana4.TabIndex = 7;
            // 
            // cbBoxTemploAjana3
            // 
            cbBoxTemploAjana3.FormattingEnabled = true;
            cbBoxTemploAjana3.Location = new Point(555, 95);
            cbBoxTemploAjana3.Name = "cbBoxTemploAjana3";
            cbBoxTemploAjana3.Size = new Size(353, 23);
            cbBoxTemploAjana3.TabIndex = 5;
            // 
            // cbBoxTemploAjana2
            // 
            cbBoxTemploAjana2.FormattingEnabled = true;
            cbBoxTemploAjana2.Location = new Point(555, 65);
            cbBoxTemploAjana2.Name = "cbBoxTemploAjana2";
            cbBoxTemploAjana2.Size = new Size(353, 23);
            cbBoxTemploAjana2.TabIndex = 3;
            // 
            // cbBoxTemploAjana1
            // 
            cbBoxTemploAjana1.FormattingEnabled = true;
            cbBoxTemploAjana1.Location = new Point(555, 35);
            cbBoxTemploAjana1.Name = "cbBoxTemploAjana1";
            cbBoxTemploAjana1.Size = new Size(353, 23);
            cbBoxTemploAjana1.TabIndex = 1;
            // 
            // lblTemploAjana5
            // 
            lblTemploAjana5.AutoSize = true;
            lblTemploAjana5.Location = new Point(499, 159);
            lblTemploAjana5.Name = "lblTemploAjana5";
            lblTemploAjana5.Size = new Size(50, 15);
            lblTemploAjana5.TabIndex = 37;
            lblTemploAjana5.Text = "Templo:";
            // 
            // lblTemploAjana4
            // 
            lblTemploAjana4.AutoSize = true;
            lblTemploAjana4.Location = new Point(499, 129);
            lblTemploAjana4.Name = "lblTemploAjana4";
            lblTemploAjana4.Size = new Size(50, 15);
            lblTemploAjana4.TabIndex = 36;
            lblTemploAjana4.Text = "Templo:";
            // 
            // lblTemploAjana3
            // 
            lblTemploAjana3.AutoSize = true;
            lblTemploAjana3.Location = new Point(499, 99);
            lblTemploAjana3.Name = "lblTemploAjana3";
            lblTemploAjana3.Size = new Size(50, 15);
            lblTemploAjana3.TabIndex = 35;
            lblTemploAjana3.Text = "Templo:";
            // 
            // lblTemploAjana2
            // 
            lblTemploAjana2.AutoSize = true;
            lblTemploAjana2.Location = new Point(499, 69);
            lblTemploAjana2.Name = "lblTemploAjana2";
            lblTemploAjana2.Size = new Size(50, 15);
            lblTemploAjana2.TabIndex = 34;
            lblTemploAjana2.Text = "Templo:";
            // 
            // lblTemploAjana1
            // 
            lblTemploAjana1.AutoSize = true;
            lblTemploAjana1.Location = new Point(499, 39);
            lblTemploAjana1.Name = "lblTemploAjana1";
            lblTemploAjana1.Size = new Size(50, 15);
            lblTemploAjana1.TabIndex = 33;
            lblTemploAjana1.Text = "Templo:";
            // 
            // mskDtAjana5
            // 
            mskDtAjana5.AccessibleDescription = "";
            mskDtAjana5.Location = new Point(392, 155);
            mskDtAjana5.Mask = "00/00/0000";
            mskDtAjana5.Name = "mskDtAjana5";
            mskDtAjana5.Size = new Size(70, 23);
            mskDtAjana5.TabIndex = 8;
            mskDtAjana5.TextAlign = HorizontalAlignment.Center;
            mskDtAjana5.ValidatingType = typeof(DateTime);
            // 
            // mskDtAjana4
            // 
            mskDtAjana4.Location = new Point(392, 125);
            mskDtAjana4.Mask = "00/00/0000";
            mskDtAjana4.Name = "mskDtAjana4";
            mskDtAjana4.Size = new Size(70, 23);
            mskDtAjana4.TabIndex = 6;
            mskDtAjana4.TextAlign = HorizontalAlignment.Center;
            mskDtAjana4.ValidatingType = typeof(DateTime);
            // 
            // mskDtAjana3
            // 
            mskDtAjana3.Location = new Point(392, 95);
            mskDtAjana3.Mask = "00/00/0000";
            mskDtAjana3.Name = "mskDtAjana3";
            mskDtAjana3.Size = new Size(70, 23);
            mskDtAjana3.TabIndex = 4;
            mskDtAjana3.TextAlign = HorizontalAlignment.Center;
            mskDtAjana3.ValidatingType = typeof(DateTime);
            // 
            // mskDtAjana2
            // 
            mskDtAjana2.Location = new Point(392, 65);
            mskDtAjana2.Mask = "00/00/0000";
            mskDtAjana2.Name = "mskDtAjana2";
            mskDtAjana2.Size = new Size(70, 23);
            mskDtAjana2.TabIndex = 2;
            mskDtAjana2.TextAlign = HorizontalAlignment.Center;
            mskDtAjana2.ValidatingType = typeof(DateTime);
            // 
            // mskDtAjana1
            // 
            mskDtAjana1.Location = new Point(392, 35);
            mskDtAjana1.Mask = "00/00/0000";
            mskDtAjana1.Name = "mskDtAjana1";
            mskDtAjana1.Size = new Size(70, 23);
            mskDtAjana1.TabIndex = 0;
            mskDtAjana1.TextAlign = HorizontalAlignment.Center;
            mskDtAjana1.ValidatingType = typeof(DateTime);
            // 
            // lblClassificacaoAjana5
            // 
            lblClassificacaoAjana5.AutoSize = true;
            lblClassificacaoAjana5.Location = new Point(12, 159);
            lblClassificacaoAjana5.Name = "lblClassificacaoAjana5";
            lblClassificacaoAjana5.Size = new Size(322, 15);
            lblClassificacaoAjana5.TabIndex = 13;
            lblClassificacaoAjana5.Text = "5º Yurê Adjunto Koatay 108 Vancares Raio Ajanã Rama 2000:";
            // 
            // lblClassificacaoAjana4
            // 
            lblClassificacaoAjana4.AutoSize = true;
            lblClassificacaoAjana4.Location = new Point(12, 129);
            lblClassificacaoAjana4.Name = "lblClassificacaoAjana4";
            lblClassificacaoAjana4.Size = new Size(343, 15);
            lblClassificacaoAjana4.TabIndex = 12;
            lblClassificacaoAjana4.Text = "5º Yurê Adjunto Koatay 108 Cautanenses Raio Ajanã Rama 2000:";
            // 
            // lblClassificacaoAjana3
            // 
            lblClassificacaoAjana3.AutoSize = true;
            lblClassificacaoAjana3.Location = new Point(12, 99);
            lblClassificacaoAjana3.Name = "lblClassificacaoAjana3";
            lblClassificacaoAjana3.Size = new Size(316, 15);
            lblClassificacaoAjana3.TabIndex = 11;
            lblClassificacaoAjana3.Text = "5º Yurê Adjunto Koatay 108 Cautanenses Raio Rama Ajanã:";
            // 
            // lblClassificacaoAjana2
            // 
            lblClassificacaoAjana2.AutoSize = true;
            lblClassificacaoAjana2.Location = new Point(12, 69);
            lblClassificacaoAjana2.Name = "lblClassificacaoAjana2";
            lblClassificacaoAjana2.Size = new Size(302, 15);
            lblClassificacaoAjana2.TabIndex = 10;
            lblClassificacaoAjana2.Text = "5º Yurê Adjunto Regente Cautanenses Raio Rama Ajanã:";
            // 
            // lblClassificacaoAjana1
            // 
            lblClassificacaoAjana1.AutoSize = true;
            lblClassificacaoAjana1.Location = new Point(12, 39);
            lblClassificacaoAjana1.Name = "lblClassificacaoAjana1";
            lblClassificacaoAjana1.Size = new Size(297, 15);
            lblClassificacaoAjana1.TabIndex = 9;
            lblClassificacaoAjana1.Text = "5º Yurê Raio Autorizado Cautanenses Raio Rama Ajanã:";
            // 
            // lbltituloClassificacoesA
            // 
            lbltituloClassificacoesA.AutoSize = true;
            lbltituloClassificacoesA.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            lbltituloClassificacoesA.ForeColor = Color.FromArgb(0, 0, 192);
            lbltituloClassificacoesA.Location = new Point(12, 9);
            lbltituloClassificacoesA.Name = "lbltituloClassificacoesA";
            lbltituloClassificacoesA.Size = new Size(184, 15);
            lbltituloClassificacoesA.TabIndex = 8;
            lbltituloClassificacoesA.Text = "CLASSIFICAÇÕES COMO AJANÃ:";
            // 
            // panel3
            // 
            panel3.BackColor = Color.Ivory;
            panel3.Controls.Add(cbBoxTemploArcanos);
            panel3.Controls.Add(cbBoxTemploJaguar5);
            panel3.Controls.Add(cbBoxTemploJaguar4);
            panel3.Controls.Add(cbBoxTemploJaguar3);
            panel3.Controls.Add(cbBoxTemploJaguar2);
            panel3.Controls.Add(cbBoxTemploJaguar1);
            panel3.Controls.Add(lblTemploArcanos);
            panel3.Controls.Add(lblTemploJaguar5);
            panel3.Controls.Add(lblTemploJaguar4);
            panel3.Controls.Add(lblTemploJaguar3);
            panel3.Controls.Add(lblTemploJaguar2);
            panel3.Controls.Add(lblTemploJaguar1);
            panel3.Controls.Add(cbBoxArcanosAutPor);
            panel3.Controls.Add(mskDtJaguarArcanos);
            panel3.Controls.Add(mskDtJaguar5);
            panel3.Controls.Add(mskDtJaguar4);
            panel3.Controls.Add(mskDtJaguar3);
            panel3.Controls.Add(mskDtJaguar2);
            panel3.Controls.Add(mskDtJaguar1);
            panel3.Controls.Add(lblArcanosAutorizadoPor);
            panel3.Controls.Add(lblClassificacaoJaguarArcanos);
            panel3.Controls.Add(lblClassificacaoJaguar5);
            panel3.Controls.Add(lblClassificacaoJaguar4);
            panel3.Controls.Add(lblClassificacaoJaguar3);
            panel3.Controls.Add(lblClassificacaoJaguar2);
            panel3.Controls.Add(lblClassificacaoJaguar1);
            panel3.Controls.Add(lbltituloClassificacoesD);
            panel3.Location = new Point(3, 1);
            panel3.Name = "panel3";
            panel3.Size = new Size(911, 246);
            panel3.TabIndex = 1;
            // 
            // cbBoxTemploArcanos
            // 
            cbBoxTemploArcanos.FormattingEnabled = true;
            cbBoxTemploArcanos.Location = new Point(555, 185);
            cbBoxTemploArcanos.Name = "cbBoxTemploArcanos";
            cbBoxTemploArcanos.Size = new Size(353, 23);
            cbBoxTemploArcanos.TabIndex = 11;
            // 
            // cbBoxTemploJaguar5
            // 
            cbBoxTemploJaguar5.FormattingEnabled = true;
            cbBoxTemploJaguar5.Location = new Point(555, 155);
            cbBoxTemploJaguar5.Name = "cbBoxTemploJaguar5";
            cbBoxTemploJaguar5.Size = new Size(353, 23);
            cbBoxTemploJaguar5.TabIndex = 9;
            // 
            // cbBoxTemploJaguar4
            // 
            cbBoxTemploJaguar4.FormattingEnabled = true;
            cbBoxTemploJaguar4.Location = new Point(555, 125);
            cbBoxTemploJaguar4.Name = "cbBoxTemploJaguar4";
            cbBoxTemploJaguar4.Size = new Size(353, 23);
            cbBoxTemploJaguar4.TabIndex = 7;
            // 
            // cbBoxTemploJaguar3
            // 
            cbBoxTemploJaguar3.FormattingEnabled = true;
            cbBoxTemploJaguar3.Location = new Point(555, 95);
            cbBoxTemploJaguar3.Name = "cbBoxTemploJaguar3";
            cbBoxTemploJaguar3.Size = new Size(353, 23);
            cbBoxTemploJaguar3.TabIndex = 5;
            // 
            // cbBoxTemploJaguar2
            // 
            cbBoxTemploJaguar2.FormattingEnabled = true;
            cbBoxTemploJaguar2.Location = new Point(555, 65);
            cbBoxTemploJaguar2.Name = "cbBoxTemploJaguar2";
            cbBoxTemploJaguar2.Size = new Size(353, 23);
            cbBoxTemploJaguar2.TabIndex = 3;
            // 
            // cbBoxTemploJaguar1
            // 
            cbBoxTemploJaguar1.FormattingEnabled = true;
            cbBoxTemploJaguar1.Location = new Point(555, 35);
            cbBoxTemploJaguar1.Name = "cbBoxTemploJaguar1";
            cbBoxTemploJaguar1.Size = new Size(353, 23);
            cbBoxTemploJaguar1.TabIndex = 1;
            // 
            // lblTemploArcanos
            // 
            lblTemploArcanos.AutoSize = true;
            lblTemploArcanos.Location = new Point(499, 189);
            lblTemploArcanos.Name = "lblTemploArcanos";
            lblTemploArcanos.Size = new Size(50, 15);
            lblTemploArcanos.TabIndex = 38;
            lblTemploArcanos.Text = "Templo:";
            // 
            // lblTemploJaguar5
            // 
            lblTemploJaguar5.AutoSize = true;
            lblTemploJaguar5.Location = new Point(499, 159);
            lblTemploJaguar5.Name = "lblTemploJaguar5";
            lblTemploJaguar5.Size = new Size(50, 15);
            lblTemploJaguar5.TabIndex = 37;
            lblTemploJaguar5.Text = "Templo:";
            // 
            // lblTemploJaguar4
            // 
            lblTemploJaguar4.AutoSize = true;
            lblTemploJaguar4.Location = new Point(499, 129);
            lblTemploJaguar4.Name = "lblTemploJaguar4";
            lblTemploJaguar4.Size = new Size(50, 15);
            lblTemploJaguar4.TabIndex = 36;
            lblTemploJaguar4.Text = "Templo:";
            // 
            // lblTemploJaguar3
            // 
            lblTemploJaguar3.AutoSize = true;
            lblTemploJaguar3.Location = new Point(499, 99);
            lblTemploJaguar3.Name = "lblTemploJaguar3";
            lblTemploJaguar3.Size = new Size(50, 15);
            lblTemploJaguar3.TabIndex = 35;
            lblTemploJaguar3.Text = "Templo:";
            // 
            // lblTemploJaguar2
            // 
            lblTemploJaguar2.AutoSize = true;
            lblTemploJaguar2.Location = new Point(499, 69);
            lblTemploJaguar2.Name = "lblTemploJaguar2";
            lblTemploJaguar2.Size = new Size(50, 15);
            lblTemploJaguar2.TabIndex = 34;
            lblTemploJaguar2.Text = "Templo:";
            // 
            // lblTemploJaguar1
            // 
            lblTemploJaguar1.AutoSize = true;
            lblTemploJaguar1.Location = new Point(499, 39);
            lblTemploJaguar1.Name = "lblTemploJaguar1";
            lblTemploJaguar1.Size = new Size(50, 15);
            lblTemploJaguar1.TabIndex = 33;
            lblTemploJaguar1.Text = "Templo:";
            // 
            // cbBoxArcanosAutPor
            // 
            cbBoxArcanosAutPor.FormattingEnabled = true;
            cbBoxArcanosAutPor.Location = new Point(159, 215);
            cbBoxArcanosAutPor.Name = "cbBoxArcanosAutPor";
            cbBoxArcanosAutPor.Size = new Size(205, 23);
            cbBoxArcanosAutPor.TabIndex = 12;
            // 
            // mskDtJaguarArcanos
            // 
            mskDtJaguarArcanos.Location = new Point(392, 185);
            mskDtJaguarArcanos.Mask = "00/00/0000";
            mskDtJaguarArcanos.Name = "mskDtJaguarArcanos";
            mskDtJaguarArcanos.Size = new Size(70, 23);
            mskDtJaguarArcanos.TabIndex = 10;
            mskDtJaguarArcanos.TextAlign = HorizontalAlignment.Center;
            mskDtJaguarArcanos.ValidatingType = typeof(DateTime);
            // 
            // mskDtJaguar5
            // 
            mskDtJaguar5.Location = new Point(392, 155);
            mskDtJaguar5.Mask = "00/00/0000";
            mskDtJaguar5.Name = "mskDtJaguar5";
            mskDtJaguar5.Size = new Size(70, 23);
            mskDtJaguar5.TabIndex = 8;
            mskDtJaguar5.TextAlign = HorizontalAlignment.Center;
            mskDtJaguar5.ValidatingType = typeof(DateTime);
            // 
            // mskDtJaguar4
            // 
            mskDtJaguar4.Location = new Point(392, 125);
            mskDtJaguar4.Mask = "00/00/0000";
            mskDtJaguar4.Name = "mskDtJaguar4";
            mskDtJaguar4.Size = new Size(70, 23);
            mskDtJaguar4.TabIndex = 6;
            mskDtJaguar4.TextAlign = HorizontalAlignment.Center;
            mskDtJaguar4.ValidatingType = typeof(DateTime);
            // 
            // mskDtJaguar3
            // 
            mskDtJaguar3.Location = new Point(392, 95);
            mskDtJaguar3.Mask = "00/00/0000";
            mskDtJaguar3.Name = "mskDtJaguar3";
            mskDtJaguar3.Size = new Size(70, 23);
            mskDtJaguar3.TabIndex = 4;
            mskDtJaguar3.TextAlign = HorizontalAlignment.Center;
            mskDtJaguar3.ValidatingType = typeof(DateTime);
            // 
            // mskDtJaguar2
            // 
            mskDtJaguar2.Location = new Point(392, 65);
            mskDtJaguar2.Mask = "00/00/0000";
            mskDtJaguar2.Name = "mskDtJaguar2";
            mskDtJaguar2.Size = new Size(70, 23);
            mskDtJaguar2.TabIndex = 2;
            mskDtJaguar2.TextAlign = HorizontalAlignment.Center;
            mskDtJaguar2.ValidatingType = typeof(DateTime);
            // 
            // mskDtJaguar1
            // 
            mskDtJaguar1.Location = new Point(392, 35);
            mskDtJaguar1.Mask = "00/00/0000";
            mskDtJaguar1.Name = "mskDtJaguar1";
            mskDtJaguar1.Size = new Size(70, 23);
            mskDtJaguar1.TabIndex = 0;
            mskDtJaguar1.TextAlign = HorizontalAlignment.Center;
            mskDtJaguar1.ValidatingType = typeof(DateTime);
            // 
            // lblArcanosAutorizadoPor
            // 
            lblArcanosAutorizadoPor.AutoSize = true;
            lblArcanosAutorizadoPor.Location = new Point(12, 219);
            lblArcanosAutorizadoPor.Name = "lblArcanosAutorizadoPor";
            lblArcanosAutorizadoPor.Size = new Size(141, 15);
            lblArcanosAutorizadoPor.TabIndex = 15;
            lblArcanosAutorizadoPor.Text = "Consagrado Arcanos por:";
            // 
            // lblClassificacaoJaguarArcanos
            // 
            lblClassificacaoJaguarArcanos.AutoSize = true;
            lblClassificacaoJaguarArcanos.Location = new Point(12, 189);
            lblClassificacaoJaguarArcanos.Name = "lblClassificacaoJaguarArcanos";
            lblClassificacaoJaguarArcanos.Size = new Size(352, 15);
            lblClassificacaoJaguarArcanos.TabIndex = 14;
            lblClassificacaoJaguarArcanos.Text = "Adj Koatay 108 Herdeiro 7º Raio Adjuração ARCANOS Rama 2000:";
            // 
            // lblClassificacaoJaguar5
            // 
            lblClassificacaoJaguar5.AutoSize = true;
            lblClassificacaoJaguar5.Location = new Point(12, 159);
            lblClassificacaoJaguar5.Name = "lblClassificacaoJaguar5";
            lblClassificacaoJaguar5.Size = new Size(186, 15);
            lblClassificacaoJaguar5.TabIndex = 13;
            lblClassificacaoJaguar5.Text = "Trino Solitário (Iramar ou Juremá):";
            // 
            // lblClassificacaoJaguar4
            // 
            lblClassificacaoJaguar4.AutoSize = true;
            lblClassificacaoJaguar4.Location = new Point(12, 129);
            lblClassificacaoJaguar4.Name = "lblClassificacaoJaguar4";
            lblClassificacaoJaguar4.Size = new Size(370, 15);
            lblClassificacaoJaguar4.TabIndex = 12;
            lblClassificacaoJaguar4.Text = "Adj Koatay 108 Herdeiro Triada Harpásios Raio Adjuração Rama 2000:";
            // 
            // lblClassificacaoJaguar3
            // 
            lblClassificacaoJaguar3.AutoSize = true;
            lblClassificacaoJaguar3.Location = new Point(12, 99);
            lblClassificacaoJaguar3.Name = "lblClassificacaoJaguar3";
            lblClassificacaoJaguar3.Size = new Size(294, 15);
            lblClassificacaoJaguar3.TabIndex = 11;
            lblClassificacaoJaguar3.Text = "Adj Koatay 108 Triada Harpásios Raio Rama Adjuração:";
            // 
            // lblClassificacaoJaguar2
            // 
            lblClassificacaoJaguar2.AutoSize = true;
            lblClassificacaoJaguar2.Location = new Point(12, 69);
            lblClassificacaoJaguar2.Name = "lblClassificacaoJaguar2";
            lblClassificacaoJaguar2.Size = new Size(336, 15);
            lblClassificacaoJaguar2.TabIndex = 10;
            lblClassificacaoJaguar2.Text = "Adjunto Regente Koatay 108 Taumantes Raio Rama Adjuração:";
            // 
            // lblClassificacaoJaguar1
            // 
            lblClassificacaoJaguar1.AutoSize = true;
            lblClassificacaoJaguar1.Location = new Point(12, 39);
            lblClassificacaoJaguar1.Name = "lblClassificacaoJaguar1";
            lblClassificacaoJaguar1.Size = new Size(311, 15);
            lblClassificacaoJaguar1.TabIndex = 9;
            lblClassificacaoJaguar1.Text = "Sétimo Raio Autorizado Taumantes Raio Rama Adjuração:";
            // 
            // lbltituloClassificacoesD
            // 
            lbltituloClassificacoesD.AutoSize = true;
            lbltituloClassificacoesD.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            lbltituloClassificacoesD.ForeColor = Color.FromArgb(0, 0, 192);
            lbltituloClassificacoesD.Location = new Point(12, 9);
            lbltituloClassificacoesD.Name = "lbltituloClassificacoesD";
            lbltituloClassificacoesD.Size = new Size(251, 15);
            lbltituloClassificacoesD.TabIndex = 8;
            lbltituloClassificacoesD.Text = "CLASSIFICAÇÕES COMO DOUTRINADOR(A):";
            // 
            // tabAtribuicoes
            // 
            tabAtribuicoes.BackColor = Color.LightBlue;
            tabAtribuicoes.Controls.Add(checkBoxCulturaAjana);
            tabAtribuicoes.Controls.Add(checkBoxCulturaCondessa);
            tabAtribuicoes.Controls.Add(checkBoxCulturaK108);
            tabAtribuicoes.Controls.Add(checkBoxJanda);
            tabAtribuicoes.Controls.Add(checkBoxCoordenadora);
            tabAtribuicoes.Controls.Add(checkBoxTrinoSardyos);
            tabAtribuicoes.Controls.Add(checkBoxDevas);
            tabAtribuicoes.Controls.Add(checkBoxCmtJanata);
            tabAtribuicoes.Controls.Add(checkBoxRecepcionista);
            tabAtribuicoes.Controls.Add(checkBoxLancaVermelha);
            tabAtribuicoes.Controls.Add(checkBoxCmtTrabalhos);
            tabAtribuicoes.Controls.Add(checkBoxAdjPovo);
            tabAtribuicoes.Controls.Add(checkBoxCoordenador);
            tabAtribuicoes.Location = new Point(4, 24);
            tabAtribuicoes.Name = "tabAtribuicoes";
            tabAtribuicoes.Size = new Size(917, 447);
            tabAtribuicoes.TabIndex = 4;
            tabAtribuicoes.Text = "Atribuições";
            // 
            // checkBoxCulturaAjana
            // 
            checkBoxCulturaAjana.AutoSize = true;
            checkBoxCulturaAjana.Location = new Point(588, 48);
            checkBoxCulturaAjana.Name = "checkBoxCulturaAjana";
            checkBoxCulturaAjana.Size = new Size(114, 19);
            checkBoxCulturaAjana.TabIndex = 7;
            checkBoxCulturaAjana.Text = "Cultura de Ajanã";
            checkBoxCulturaAjana.UseVisualStyleBackColor = true;
            // 
            // checkBoxCulturaCondessa
            // 
            checkBoxCulturaCondessa.AutoSize = true;
            checkBoxCulturaCondessa.Location = new Point(34, 95);
            checkBoxCulturaCondessa.Name = "checkBoxCulturaCondessa";
            checkBoxCulturaCondessa.Size = new Size(119, 19);
            checkBoxCulturaCondessa.TabIndex = 4;
            checkBoxCulturaCondessa.Text = "Cultura Condessa";
            checkBoxCulturaCondessa.UseVisualStyleBackColor = true;
            // 
            // checkBoxCulturaK108
            // 
            checkBoxCulturaK108.AutoSize = true;
            checkBoxCulturaK108.Location = new Point(269, 95);
            checkBoxCulturaK108.Name = "checkBoxCulturaK108";
            checkBoxCulturaK108.Size = new Size(125, 19);
            checkBoxCulturaK108.TabIndex = 12;
            checkBoxCulturaK108.Text = "Cultura Koatay 108";
            checkBoxCulturaK108.UseVisualStyleBackColor = true;
            // 
            // checkBoxJanda
            // 
            checkBoxJanda.AutoSize = true;
            checkBoxJanda.Location = new Point(269, 145);
            checkBoxJanda.Name = "checkBoxJanda";
            checkBoxJanda.Size = new Size(88, 19);
            checkBoxJanda.TabIndex = 11;
            checkBoxJanda.Text = "Ninfa Janda";
            checkBoxJanda.UseVisualStyleBackColor = true;
            // 
            // checkBoxCoordenadora
            // 
            checkBoxCoordenadora.AutoSize = true;
            checkBoxCoordenadora.Location = new Point(34, 145);
            checkBoxCoordenadora.Name = "checkBoxCoordenadora";
            checkBoxCoordenadora.Size = new Size(102, 19);
            checkBoxCoordenadora.TabIndex = 10;
            checkBoxCoordenadora.Text = "Coordenadora";
            checkBoxCoordenadora.UseVisualStyleBackColor = true;
            // 
            // checkBoxTrinoSardyos
            // 
            checkBoxTrinoSardyos.AutoSize = true;
            checkBoxTrinoSardyos.Location = new Point(428, 48);
            checkBoxTrinoSardyos.Name = "checkBoxTrinoSardyos";
            checkBoxTrinoSardyos.Size = new Size(97, 19);
            checkBoxTrinoSardyos.TabIndex = 9;
            checkBoxTrinoSardyos.Text = "Trino Sardyos";
            checkBoxTrinoSardyos.UseVisualStyleBackColor = true;
            // 
            // checkBoxDevas
            // 
            checkBoxDevas.AutoSize = true;
            checkBoxDevas.Location = new Point(34, 48);
            checkBoxDevas.Name = "checkBoxDevas";
            checkBoxDevas.Size = new Size(116, 19);
            checkBoxDevas.TabIndex = 8;
            checkBoxDevas.Text = "Filho(a) de Devas";
            checkBoxDevas.UseVisualStyleBackColor = true;
            // 
            // checkBoxCmtJanata
            // 
            checkBoxCmtJanata.AutoSize = true;
            checkBoxCmtJanata.Location = new Point(269, 120);
            checkBoxCmtJanata.Name = "checkBoxCmtJanata";
            checkBoxCmtJanata.Size = new Size(131, 19);
            checkBoxCmtJanata.TabIndex = 6;
            checkBoxCmtJanata.Text = "Comandante Janatã";
            checkBoxCmtJanata.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecepcionista
            // 
            checkBoxRecepcionista.AutoSize = true;
            checkBoxRecepcionista.Location = new Point(269, 48);
            checkBoxRecepcionista.Name = "checkBoxRecepcionista";
            checkBoxRecepcionista.Size = new Size(99, 19);
            checkBoxRecepcionista.TabIndex = 5;
            checkBoxRecepcionista.Text = "Recepcionista";
            checkBoxRecepcionista.UseVisualStyleBackColor = true;
            // 
            // checkBoxLancaVermelha
            // 
            checkBoxLancaVermelha.AutoSize = true;
            checkBoxLancaVermelha.Location = new Point(428, 120);
            checkBoxLancaVermelha.Name = "checkBoxLancaVermelha";
            checkBoxLancaVermelha.Size = new Size(109, 19);
            checkBoxLancaVermelha.TabIndex = 3;
            checkBoxLancaVermelha.Text = "Lança Vermelha";
            checkBoxLancaVermelha.UseVisualStyleBackColor = true;
            // 
            // checkBoxCmtTrabalhos
            // 
            checkBoxCmtTrabalhos.AutoSize = true;
            checkBoxCmtTrabalhos.Location = new Point(34, 120);
            checkBoxCmtTrabalhos.Name = "checkBoxCmtTrabalhos";
            checkBoxCmtTrabalhos.Size = new Size(165, 19);
            checkBoxCmtTrabalhos.TabIndex = 2;
            checkBoxCmtTrabalhos.Text = "Comandante de Trabalhos";
            checkBoxCmtTrabalhos.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdjPovo
            // 
            checkBoxAdjPovo.AutoSize = true;
            checkBoxAdjPovo.Location = new Point(606, 120);
            checkBoxAdjPovo.Name = "checkBoxAdjPovo";
            checkBoxAdjPovo.Size = new Size(115, 19);
            checkBoxAdjPovo.TabIndex = 1;
            checkBoxAdjPovo.Text = "Adjunto de Povo";
            checkBoxAdjPovo.UseVisualStyleBackColor = true;
            // 
            // checkBoxCoordenador
            // 
            checkBoxCoordenador.AutoSize = true;
            checkBoxCoordenador.Location = new Point(606, 48);
            checkBoxCoordenador.Name = "checkBoxCoordenador";
            checkBoxCoordenador.Size = new Size(96, 19);
            checkBoxCoordenador.TabIndex = 0;
        }
    }
}
