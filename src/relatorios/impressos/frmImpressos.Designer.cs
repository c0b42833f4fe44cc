namespace PrireTro.src.relatorios.impressos
{
    partial class frmImpressos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnImpressoIniciacao;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnCompromissoElevacao;
        private System.Windows.Forms.Button btnCartaCenturiaCavaleiro;
        private System.Windows.Forms.Button btnCartaCenturiaGuia;
        private System.Windows.Forms.Panel panelImpressosIniciacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCartaTrinoIramar;
        private System.Windows.Forms.Button btnCartaTrinoJurema;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnChaveLevantarForcas;
        private System.Windows.Forms.Button btnCartazCenturiaApara;
        private System.Windows.Forms.Button btnCartazCenturiaDoutrinador;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnEmMissao;
        private System.Windows.Forms.Button btnInvocacaoCavAlaba;
        private System.Windows.Forms.Button btnLeiPrisioneiros;
        private System.Windows.Forms.Label label6;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpressos));
            this.btnImpressoIniciacao = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnCompromissoElevacao = new System.Windows.Forms.Button();
            this.btnCartaCenturiaCavaleiro = new System.Windows.Forms.Button();
            this.btnCartaCenturiaGuia = new System.Windows.Forms.Button();
            this.panelImpressosIniciacao = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCartazCenturiaDoutrinador = new System.Windows.Forms.Button();
            this.btnCartazCenturiaApara = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCartaTrinoJurema = new System.Windows.Forms.Button();
            this.btnCartaTrinoIramar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnLeiPrisioneiros = new System.Windows.Forms.Button();
            this.btnInvocacaoCavAlaba = new System.Windows.Forms.Button();
            this.btnEmMissao = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnChaveLevantarForcas = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelImpressosIniciacao.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImpressoIniciacao
            // 
            this.btnImpressoIniciacao.BackColor = System.Drawing.Color.SaddleBrown;
            this.btnImpressoIniciacao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnImpressoIniciacao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnImpressoIniciacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpressoIniciacao.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnImpressoIniciacao.ForeColor = System.Drawing.Color.White;
            this.btnImpressoIniciacao.Location = new System.Drawing.Point(33, 35);
            this.btnImpressoIniciacao.Name = "btnImpressoIniciacao";
            this.btnImpressoIniciacao.Size = new System.Drawing.Size(155, 50);
            this.btnImpressoIniciacao.TabIndex = 0;
            this.btnImpressoIniciacao.Text = "Documento entregue na Iniciação";
            this.btnImpressoIniciacao.UseVisualStyleBackColor = false;
            this.btnImpressoIniciacao.Click += new System.EventHandler(this.btnImpressoIniciacao_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = PrireTro.Properties.Resources.logocadger;
            this.pictureBox1.Location = new System.Drawing.Point(21, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 154;
            this.pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitulo.Location = new System.Drawing.Point(206, 24);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(550, 27);
            this.lblTitulo.TabIndex = 6;
            this.lblTitulo.Text = "SELECIONE UM IMPRESSO PARA IMPRIMIR / GERAR EM PDF";
            // 
            // btnCompromissoElevacao
            // 
            this.btnCompromissoElevacao.BackColor = System.Drawing.Color.Blue;
            this.btnCompromissoElevacao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCompromissoElevacao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCompromissoElevacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompromissoElevacao.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCompromissoElevacao.ForeColor = System.Drawing.Color.White;
            this.btnCompromissoElevacao.Location = new System.Drawing.Point(9, 46);
            this.btnCompromissoElevacao.Name = "btnCompromissoElevacao";
            this.btnCompromissoElevacao.Size = new System.Drawing.Size(270, 28);
            this.btnCompromissoElevacao.TabIndex = 0;
            this.btnCompromissoElevacao.Text = "Compromisso da Elevação de Espadas";
            this.btnCompromissoElevacao.UseVisualStyleBackColor = false;
            this.btnCompromissoElevacao.Click += new System.EventHandler(this.btnCompromissoElevacao_Click);
            // 
            // btnCartaCenturiaCavaleiro
            // 
            this.btnCartaCenturiaCavaleiro.BackColor = System.Drawing.Color.SaddleBrown;
            this.btnCartaCenturiaCavaleiro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartaCenturiaCavaleiro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartaCenturiaCavaleiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaCenturiaCavaleiro.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartaCenturiaCavaleiro.ForeColor = System.Drawing.Color.White;
            this.btnCartaCenturiaCavaleiro.Location = new System.Drawing.Point(11, 35);
            this.btnCartaCenturiaCavaleiro.Name = "btnCartaCenturiaCavaleiro";
            this.btnCartaCenturiaCavaleiro.Size = new System.Drawing.Size(155, 50);
            this.btnCartaCenturiaCavaleiro.TabIndex = 0;
            this.btnCartaCenturiaCavaleiro.Text = "Carta Consagração  Centúria - Cavaleiro";
            this.btnCartaCenturiaCavaleiro.UseVisualStyleBackColor = false;
            this.btnCartaCenturiaCavaleiro.Click += new System.EventHandler(this.btnCartaCenturiaCavaleiro_Click);
            // 
            // btnCartaCenturiaGuia
            // 
            this.btnCartaCenturiaGuia.BackColor = System.Drawing.Color.Violet;
            this.btnCartaCenturiaGuia.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartaCenturiaGuia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartaCenturiaGuia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaCenturiaGuia.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartaCenturiaGuia.ForeColor = System.Drawing.Color.White;
            this.btnCartaCenturiaGuia.Location = new System.Drawing.Point(275, 35);
            this.btnCartaCenturiaGuia.Name = "btnCartaCenturiaGuia";
            this.btnCartaCenturiaGuia.Size = new System.Drawing.Size(155, 50);
            this.btnCartaCenturiaGuia.TabIndex = 1;
            this.btnCartaCenturiaGuia.Text = "Carta Consagração  Centúria - Guia";
            this.btnCartaCenturiaGuia.UseVisualStyleBackColor = false;
            this.btnCartaCenturiaGuia.Click += new System.EventHandler(this.btnCartaCenturiaGuia_Click);
            // 
            // panelImpressosIniciacao
            // 
            this.panelImpressosIniciacao.BackColor = System.Drawing.Color.GhostWhite;
            this.panelImpressosIniciacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelImpressosIniciacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelImpressosIniciacao.Controls.Add(this.label1);
            this.panelImpressosIniciacao.Controls.Add(this.btnImpressoIniciacao);
            this.panelImpressosIniciacao.Location = new System.Drawing.Point(21, 76);
            this.panelImpressosIniciacao.Name = "panelImpressosIniciacao";
            this.panelImpressosIniciacao.Size = new System.Drawing.Size(223, 102);
            this.panelImpressosIniciacao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(214, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "INICIAÇÃO DHARMAN-OXINTO";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MistyRose;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCompromissoElevacao);
            this.panel1.Location = new System.Drawing.Point(622, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 102);
            this.panel1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(59, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "ELEVAÇÃO DE ESPADAS";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnCartazCenturiaDoutrinador);
            this.panel2.Controls.Add(this.btnCartazCenturiaApara);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnCartaCenturiaCavaleiro);
            this.panel2.Controls.Add(this.btnCartaCenturiaGuia);
            this.panel2.Location = new System.Drawing.Point(472, 215);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(443, 159);
            this.panel2.TabIndex = 4;
            // 
            // btnCartazCenturiaDoutrinador
            // 
            this.btnCartazCenturiaDoutrinador.BackColor = System.Drawing.Color.Yellow;
            this.btnCartazCenturiaDoutrinador.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartazCenturiaDoutrinador.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartazCenturiaDoutrinador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartazCenturiaDoutrinador.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartazCenturiaDoutrinador.ForeColor = System.Drawing.Color.Black;
            this.btnCartazCenturiaDoutrinador.Location = new System.Drawing.Point(275, 98);
            this.btnCartazCenturiaDoutrinador.Name = "btnCartazCenturiaDoutrinador";
            this.btnCartazCenturiaDoutrinador.Size = new System.Drawing.Size(155, 50);
            this.btnCartazCenturiaDoutrinador.TabIndex = 3;
            this.btnCartazCenturiaDoutrinador.Text = "Cartaz Consagração  Centúria - Doutrinador";
            this.btnCartazCenturiaDoutrinador.UseVisualStyleBackColor = false;
            this.btnCartazCenturiaDoutrinador.Click += new System.EventHandler(this.btnCartazCenturiaDoutrinador_Click);
            // 
            // btnCartazCenturiaApara
            // 
            this.btnCartazCenturiaApara.BackColor = System.Drawing.Color.Silver;
            this.btnCartazCenturiaApara.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartazCenturiaApara.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartazCenturiaApara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartazCenturiaApara.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartazCenturiaApara.ForeColor = System.Drawing.Color.Black;
            this.btnCartazCenturiaApara.Location = new System.Drawing.Point(11, 98);
            this.btnCartazCenturiaApara.Name = "btnCartazCenturiaApara";
            this.btnCartazCenturiaApara.Size = new System.Drawing.Size(155, 50);
            this.btnCartazCenturiaApara.TabIndex = 2;
            this.btnCartazCenturiaApara.Text = "Cartaz Consagração  Centúria - Aparás";
            this.btnCartazCenturiaApara.UseVisualStyleBackColor = false;
            this.btnCartazCenturiaApara.Click += new System.EventHandler(this.btnCartazCenturiaApara_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(101, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "CONSAGRAÇÃO DE CENTÚRIA";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.GhostWhite;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnCartaTrinoJurema);
            this.panel3.Controls.Add(this.btnCartaTrinoIramar);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(262, 76);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(342, 102);
            this.panel3.TabIndex = 1;
            // 
            // btnCartaTrinoJurema
            // 
            this.btnCartaTrinoJurema.BackColor = System.Drawing.Color.Red;
            this.btnCartaTrinoJurema.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartaTrinoJurema.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartaTrinoJurema.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaTrinoJurema.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartaTrinoJurema.ForeColor = System.Drawing.Color.White;
            this.btnCartaTrinoJurema.Location = new System.Drawing.Point(175, 35);
            this.btnCartaTrinoJurema.Name = "btnCartaTrinoJurema";
            this.btnCartaTrinoJurema.Size = new System.Drawing.Size(155, 50);
            this.btnCartaTrinoJurema.TabIndex = 1;
            this.btnCartaTrinoJurema.Text = "Carta Consagração  Trino Juremá";
            this.btnCartaTrinoJurema.UseVisualStyleBackColor = false;
            this.btnCartaTrinoJurema.Click += new System.EventHandler(this.btnCartaTrinoJurema_Click);
            // 
            // btnCartaTrinoIramar
            // 
            this.btnCartaTrinoIramar.BackColor = System.Drawing.Color.Teal;
            this.btnCartaTrinoIramar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCartaTrinoIramar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnCartaTrinoIramar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaTrinoIramar.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnCartaTrinoIramar.ForeColor = System.Drawing.Color.White;
            this.btnCartaTrinoIramar.Location = new System.Drawing.Point(7, 35);
            this.btnCartaTrinoIramar.Name = "btnCartaTrinoIramar";
            this.btnCartaTrinoIramar.Size = new System.Drawing.Size(155, 50);
            this.btnCartaTrinoIramar.TabIndex = 0;
            this.btnCartaTrinoIramar.Text = "Carta Consagração  Trino Iramar";
            this.btnCartaTrinoIramar.UseVisualStyleBackColor = false;
            this.btnCartaTrinoIramar.Click += new System.EventHandler(this.btnCartaTrinoIramar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(46, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "IMPRESSOS DE CLASSIFICAÇÕES";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.btnLeiPrisioneiros);
            this.panel4.Controls.Add(this.btnInvocacaoCavAlaba);
            this.panel4.Controls.Add(this.btnEmMissao);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.btnChaveLevantarForcas);
            this.panel4.Location = new System.Drawing.Point(21, 215);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(445, 159);
            this.panel4.TabIndex = 3;
            // 
            // btnLeiPrisioneiros
            // 
            this.btnLeiPrisioneiros.BackColor = System.Drawing.Color.Teal;
            this.btnLeiPrisioneiros.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnLeiPrisioneiros.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnLeiPrisioneiros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeiPrisioneiros.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnLeiPrisioneiros.ForeColor = System.Drawing.Color.White;
            this.btnLeiPrisioneiros.Location = new System.Drawing.Point(280, 35);
            this.btnLeiPrisioneiros.Name = "btnLeiPrisioneiros";
            this.btnLeiPrisioneiros.Size = new System.Drawing.Size(110, 50);
            this.btnLeiPrisioneiros.TabIndex = 2;
            this.btnLeiPrisioneiros.Text = "Lei do Prisioneiro";
            this.btnLeiPrisioneiros.UseVisualStyleBackColor = false;
            this.btnLeiPrisioneiros.Click += new System.EventHandler(this.btnLeiPrisioneiros_Click);
            // 
            // btnInvocacaoCavAlaba
            // 
            this.btnInvocacaoCavAlaba.BackColor = System.Drawing.Color.Red;
            this.btnInvocacaoCavAlaba.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnInvocacaoCavAlaba.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnInvocacaoCavAlaba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvocacaoCavAlaba.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnInvocacaoCavAlaba.ForeColor = System.Drawing.Color.White;
            this.btnInvocacaoCavAlaba.Location = new System.Drawing.Point(54, 107);
            this.btnInvocacaoCavAlaba.Name = "btnInvocacaoCavAlaba";
            this.btnInvocacaoCavAlaba.Size = new System.Drawing.Size(319, 33);
            this.btnInvocacaoCavAlaba.TabIndex = 3;
            this.btnInvocacaoCavAlaba.Text = "Invocação aos Cavaleiros no Trabalho de ALABÁ";
            this.btnInvocacaoCavAlaba.UseVisualStyleBackColor = false;
            this.btnInvocacaoCavAlaba.Click += new System.EventHandler(this.btnInvocacaoCavAlaba_Click);
            // 
            // btnEmMissao
            // 
            this.btnEmMissao.BackColor = System.Drawing.Color.SaddleBrown;
            this.btnEmMissao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEmMissao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnEmMissao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmMissao.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmMissao.ForeColor = System.Drawing.Color.White;
            this.btnEmMissao.Location = new System.Drawing.Point(160, 35);
            this.btnEmMissao.Name = "btnEmMissao";
            this.btnEmMissao.Size = new System.Drawing.Size(106, 50);
            this.btnEmMissao.TabIndex = 1;
            this.btnEmMissao.Text = "Em Missão do Adjunto ...";
            this.btnEmMissao.UseVisualStyleBackColor = false;
            this.btnEmMissao.Click += new System.EventHandler(this.btnEmMissao_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(129, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "OUTROS IMPRESSOS";
            // 
            // btnChaveLevantarForcas
            // 
            this.btnChaveLevantarForcas.BackColor = System.Drawing.Color.DarkOrchid;
            this.btnChaveLevantarForcas.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnChaveLevantarForcas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnChaveLevantarForcas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChaveLevantarForcas.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.btnChaveLevantarForcas.ForeColor = System.Drawing.Color.White;
            this.btnChaveLevantarForcas.Location = new System.Drawing.Point(7, 35);
            this.btnChaveLevantarForcas.Name = "btnChaveLevantarForcas";
            this.btnChaveLevantarForcas.Size = new System.Drawing.Size(139, 50);
            this.btnChaveLevantarForcas.TabIndex = 0;
            this.btnChaveLevantarForcas.Text = "Chave para levantas as Forças no Templo";
            this.btnChaveLevantarForcas.UseVisualStyleBackColor = false;
            this.btnChaveLevantarForcas.Click += new System.EventHandler(this.btnChaveLevantarForcas_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Red;
            this.btnFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(841, 21);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(72, 33);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(21, 422);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(894, 49);
            this.label6.TabIndex = 7;
            this.label6.Text = "Salve Deus! Caso tenha sugestões sobre a adição de outros impressos não gerados neste Programa, faça sua sugestão através do link \"Fale Conosco\" do site do acervo - www.acervo.example.";
            // 
            // frmImpressos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(933, 495);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelImpressosIniciacao);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitulo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImpressos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Templo Exemplo - Impressos Diversos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelImpressosIniciacao.ResumeLayout(false);
            this.panelImpressosIniciacao.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
