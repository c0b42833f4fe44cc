/*
 * Configures the remaining form controls and wires the Save, Cancel, PDF and Load event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;

namespace PrireTro.src.mediuns
{
    public partial class frmEditarMedium : Form
    {
        #region Código original do Windows Form Designer GERADO - não alterado

        /// <summary>
        /// Layout resumes last, once all controls have been added.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarMedium));
            this.checkBoxCmtJanata.Text = "Comandante Janatã";
            this.checkBoxCmtJanata.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecepcionista
            // 
            this.checkBoxRecepcionista.AutoSize = true;
            this.checkBoxRecepcionista.Location = new System.Drawing.Point(269, 48);
            this.checkBoxRecepcionista.Name = "checkBoxRecepcionista";
            this.checkBoxRecepcionista.Size = new System.Drawing.Size(99, 19);
            this.checkBoxRecepcionista.TabIndex = 94;
            this.checkBoxRecepcionista.Text = "Recepcionista";
            this.checkBoxRecepcionista.UseVisualStyleBackColor = true;
            // 
            // checkBoxLancaVermelha
            // 
            this.checkBoxLancaVermelha.AutoSize = true;
            this.checkBoxLancaVermelha.Location = new System.Drawing.Point(428, 120);
            this.checkBoxLancaVermelha.Name = "checkBoxLancaVermelha";
            this.checkBoxLancaVermelha.Size = new System.Drawing.Size(109, 19);
            this.checkBoxLancaVermelha.TabIndex = 101;
            this.checkBoxLancaVermelha.Text = "Lança Vermelha";
            this.checkBoxLancaVermelha.UseVisualStyleBackColor = true;
            // 
            // checkBoxCmtTrabalhos
            // 
            this.checkBoxCmtTrabalhos.AutoSize = true;
            this.checkBoxCmtTrabalhos.Location = new System.Drawing.Point(34, 120);
            this.checkBoxCmtTrabalhos.Name = "checkBoxCmtTrabalhos";
            this.checkBoxCmtTrabalhos.Size = new System.Drawing.Size(165, 19);
            this.checkBoxCmtTrabalhos.TabIndex = 99;
            this.checkBoxCmtTrabalhos.Text = "Comandante de Trabalhos";
            this.checkBoxCmtTrabalhos.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdjPovo
            // 
            this.checkBoxAdjPovo.AutoSize = true;
            this.checkBoxAdjPovo.Location = new System.Drawing.Point(606, 120);
            this.checkBoxAdjPovo.Name = "checkBoxAdjPovo";
            this.checkBoxAdjPovo.Size = new System.Drawing.Size(115, 19);
            this.checkBoxAdjPovo.TabIndex = 102;
            this.checkBoxAdjPovo.Text = "Adjunto de Povo";
            this.checkBoxAdjPovo.UseVisualStyleBackColor = true;
            // 
            // checkBoxCoordenador
            // 
            this.checkBoxCoordenador.AutoSize = true;
            this.checkBoxCoordenador.Location = new System.Drawing.Point(747, 120);
            this.checkBoxCoordenador.Name = "checkBoxCoordenador";
            this.checkBoxCoordenador.Size = new System.Drawing.Size(96, 19);
            this.checkBoxCoordenador.TabIndex = 103;
            this.checkBoxCoordenador.Text = "Coordenador";
            this.checkBoxCoordenador.UseVisualStyleBackColor = true;
            // 
            // tabDesenvolvimento
            // 
            this.tabDesenvolvimento.Controls.Add(this.txtObsDesenvolvimento);
            this.tabDesenvolvimento.Controls.Add(this.lblObsDesenvolvimento);
            this.tabDesenvolvimento.Controls.Add(this.panelDesenvolvimentA);
            this.tabDesenvolvimento.Controls.Add(this.panelDesenvolvimentD);
            this.tabDesenvolvimento.Controls.Add(this.panel5);
            this.tabDesenvolvimento.Location = new System.Drawing.Point(4, 24);
            this.tabDesenvolvimento.Name = "tabDesenvolvimento";
            this.tabDesenvolvimento.Size = new System.Drawing.Size(917, 447);
            this.tabDesenvolvimento.TabIndex = 5;
            this.tabDesenvolvimento.Text = "Desenvolvimento e Cursos";
            this.tabDesenvolvimento.UseVisualStyleBackColor = true;
            // 
            // txtObsDesenvolvimento
            // 
            this.txtObsDesenvolvimento.Location = new System.Drawing.Point(102, 197);
            this.txtObsDesenvolvimento.Multiline = true;
            this.txtObsDesenvolvimento.Name = "txtObsDesenvolvimento";
            this.txtObsDesenvolvimento.Size = new System.Drawing.Size(812, 50);
            this.txtObsDesenvolvimento.TabIndex = 116;
            // 
            // lblObsDesenvolvimento
            // 
            this.lblObsDesenvolvimento.AutoSize = true;
            this.lblObsDesenvolvimento.Location = new System.Drawing.Point(13, 216);
            this.lblObsDesenvolvimento.Name = "lblObsDesenvolvimento";
            this.lblObsDesenvolvimento.Size = new System.Drawing.Size(83, 15);
            this.lblObsDesenvolvimento.TabIndex = 7;
            this.lblObsDesenvolvimento.Text = "Obaservações:";
            // 
            // panelDesenvolvimentA
            // 
            this.panelDesenvolvimentA.BackColor = System.Drawing.Color.Gainsboro;
            this.panelDesenvolvimentA.Controls.Add(this.txtRespEmplacaA);
            this.panelDesenvolvimentA.Controls.Add(this.txtRespTriagemA);
            this.panelDesenvolvimentA.Controls.Add(this.txtMedico);
            this.panelDesenvolvimentA.Controls.Add(this.lblMedico);
            this.panelDesenvolvimentA.Controls.Add(this.txtCaboclo);
            this.panelDesenvolvimentA.Controls.Add(this.lblCaboclo);
            this.panelDesenvolvimentA.Controls.Add(this.txtMentor);
            this.panelDesenvolvimentA.Controls.Add(this.lblMentor);
            this.panelDesenvolvimentA.Controls.Add(this.label9);
            this.panelDesenvolvimentA.Controls.Add(this.lblResponsavelTriagemA);
            this.panelDesenvolvimentA.Controls.Add(this.lblDesenvolvimentoA);
            this.panelDesenvolvimentA.Location = new System.Drawing.Point(3, 80);
            this.panelDesenvolvimentA.Name = "panelDesenvolvimentA";
            this.panelDesenvolvimentA.Size = new System.Drawing.Size(911, 111);
            this.panelDesenvolvimentA.TabIndex = 110;
            // 
            // txtRespEmplacaA
            // 
            this.txtRespEmplacaA.Location = new System.Drawing.Point(499, 31);
            this.txtRespEmplacaA.Name = "txtRespEmplacaA";
            this.txtRespEmplacaA.Size = new System.Drawing.Size(215, 23);
            this.txtRespEmplacaA.TabIndex = 112;
            // 
            // txtRespTriagemA
            // 
            this.txtRespTriagemA.Location = new System.Drawing.Point(147, 31);
            this.txtRespTriagemA.Name = "txtRespTriagemA";
            this.txtRespTriagemA.Size = new System.Drawing.Size(178, 23);
            this.txtRespTriagemA.TabIndex = 111;
            // 
            // txtMedico
            // 
            this.txtMedico.Location = new System.Drawing.Point(698, 70);
            this.txtMedico.Name = "txtMedico";
            this.txtMedico.Size = new System.Drawing.Size(199, 23);
            this.txtMedico.TabIndex = 115;
            // 
            // lblMedico
            // 
            this.lblMedico.AutoSize = true;
            this.lblMedico.Location = new System.Drawing.Point(642, 74);
            this.lblMedico.Name = "lblMedico";
            this.lblMedico.Size = new System.Drawing.Size(50, 15);
            this.lblMedico.TabIndex = 17;
            this.lblMedico.Text = "Médico:";
            // 
            // txtCaboclo
            // 
            this.txtCaboclo.Location = new System.Drawing.Point(408, 70);
            this.txtCaboclo.Name = "txtCaboclo";
            this.txtCaboclo.Size = new System.Drawing.Size(199, 23);
            this.txtCaboclo.TabIndex = 114;
            // 
            // lblCaboclo
            // 
            this.lblCaboclo.AutoSize = true;
            this.lblCaboclo.Location = new System.Drawing.Point(334, 74);
            this.lblCaboclo.Name = "lblCaboclo";
            this.lblCaboclo.Size = new System.Drawing.Size(68, 15);
            this.lblCaboclo.TabIndex = 15;
            this.lblCaboclo.Text = "Caboclo(a):";
            // 
            // txtMentor
            // 
            this.txtMentor.Location = new System.Drawing.Point(126, 70);
            this.txtMentor.Name = "txtMentor";
            this.txtMentor.Size = new System.Drawing.Size(199, 23);
            this.txtMentor.TabIndex = 113;
            // 
            // lblMentor
            // 
            this.lblMentor.AutoSize = true;
            this.lblMentor.Location = new System.Drawing.Point(20, 74);
            this.lblMentor.Name = "lblMentor";
            this.lblMentor.Size = new System.Drawing.Size(98, 15);
            this.lblMentor.TabIndex = 13;
            this.lblMentor.Text = "Preto(a) Velho(a):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(334, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 15);
            this.label9.TabIndex = 9;
            this.label9.Text = "Responsável Emplacamento:";
            // 
            // lblResponsavelTriagemA
            // 
            this.lblResponsavelTriagemA.AutoSize = true;
            this.lblResponsavelTriagemA.Location = new System.Drawing.Point(20, 35);
            this.lblResponsavelTriagemA.Name = "lblResponsavelTriagemA";
            this.lblResponsavelTriagemA.Size = new System.Drawing.Size(121, 15);
            this.lblResponsavelTriagemA.TabIndex = 7;
            this.lblResponsavelTriagemA.Text = "Responsável Triagem:";
            // 
            // lblDesenvolvimentoA
            // 
            this.lblDesenvolvimentoA.AutoSize = true;
            this.lblDesenvolvimentoA.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point);
            this.lblDesenvolvimentoA.ForeColor = System.Drawing.Color.Blue;
            this.lblDesenvolvimentoA.Location = new System.Drawing.Point(20, 6);
            this.lblDesenvolvimentoA.Name = "lblDesenvolvimentoA";
            this.lblDesenvolvimentoA.Size = new System.Drawing.Size(206, 15);
            this.lblDesenvolvimentoA.TabIndex = 6;
            this.lblDesenvolvimentoA.Text = "DESENVOLVIMENTO COMO APARÁ:";
            // 
            // panelDesenvolvimentD
            // 
            this.panelDesenvolvimentD.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panelDesenvolvimentD.Controls.Add(this.txtRespEmplacaD);
            this.panelDesenvolvimentD.Controls.Add(this.txtRespTriagemD);
            this.panelDesenvolvimentD.Controls.Add(this.cbBoxPrincesa);
            this.panelDesenvolvimentD.Controls.Add(this.lblPrincesa);
            this.panelDesenvolvimentD.Controls.Add(this.lblResponsavelEmplacaD);
            this.panelDesenvolvimentD.Controls.Add(this.lblResponsavelTriagemD);
            this.panelDesenvolvimentD.Controls.Add(this.lblDesenvolvimentoD);
            this.panelDesenvolvimentD.Location = new System.Drawing.Point(3, 3);
            this.panelDesenvolvimentD.Name = "panelDesenvolvimentD";
            this.panelDesenvolvimentD.Size = new System.Drawing.Size(911, 71);
            this.panelDesenvolvimentD.TabIndex = 106;
            // 
            // txtRespEmplacaD
            // 
            this.txtRespEmplacaD.Location = new System.Drawing.Point(498, 31);
            this.txtRespEmplacaD.Name = "txtRespEmplacaD";
            this.txtRespEmplacaD.Size = new System.Drawing.Size(190, 23);
            this.txtRespEmplacaD.TabIndex = 108;
            // 
            // txtRespTriagemD
            // 
            this.txtRespTriagemD.Location = new System.Drawing.Point(147, 31);
            this.txtRespTriagemD.Name = "txtRespTriagemD";
            this.txtRespTriagemD.Size = new System.Drawing.Size(178, 23);
            this.txtRespTriagemD.TabIndex = 107;
            // 
            // cbBoxPrincesa
            // 
            this.cbBoxPrincesa.FormattingEnabled = true;
            this.cbBoxPrincesa.Items.AddRange(new object[] {
            "Inexistente",
            "JUREMA",
            "JANAÍNA",
            "IRACEMA"});
            this.cbBoxPrincesa.Location = new System.Drawing.Point(754, 31);
            this.cbBoxPrincesa.Name = "cbBoxPrincesa";
            this.cbBoxPrincesa.Size = new System.Drawing.Size(143, 23);
            this.cbBoxPrincesa.TabIndex = 109;
            // 
            // lblPrincesa
            // 
            this.lblPrincesa.AutoSize = true;
            this.lblPrincesa.Location = new System.Drawing.Point(694, 35);
            this.lblPrincesa.Name = "lblPrincesa";
            this.lblPrincesa.Size = new System.Drawing.Size(54, 15);
            this.lblPrincesa.TabIndex = 11;
            this.lblPrincesa.Text = "Princesa:";
            // 
            // lblResponsavelEmplacaD
            // 
            this.lblResponsavelEmplacaD.AutoSize = true;
            this.lblResponsavelEmplacaD.Location = new System.Drawing.Point(334, 35);
            this.lblResponsavelEmplacaD.Name = "lblResponsavelEmplacaD";
            this.lblResponsavelEmplacaD.Size = new System.Drawing.Size(158, 15);
            this.lblResponsavelEmplacaD.TabIndex = 9;
            this.lblResponsavelEmplacaD.Text = "Responsável Emplacamento:";
            // 
            // lblResponsavelTriagemD
            // 
            this.lblResponsavelTriagemD.AutoSize = true;
            this.lblResponsavelTriagemD.Location = new System.Drawing.Point(20, 35);
            this.lblResponsavelTriagemD.Name = "lblResponsavelTriagemD";
            this.lblResponsavelTriagemD.Size = new System.Drawing.Size(121, 15);
            this.lblResponsavelTriagemD.TabIndex = 7;
            this.lblResponsavelTriagemD.Text = "Responsável Triagem:";
            // 
            // lblDesenvolvimentoD
            // 
            this.lblDesenvolvimentoD.AutoSize = true;
            this.lblDesenvolvimentoD.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point);
            this.lblDesenvolvimentoD.ForeColor = System.Drawing.Color.Blue;
            this.lblDesenvolvimentoD.Location = new System.Drawing.Point(20, 6);
            this.lblDesenvolvimentoD.Name = "lblDesenvolvimentoD";
            this.lblDesenvolvimentoD.Size = new System.Drawing.Size(272, 15);
            this.lblDesenvolvimentoD.TabIndex = 6;
            this.lblDesenvolvimentoD.Text = "DESENVOLVIMENTO COMO DOUTRINADOR(A):";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel5.Controls.Add(this.mtbTerminoCurso7);
            this.panel5.Controls.Add(this.mtbInicioCurso7);
            this.panel5.Controls.Add(this.txtInstrutorSetimo);
            this.panel5.Controls.Add(this.txtInstrutorCenturia);
            this.panel5.Controls.Add(this.txtInstrutorElevacao);
            this.panel5.Controls.Add(this.txtInstrutorIniciacao);
            this.panel5.Controls.Add(this.cbBoxTemploCurso7);
            this.panel5.Controls.Add(this.lblTemploCurso7);
            this.panel5.Controls.Add(this.lvlInstrutorCurso7);
            this.panel5.Controls.Add(this.lblTerminoCurso7);
            this.panel5.Controls.Add(this.lblInicioCurso7);
            this.panel5.Controls.Add(this.lblInstrutorCenturia);
            this.panel5.Controls.Add(this.lblInstrutorElevacao);
            this.panel5.Controls.Add(this.lblInstrutorIniciacao);
            this.panel5.Controls.Add(this.lblOutrosDesenvolvimento);
            this.panel5.Location = new System.Drawing.Point(3, 253);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(911, 167);
            this.panel5.TabIndex = 117;
            // 
            // mtbTerminoCurso7
            // 
            this.mtbTerminoCurso7.Location = new System.Drawing.Point(408, 78);
            this.mtbTerminoCurso7.Mask = "00/00/0000";
            this.mtbTerminoCurso7.Name = "mtbTerminoCurso7";
            this.mtbTerminoCurso7.Size = new System.Drawing.Size(88, 23);
            this.mtbTerminoCurso7.TabIndex = 122;
            this.mtbTerminoCurso7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbTerminoCurso7.ValidatingType = typeof(System.DateTime);
            // 
            // mtbInicioCurso7
            // 
            this.mtbInicioCurso7.Location = new System.Drawing.Point(129, 78);
            this.mtbInicioCurso7.Mask = "00/00/0000";
            this.mtbInicioCurso7.Name = "mtbInicioCurso7";
            this.mtbInicioCurso7.Size = new System.Drawing.Size(88, 23);
            this.mtbInicioCurso7.TabIndex = 121;
            this.mtbInicioCurso7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbInicioCurso7.ValidatingType = typeof(System.DateTime);
            // 
            // txtInstrutorSetimo
            // 
            this.txtInstrutorSetimo.Location = new System.Drawing.Point(679, 78);
            this.txtInstrutorSetimo.Name = "txtInstrutorSetimo";
            this.txtInstrutorSetimo.Size = new System.Drawing.Size(150, 23);
            this.txtInstrutorSetimo.TabIndex = 123;
            // 
            // txtInstrutorCenturia
            // 
            this.txtInstrutorCenturia.Location = new System.Drawing.Point(739, 36);
            this.txtInstrutorCenturia.Name = "txtInstrutorCenturia";
            this.txtInstrutorCenturia.Size = new System.Drawing.Size(158, 23);
            this.txtInstrutorCenturia.TabIndex = 120;
            // 
            // txtInstrutorElevacao
            // 
            this.txtInstrutorElevacao.Location = new System.Drawing.Point(437, 36);
            this.txtInstrutorElevacao.Name = "txtInstrutorElevacao";
            this.txtInstrutorElevacao.Size = new System.Drawing.Size(151, 23);
            this.txtInstrutorElevacao.TabIndex = 119;
            // 
            // txtInstrutorIniciacao
            // 
            this.txtInstrutorIniciacao.Location = new System.Drawing.Point(153, 36);
            this.txtInstrutorIniciacao.Name = "txtInstrutorIniciacao";
            this.txtInstrutorIniciacao.Size = new System.Drawing.Size(136, 23);
            this.txtInstrutorIniciacao.TabIndex = 118;
            // 
            // cbBoxTemploCurso7
            // 
            this.cbBoxTemploCurso7.FormattingEnabled = true;
            this.cbBoxTemploCurso7.Location = new System.Drawing.Point(245, 120);
            this.cbBoxTemploCurso7.Name = "cbBoxTemploCurso7";
            this.cbBoxTemploCurso7.Size = new System.Drawing.Size(428, 23);
            this.cbBoxTemploCurso7.TabIndex = 124;
            // 
            // lblTemploCurso7
            // 
            this.lblTemploCurso7.AutoSize = true;
            this.lblTemploCurso7.Location = new System.Drawing.Point(10, 124);
            this.lblTemploCurso7.Name = "lblTemploCurso7";
            this.lblTemploCurso7.Size = new System.Drawing.Size(229, 15);
            this.lblTemploCurso7.TabIndex = 24;
            this.lblTemploCurso7.Text = "Templo onde consagrou Curso de Sétimo:";
            // 
            // lvlInstrutorCurso7
            // 
            this.lvlInstrutorCurso7.AutoSize = true;
            this.lvlInstrutorCurso7.Location = new System.Drawing.Point(528, 82);
            this.lvlInstrutorCurso7.Name = "lvlInstrutorCurso7";
            this.lvlInstrutorCurso7.Size = new System.Drawing.Size(145, 15);
            this.lvlInstrutorCurso7.TabIndex = 22;
            this.lvlInstrutorCurso7.Text = "Instrutor Curso de Sétimo:";
            // 
            // lblTerminoCurso7
            // 
            this.lblTerminoCurso7.AutoSize = true;
            this.lblTerminoCurso7.Location = new System.Drawing.Point(259, 82);
            this.lblTerminoCurso7.Name = "lblTerminoCurso7";
            this.lblTerminoCurso7.Size = new System.Drawing.Size(140, 15);
            this.lblTerminoCurso7.TabIndex = 21;
            this.lblTerminoCurso7.Text = "Conclusão Curso Sétimo:";
            // 
            // lblInicioCurso7
            // 
            this.lblInicioCurso7.AutoSize = true;
            this.lblInicioCurso7.Location = new System.Drawing.Point(10, 82);
            this.lblInicioCurso7.Name = "lblInicioCurso7";
            this.lblInicioCurso7.Size = new System.Drawing.Size(113, 15);
            this.lblInicioCurso7.TabIndex = 18;
            this.lblInicioCurso7.Text = "Início Curso Sétimo:";
            // 
            // lblInstrutorCenturia
            // 
            this.lblInstrutorCenturia.AutoSize = true;
            this.lblInstrutorCenturia.Location = new System.Drawing.Point(594, 39);
            this.lblInstrutorCenturia.Name = "lblInstrutorCenturia";
            this.lblInstrutorCenturia.Size = new System.Drawing.Size(135, 15);
            this.lblInstrutorCenturia.TabIndex = 9;
            this.lblInstrutorCenturia.Text = "Instrutor Aulas Centúria:";
            // 
            // lblInstrutorElevacao
            // 
            this.lblInstrutorElevacao.AutoSize = true;
            this.lblInstrutorElevacao.Location = new System.Drawing.Point(295, 40);
            this.lblInstrutorElevacao.Name = "lblInstrutorElevacao";
            this.lblInstrutorElevacao.Size = new System.Drawing.Size(136, 15);
            this.lblInstrutorElevacao.TabIndex = 8;
            this.lblInstrutorElevacao.Text = "Instrutor Aulas Elevação:";
            // 
            // lblInstrutorIniciacao
            // 
            this.lblInstrutorIniciacao.AutoSize = true;
            this.lblInstrutorIniciacao.Location = new System.Drawing.Point(10, 40);
            this.lblInstrutorIniciacao.Name = "lblInstrutorIniciacao";
            this.lblInstrutorIniciacao.Size = new System.Drawing.Size(137, 15);
            this.lblInstrutorIniciacao.TabIndex = 7;
            this.lblInstrutorIniciacao.Text = "Instrutor Aulas Iniciação:";
            // 
            // lblOutrosDesenvolvimento
            // 
            this.lblOutrosDesenvolvimento.AutoSize = true;
            this.lblOutrosDesenvolvimento.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point);
            this.lblOutrosDesenvolvimento.ForeColor = System.Drawing.Color.Blue;
            this.lblOutrosDesenvolvimento.Location = new System.Drawing.Point(20, 6);
            this.lblOutrosDesenvolvimento.Name = "lblOutrosDesenvolvimento";
            this.lblOutrosDesenvolvimento.Size = new System.Drawing.Size(202, 15);
            this.lblOutrosDesenvolvimento.TabIndex = 6;
            this.lblOutrosDesenvolvimento.Text = "CURSOS E OUTRAS INFORMAÇÕES:";
            // 
            // btnCancelarMedium
            // 
            this.btnCancelarMedium.BackColor = System.Drawing.Color.Red;
            this.btnCancelarMedium.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCancelarMedium.ForeColor = System.Drawing.Color.White;
            this.btnCancelarMedium.Location = new System.Drawing.Point(858, 617);
            this.btnCancelarMedium.Name = "btnCancelarMedium";
            this.btnCancelarMedium.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarMedium.TabIndex = 32;
            this.btnCancelarMedium.Text = "Cancelar";
            this.btnCancelarMedium.UseVisualStyleBackColor = false;
            this.btnCancelarMedium.Click += new System.EventHandler(this.btnCancelarMedium_Click);
            // 
            // btnSalvarMedium
            // 
            this.btnSalvarMedium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSalvarMedium.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSalvarMedium.ForeColor = System.Drawing.Color.Black;
            this.btnSalvarMedium.Location = new System.Drawing.Point(674, 617);
            this.btnSalvarMedium.Name = "btnSalvarMedium";
            this.btnSalvarMedium.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarMedium.TabIndex = 31;
            this.btnSalvarMedium.Text = "Salvar";
            this.btnSalvarMedium.UseVisualStyleBackColor = false;
            this.btnSalvarMedium.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataAtualizacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataAtualizacao.Location = new System.Drawing.Point(16, 621);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(388, 17);
            this.lblDataAtualizacao.TabIndex = 56;
            this.lblDataAtualizacao.Text = "Cadastro atualizado por (Usuário logado) em (data atual (dd/mm/yyyy).";
            // 
            // btnGerarFichaPDF
            // 
            this.btnGerarFichaPDF.BackColor = System.Drawing.Color.GreenYellow;
            this.btnGerarFichaPDF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarFichaPDF.Location = new System.Drawing.Point(666, 50);
            this.btnGerarFichaPDF.Name = "btnGerarFichaPDF";
            this.btnGerarFichaPDF.Size = new System.Drawing.Size(163, 33);
            this.btnGerarFichaPDF.TabIndex = 106;
            this.btnGerarFichaPDF.Text = "Gerar Ficha em PDF";
            this.btnGerarFichaPDF.UseVisualStyleBackColor = false;
            this.btnGerarFichaPDF.Click += new System.EventHandler(this.btnGerarFichaPDF_Click);
            // 
            // frmEditarMedium
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(949, 652);
            this.Controls.Add(this.btnGerarFichaPDF);
            this.Controls.Add(this.btnCancelarMedium);
            this.Controls.Add(this.btnSalvarMedium);
            this.Controls.Add(this.lblDataAtualizacao);
            this.Controls.Add(this.tabControlMedium);
            this.Controls.Add(this.mtbNascimento);
            this.Controls.Add(this.cbBoxCondicao);
            this.Controls.Add(this.lblCondicao);
            this.Controls.Add(this.btnBuscaFoto);
            this.Controls.Add(this.picImgMedium);
            this.Controls.Add(this.lblNascimento);
            this.Controls.Add(this.cbBoxGenero);
            this.Controls.Add(this.lblGenero);
            this.Controls.Add(this.cbBoxMediunidade);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.checkBoxAtivo);
            this.Controls.Add(this.lblMediunidade);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtId);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEditarMedium";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templo Aurora - Cadastro de Médiuns";
            this.Load += new System.EventHandler(this.frmEditarMedium_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImgMedium)).EndInit();
            this.tabControlMedium.ResumeLayout(false);
            this.tabDadosPessoais.ResumeLayout(false);
            this.panelContato.ResumeLayout(false);
            this.panelContato.PerformLayout();
            this.panelIdentificacao.ResumeLayout(false);
            this.panelIdentificacao.PerformLayout();
            this.tabDadosMediunicos.ResumeLayout(false);
            this.panelOutros.ResumeLayout(false);
            this.panelOutros.PerformLayout();
            this.panelCenturia.ResumeLayout(false);
            this.panelCenturia.PerformLayout();
            this.panelElevacao.ResumeLayout(false);
            this.panelElevacao.PerformLayout();
            this.panelDatas.ResumeLayout(false);
            this.panelDatas.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabHistorico.ResumeLayout(false);
            this.tabHistorico.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelHistoricoD.ResumeLayout(false);
            this.panelHistoricoD.PerformLayout();
            this.tabClassificacoes.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabAtribuicoes.ResumeLayout(false);
            this.tabAtribuicoes.PerformLayout();
            this.tabDesenvolvimento.ResumeLayout(false);
            this.tabDesenvolvimento.PerformLayout();
            this.panelDesenvolvimentA.ResumeLayout(false);
            this.panelDesenvolvimentA.PerformLayout();
            this.panelDesenvolvimentD.ResumeLayout(false);
            this.panelDesenvolvimentD.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
