/*
 * Builds the development tab, header controls and form settings, then resumes layout.
 */
namespace PrireTro.src.mediuns
{
    partial class frmNovoMedium
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNovoMedium));

            // ── checkBoxCoordenador ──
            this.checkBoxCoordenador.Text = "Coordenador";
            this.checkBoxCoordenador.UseVisualStyleBackColor = true;

            // ── tabDesenvolvimento ──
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

            // ── txtObsDesenvolvimento ──
            this.txtObsDesenvolvimento.Location = new System.Drawing.Point(102, 197);
            this.txtObsDesenvolvimento.Multiline = true;
            this.txtObsDesenvolvimento.Name = "txtObsDesenvolvimento";
            this.txtObsDesenvolvimento.Size = new System.Drawing.Size(812, 50);
            this.txtObsDesenvolvimento.TabIndex = 0;

            // ── lblObsDesenvolvimento ──
            this.lblObsDesenvolvimento.AutoSize = true;
            this.lblObsDesenvolvimento.Location = new System.Drawing.Point(13, 216);
            this.lblObsDesenvolvimento.Name = "lblObsDesenvolvimento";
            this.lblObsDesenvolvimento.Size = new System.Drawing.Size(83, 15);
            this.lblObsDesenvolvimento.TabIndex = 7;
            this.lblObsDesenvolvimento.Text = "Obaservações:";

            // ── panelDesenvolvimentA ──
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
            this.panelDesenvolvimentA.TabIndex = 8;

            // ── txtRespEmplacaA ──
            this.txtRespEmplacaA.Location = new System.Drawing.Point(499, 31);
            this.txtRespEmplacaA.Name = "txtRespEmplacaA";
            this.txtRespEmplacaA.Size = new System.Drawing.Size(215, 23);
            this.txtRespEmplacaA.TabIndex = 1;

            // ── txtRespTriagemA ──
            this.txtRespTriagemA.Location = new System.Drawing.Point(147, 31);
            this.txtRespTriagemA.Name = "txtRespTriagemA";
            this.txtRespTriagemA.Size = new System.Drawing.Size(178, 23);
            this.txtRespTriagemA.TabIndex = 0;

            // ── txtMedico ──
            this.txtMedico.Location = new System.Drawing.Point(698, 70);
            this.txtMedico.Name = "txtMedico";
            this.txtMedico.Size = new System.Drawing.Size(199, 23);
            this.txtMedico.TabIndex = 4;

            // ── lblMedico ──
            this.lblMedico.AutoSize = true;
            this.lblMedico.Location = new System.Drawing.Point(642, 74);
            this.lblMedico.Name = "lblMedico";
            this.lblMedico.Size = new System.Drawing.Size(50, 15);
            this.lblMedico.TabIndex = 17;
            this.lblMedico.Text = "Médico:";

            // ── txtCaboclo ──
            this.txtCaboclo.Location = new System.Drawing.Point(408, 70);
            this.txtCaboclo.Name = "txtCaboclo";
            this.txtCaboclo.Size = new System.Drawing.Size(199, 23);
            this.txtCaboclo.TabIndex = 3;

            // ── lblCaboclo ──
            this.lblCaboclo.AutoSize = true;
            this.lblCaboclo.Location = new System.Drawing.Point(334, 74);
            this.lblCaboclo.Name = "lblCaboclo";
            this.lblCaboclo.Size = new System.Drawing.Size(68, 15);
            this.lblCaboclo.TabIndex = 15;
            this.lblCaboclo.Text = "Caboclo(a):";

            // ── txtMentor ──
            this.txtMentor.Location = new System.Drawing.Point(126, 70);
            this.txtMentor.Name = "txtMentor";
            this.txtMentor.Size = new System.Drawing.Size(199, 23);
            this.txtMentor.TabIndex = 2;

            // ── lblMentor ──
            this.lblMentor.AutoSize = true;
            this.lblMentor.Location = new System.Drawing.Point(20, 74);
            this.lblMentor.Name = "lblMentor";
            this.lblMentor.Size = new System.Drawing.Size(98, 15);
            this.lblMentor.TabIndex = 13;
            this.lblMentor.Text = "Preto(a) Velho(a):";

            // ── label9 ──
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(334, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 15);
            this.label9.TabIndex = 9;
            this.label9.Text = "Responsável Emplacamento:";

            // ── lblResponsavelTriagemA ──
            this.lblResponsavelTriagemA.AutoSize = true;
            this.lblResponsavelTriagemA.Location = new System.Drawing.Point(20, 35);
            this.lblResponsavelTriagemA.Name = "lblResponsavelTriagemA";
            this.lblResponsavelTriagemA.Size = new System.Drawing.Size(121, 15);
            this.lblResponsavelTriagemA.TabIndex = 7;
            this.lblResponsavelTriagemA.Text = "Responsável Triagem:";

            // ── lblDesenvolvimentoA ──
            this.lblDesenvolvimentoA.AutoSize = true;
            this.lblDesenvolvimentoA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblDesenvolvimentoA.ForeColor = System.Drawing.Color.Blue;
            this.lblDesenvolvimentoA.Location = new System.Drawing.Point(20, 6);
            this.lblDesenvolvimentoA.Name = "lblDesenvolvimentoA";
            this.lblDesenvolvimentoA.Size = new System.Drawing.Size(206, 15);
            this.lblDesenvolvimentoA.TabIndex = 6;
            this.lblDesenvolvimentoA.Text = "DESENVOLVIMENTO COMO APARÁ:";

            // ── panelDesenvolvimentD ──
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
            this.panelDesenvolvimentD.TabIndex = 7;

            // ── txtRespEmplacaD ──
            this.txtRespEmplacaD.Location = new System.Drawing.Point(498, 31);
            this.txtRespEmplacaD.Name = "txtRespEmplacaD";
            this.txtRespEmplacaD.Size = new System.Drawing.Size(190, 23);
            this.txtRespEmplacaD.TabIndex = 1;

            // ── txtRespTriagemD ──
            this.txtRespTriagemD.Location = new System.Drawing.Point(147, 31);
            this.txtRespTriagemD.Name = "txtRespTriagemD";
            this.txtRespTriagemD.Size = new System.Drawing.Size(178, 23);
            this.txtRespTriagemD.TabIndex = 0;

            // ── cbBoxPrincesa ──
            this.cbBoxPrincesa.FormattingEnabled = true;
            this.cbBoxPrincesa.Items.AddRange(new object[] { "Inexistente", "JUREMA", "JANAÍNA", "IRACEMA" });
            this.cbBoxPrincesa.Location = new System.Drawing.Point(754, 31);
            this.cbBoxPrincesa.Name = "cbBoxPrincesa";
            this.cbBoxPrincesa.Size = new System.Drawing.Size(143, 23);
            this.cbBoxPrincesa.TabIndex = 2;

            // ── lblPrincesa ──
            this.lblPrincesa.AutoSize = true;
            this.lblPrincesa.Location = new System.Drawing.Point(694, 35);
            this.lblPrincesa.Name = "lblPrincesa";
            this.lblPrincesa.Size = new System.Drawing.Size(54, 15);
            this.lblPrincesa.TabIndex = 11;
            this.lblPrincesa.Text = "Princesa:";

            // ── lblResponsavelEmplacaD ──
            this.lblResponsavelEmplacaD.AutoSize = true;
            this.lblResponsavelEmplacaD.Location = new System.Drawing.Point(334, 35);
            this.lblResponsavelEmplacaD.Name = "lblResponsavelEmplacaD";
            this.lblResponsavelEmplacaD.Size = new System.Drawing.Size(158, 15);
            this.lblResponsavelEmplacaD.TabIndex = 9;
            this.lblResponsavelEmplacaD.Text = "Responsável Emplacamento:";

            // ── lblResponsavelTriagemD ──
            this.lblResponsavelTriagemD.AutoSize = true;
            this.lblResponsavelTriagemD.Location = new System.Drawing.Point(20, 35);
            this.lblResponsavelTriagemD.Name = "lblResponsavelTriagemD";
            this.lblResponsavelTriagemD.Size = new System.Drawing.Size(121, 15);
            this.lblResponsavelTriagemD.TabIndex = 7;
            this.lblResponsavelTriagemD.Text = "Responsável Triagem:";

            // ── lblDesenvolvimentoD ──
            this.lblDesenvolvimentoD.AutoSize = true;
            this.lblDesenvolvimentoD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblDesenvolvimentoD.ForeColor = System.Drawing.Color.Blue;
            this.lblDesenvolvimentoD.Location = new System.Drawing.Point(20, 6);
            this.lblDesenvolvimentoD.Name = "lblDesenvolvimentoD";
            this.lblDesenvolvimentoD.Size = new System.Drawing.Size(272, 15);
            this.lblDesenvolvimentoD.TabIndex = 6;
            this.lblDesenvolvimentoD.Text = "DESENVOLVIMENTO COMO DOUTRINADOR(A):";

            // ── panel5 ──
            this.panel5.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel5.Controls.Add(this.mskTerminoCurso7);
            this.panel5.Controls.Add(this.mskInicioCurso7);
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
            this.panel5.TabIndex = 3;

            // ── mskTerminoCurso7 ──
            this.mskTerminoCurso7.Location = new System.Drawing.Point(408, 78);
            this.mskTerminoCurso7.Mask = "00/00/0000";
            this.mskTerminoCurso7.Name = "mskTerminoCurso7";
            this.mskTerminoCurso7.Size = new System.Drawing.Size(88, 23);
            this.mskTerminoCurso7.TabIndex = 4;
            this.mskTerminoCurso7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskTerminoCurso7.ValidatingType = typeof(System.DateTime);

            // ── mskInicioCurso7 ──
            this.mskInicioCurso7.Location = new System.Drawing.Point(129, 78);
            this.mskInicioCurso7.Mask = "00/00/0000";
            this.mskInicioCurso7.Name = "mskInicioCurso7";
            this.mskInicioCurso7.Size = new System.Drawing.Size(88, 23);
            this.mskInicioCurso7.TabIndex = 3;
            this.mskInicioCurso7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskInicioCurso7.ValidatingType = typeof(System.DateTime);

            // ── txtInstrutorSetimo ──
            this.txtInstrutorSetimo.Location = new System.Drawing.Point(679, 78);
            this.txtInstrutorSetimo.Name = "txtInstrutorSetimo";
            this.txtInstrutorSetimo.Size = new System.Drawing.Size(150, 23);
            this.txtInstrutorSetimo.TabIndex = 5;

            // ── txtInstrutorCenturia ──
            this.txtInstrutorCenturia.Location = new System.Drawing.Point(739, 36);
            this.txtInstrutorCenturia.Name = "txtInstrutorCenturia";
            this.txtInstrutorCenturia.Size = new System.Drawing.Size(158, 23);
            this.txtInstrutorCenturia.TabIndex = 2;

            // ── txtInstrutorElevacao ──
            this.txtInstrutorElevacao.Location = new System.Drawing.Point(437, 36);
            this.txtInstrutorElevacao.Name = "txtInstrutorElevacao";
            this.txtInstrutorElevacao.Size = new System.Drawing.Size(151, 23);
            this.txtInstrutorElevacao.TabIndex = 1;

            // ── txtInstrutorIniciacao ──
            this.txtInstrutorIniciacao.Location = new System.Drawing.Point(153, 36);
            this.txtInstrutorIniciacao.Name = "txtInstrutorIniciacao";
            this.txtInstrutorIniciacao.Size = new System.Drawing.Size(136, 23);
            this.txtInstrutorIniciacao.TabIndex = 0;

            // ── cbBoxTemploCurso7 ──
            this.cbBoxTemploCurso7.FormattingEnabled = true;
            this.cbBoxTemploCurso7.Location = new System.Drawing.Point(245, 120);
            this.cbBoxTemploCurso7.Name = "cbBoxTemploCurso7";
            this.cbBoxTemploCurso7.Size = new System.Drawing.Size(428, 23);
            this.cbBoxTemploCurso7.TabIndex = 6;

            // ── lblTemploCurso7 ──
            this.lblTemploCurso7.AutoSize = true;
            this.lblTemploCurso7.Location = new System.Drawing.Point(10, 124);
            this.lblTemploCurso7.Name = "lblTemploCurso7";
            this.lblTemploCurso7.Size = new System.Drawing.Size(229, 15);
            this.lblTemploCurso7.TabIndex = 24;
            this.lblTemploCurso7.Text = "Templo onde consagrou Curso de Sétimo:";

            // ── lvlInstrutorCurso7 ──
            this.lvlInstrutorCurso7.AutoSize = true;
            this.lvlInstrutorCurso7.Location = new System.Drawing.Point(528, 82);
            this.lvlInstrutorCurso7.Name = "lvlInstrutorCurso7";
            this.lvlInstrutorCurso7.Size = new System.Drawing.Size(145, 15);
            this.lvlInstrutorCurso7.TabIndex = 22;
            this.lvlInstrutorCurso7.Text = "Instrutor Curso de Sétimo:";

            // ── lblTerminoCurso7 ──
            this.lblTerminoCurso7.AutoSize = true;
            this.lblTerminoCurso7.Location = new System.Drawing.Point(259, 82);
            this.lblTerminoCurso7.Name = "lblTerminoCurso7";
            this.lblTerminoCurso7.Size = new System.Drawing.Size(140, 15);
            this.lblTerminoCurso7.TabIndex = 21;
            this.lblTerminoCurso7.Text = "Conclusão Curso Sétimo:";

            // ── lblInicioCurso7 ──
            this.lblInicioCurso7.AutoSize = true;
            this.lblInicioCurso7.Location = new System.Drawing.Point(10, 82);
            this.lblInicioCurso7.Name = "lblInicioCurso7";
            this.lblInicioCurso7.Size = new System.Drawing.Size(113, 15);
            this.lblInicioCurso7.TabIndex = 18;
            this.lblInicioCurso7.Text = "Início Curso Sétimo:";

            // ── lblInstrutorCenturia ──
            this.lblInstrutorCenturia.AutoSize = true;
            this.lblInstrutorCenturia.Location = new System.Drawing.Point(594, 39);
            this.lblInstrutorCenturia.Name = "lblInstrutorCenturia";
            this.lblInstrutorCenturia.Size = new System.Drawing.Size(135, 15);
            this.lblInstrutorCenturia.TabIndex = 9;
            this.lblInstrutorCenturia.Text = "Instrutor Aulas Centúria:";

            // ── lblInstrutorElevacao ──
            this.lblInstrutorElevacao.AutoSize = true;
            this.lblInstrutorElevacao.Location = new System.Drawing.Point(295, 40);
            this.lblInstrutorElevacao.Name = "lblInstrutorElevacao";
            this.lblInstrutorElevacao.Size = new System.Drawing.Size(136, 15);
            this.lblInstrutorElevacao.TabIndex = 8;
            this.lblInstrutorElevacao.Text = "Instrutor Aulas Elevação:";

            // ── lblInstrutorIniciacao ──
            this.lblInstrutorIniciacao.AutoSize = true;
            this.lblInstrutorIniciacao.Location = new System.Drawing.Point(10, 40);
            this.lblInstrutorIniciacao.Name = "lblInstrutorIniciacao";
            this.lblInstrutorIniciacao.Size = new System.Drawing.Size(137, 15);
            this.lblInstrutorIniciacao.TabIndex = 7;
            this.lblInstrutorIniciacao.Text = "Instrutor Aulas Iniciação:";

            // ── lblOutrosDesenvolvimento ──
            this.lblOutrosDesenvolvimento.AutoSize = true;
            this.lblOutrosDesenvolvimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblOutrosDesenvolvimento.ForeColor = System.Drawing.Color.Blue;
            this.lblOutrosDesenvolvimento.Location = new System.Drawing.Point(20, 6);
            this.lblOutrosDesenvolvimento.Name = "lblOutrosDesenvolvimento";
            this.lblOutrosDesenvolvimento.Size = new System.Drawing.Size(202, 15);
            this.lblOutrosDesenvolvimento.TabIndex = 6;
            this.lblOutrosDesenvolvimento.Text = "CURSOS E OUTRAS INFORMAÇÕES:";

            // ── lblCondicao ──
            this.lblCondicao.AutoSize = true;
            this.lblCondicao.BackColor = System.Drawing.Color.Transparent;
            this.lblCondicao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCondicao.Location = new System.Drawing.Point(613, 22);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(44, 17);
            this.lblCondicao.TabIndex = 38;
            this.lblCondicao.Text = "Status:";

            // ── btnBuscaFoto ──
            this.btnBuscaFoto.BackColor = System.Drawing.Color.Blue;
            this.btnBuscaFoto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnBuscaFoto.ForeColor = System.Drawing.Color.White;
            this.btnBuscaFoto.Location = new System.Drawing.Point(853, 109);
            this.btnBuscaFoto.Name = "btnBuscaFoto";
            this.btnBuscaFoto.Size = new System.Drawing.Size(84, 23);
            this.btnBuscaFoto.TabIndex = 6;
            this.btnBuscaFoto.Text = "Buscar Foto";
            this.btnBuscaFoto.UseVisualStyleBackColor = false;
            this.btnBuscaFoto.Click += new System.EventHandler(this.btnBuscaFoto_Click);

            // ── picImgMedium ──
            this.picImgMedium.Image = ((System.Drawing.Image)(resources.GetObject("picImgMedium.Image")));
            this.picImgMedium.Location = new System.Drawing.Point(850, 14);
            this.picImgMedium.Name = "picImgMedium";
            this.picImgMedium.Size = new System.Drawing.Size(87, 89);
            this.picImgMedium.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImgMedium.TabIndex = 35;
            this.picImgMedium.TabStop = false;

            // ── lblNascimento ──
            this.lblNascimento.AutoSize = true;
            this.lblNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblNascimento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNascimento.Location = new System.Drawing.Point(411, 82);
            this.lblNascimento.Name = "lblNascimento";
            this.lblNascimento.Size = new System.Drawing.Size(76, 17);
            this.lblNascimento.TabIndex = 34;
            this.lblNascimento.Text = "Nascimento:";

            // ── cbBoxGenero ──
            this.cbBoxGenero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxGenero.FormattingEnabled = true;
            this.cbBoxGenero.Items.AddRange(new object[] { "Selecione", "Masculino", "Feminino" });
            this.cbBoxGenero.Location = new System.Drawing.Point(285, 78);
            this.cbBoxGenero.Name = "cbBoxGenero";
            this.cbBoxGenero.Size = new System.Drawing.Size(100, 23);
            this.cbBoxGenero.TabIndex = 4;

            // ── lblGenero ──
            this.lblGenero.AutoSize = true;
            this.lblGenero.BackColor = System.Drawing.Color.Transparent;
            this.lblGenero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGenero.Location = new System.Drawing.Point(231, 82);
            this.lblGenero.Name = "lblGenero";
            this.lblGenero.Size = new System.Drawing.Size(50, 17);
            this.lblGenero.TabIndex = 32;
            this.lblGenero.Text = "Gênero:";

            // ── cbBoxMediunidade ──
            this.cbBoxMediunidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxMediunidade.FormattingEnabled = true;
            this.cbBoxMediunidade.Items.AddRange(new object[] { "Selecione", "Apará", "Doutrinador(a)" });
            this.cbBoxMediunidade.Location = new System.Drawing.Point(102, 78);
            this.cbBoxMediunidade.Name = "cbBoxMediunidade";
            this.cbBoxMediunidade.Size = new System.Drawing.Size(110, 23);
            this.cbBoxMediunidade.TabIndex = 3;

            // ── txtNome ──
            this.txtNome.Location = new System.Drawing.Point(117, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(394, 23);
            this.txtNome.TabIndex = 0;

            // ── checkBoxAtivo ──
            this.checkBoxAtivo.AutoSize = true;
            this.checkBoxAtivo.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAtivo.Checked = true;
            this.checkBoxAtivo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAtivo.Location = new System.Drawing.Point(518, 20);
            this.checkBoxAtivo.Name = "checkBoxAtivo";
            this.checkBoxAtivo.Size = new System.Drawing.Size(54, 19);
            this.checkBoxAtivo.TabIndex = 1;
            this.checkBoxAtivo.Text = "Ativo";
            this.checkBoxAtivo.UseVisualStyleBackColor = false;

            // ── lblMediunidade ──
            this.lblMediunidade.AutoSize = true;
            this.lblMediunidade.BackColor = System.Drawing.Color.Transparent;
            this.lblMediunidade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMediunidade.Location = new System.Drawing.Point(12, 82);
            this.lblMediunidade.Name = "lblMediunidade";
            this.lblMediunidade.Size = new System.Drawing.Size(82, 17);
            this.lblMediunidade.TabIndex = 28;
            this.lblMediunidade.Text = "Mediunidade:";

            // ── lblNome ──
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNome.Location = new System.Drawing.Point(12, 22);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(101, 17);
            this.lblNome.TabIndex = 27;
            this.lblNome.Text = "Nome Completo:";

            // ── txtId ──
            this.txtId.BackColor = System.Drawing.Color.PeachPuff;
            this.txtId.Location = new System.Drawing.Point(12, 40);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(50, 23);
            this.txtId.TabIndex = 26;
            this.txtId.Visible = false;

            // ── frmNovoMedium ──
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(949, 652);
            this.Controls.Add(this.mskNascimento);
            this.Controls.Add(this.btnCancelarMedium);
            this.Controls.Add(this.btnSalvarMedium);
            this.Controls.Add(this.lblDataAtualizacao);
            this.Controls.Add(this.cbBoxCondicao);
            this.Controls.Add(this.tabControlMedium);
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
            this.Name = "frmNovoMedium";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Templo Aurora - Cadastrando novo Médium";
            this.Load += new System.EventHandler(this.frmNovoMedium_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.picImgMedium)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
