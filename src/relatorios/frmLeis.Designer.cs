namespace PrireTro.src.relatorios {
    partial class frmLeis {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeis));
            panel5 = new System.Windows.Forms.Panel();
            btnComandoDefumacao = new System.Windows.Forms.Button();
            btnComandoLinhaPasse = new System.Windows.Forms.Button();
            btnComandoSudalio = new System.Windows.Forms.Button();
            btnComandoInducao = new System.Windows.Forms.Button();
            btnComandoJuncao = new System.Windows.Forms.Button();
            btnPreceTapir = new System.Windows.Forms.Button();
            btnContagemAraken = new System.Windows.Forms.Button();
            btnLeiCruzDoCaminho = new System.Windows.Forms.Button();
            btnLeiLeitoMagnetico = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnLeiSandayCura = new System.Windows.Forms.Button();
            btnLeiOraculo = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            btnLeiRandy = new System.Windows.Forms.Button();
            btnLeiSandayTronos = new System.Windows.Forms.Button();
            btnFechar = new System.Windows.Forms.Button();
            lblTitulo = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            btnLeiArame = new System.Windows.Forms.Button();
            btnSessaoBranca = new System.Windows.Forms.Button();
            btnLeiAngical = new System.Windows.Forms.Button();
            btnLeiAlaba = new System.Windows.Forms.Button();
            btnTerceiroSetimo = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            btnImunizacao = new System.Windows.Forms.Button();
            btnTrocadeRosas = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            panel5.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.Transparent;
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel5.Controls.Add(btnComandoDefumacao);
            panel5.Controls.Add(btnComandoLinhaPasse);
            panel5.Controls.Add(btnComandoSudalio);
            panel5.Controls.Add(btnComandoInducao);
            panel5.Controls.Add(btnComandoJuncao);
            panel5.Controls.Add(btnPreceTapir);
            panel5.Location = new System.Drawing.Point(12, 83);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(480, 273);
            panel5.TabIndex = 0;
            // 
            // btnComandoDefumacao
            // 
            btnComandoDefumacao.BackColor = System.Drawing.Color.Teal;
            btnComandoDefumacao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnComandoDefumacao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnComandoDefumacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComandoDefumacao.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnComandoDefumacao.ForeColor = System.Drawing.Color.White;
            btnComandoDefumacao.Location = new System.Drawing.Point(331, 204);
            btnComandoDefumacao.Name = "btnComandoDefumacao";
            btnComandoDefumacao.Size = new System.Drawing.Size(137, 50);
            btnComandoDefumacao.TabIndex = 5;
            btnComandoDefumacao.Text = "Comando da Defumação";
            btnComandoDefumacao.UseVisualStyleBackColor = false;
            btnComandoDefumacao.Click += new System.EventHandler(btnComandoDefumacao_Click);
            // 
            // btnComandoLinhaPasse
            // 
            btnComandoLinhaPasse.BackColor = System.Drawing.Color.Blue;
            btnComandoLinhaPasse.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnComandoLinhaPasse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnComandoLinhaPasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComandoLinhaPasse.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnComandoLinhaPasse.ForeColor = System.Drawing.Color.White;
            btnComandoLinhaPasse.Location = new System.Drawing.Point(168, 111);
            btnComandoLinhaPasse.Name = "btnComandoLinhaPasse";
            btnComandoLinhaPasse.Size = new System.Drawing.Size(137, 50);
            btnComandoLinhaPasse.TabIndex = 3;
            btnComandoLinhaPasse.Text = "Comando da Linha de Passes";
            btnComandoLinhaPasse.UseVisualStyleBackColor = false;
            btnComandoLinhaPasse.Click += new System.EventHandler(btnComandoLinhaPasse_Click);
            // 
            // btnComandoSudalio
            // 
            btnComandoSudalio.BackColor = System.Drawing.Color.Cyan;
            btnComandoSudalio.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnComandoSudalio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnComandoSudalio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComandoSudalio.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnComandoSudalio.ForeColor = System.Drawing.Color.Black;
            btnComandoSudalio.Location = new System.Drawing.Point(5, 204);
            btnComandoSudalio.Name = "btnComandoSudalio";
            btnComandoSudalio.Size = new System.Drawing.Size(137, 50);
            btnComandoSudalio.TabIndex = 4;
            btnComandoSudalio.Text = "Comando do Sudálio";
            btnComandoSudalio.UseVisualStyleBackColor = false;
            btnComandoSudalio.Click += new System.EventHandler(btnComandoSudalio_Click);
            // 
            // btnComandoInducao
            // 
            btnComandoInducao.BackColor = System.Drawing.Color.Red;
            btnComandoInducao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnComandoInducao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnComandoInducao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComandoInducao.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnComandoInducao.ForeColor = System.Drawing.Color.White;
            btnComandoInducao.Location = new System.Drawing.Point(331, 18);
            btnComandoInducao.Name = "btnComandoInducao";
            btnComandoInducao.Size = new System.Drawing.Size(137, 50);
            btnComandoInducao.TabIndex = 2;
            btnComandoInducao.Text = "Comando Sanday Indução";
            btnComandoInducao.UseVisualStyleBackColor = false;
            btnComandoInducao.Click += new System.EventHandler(btnComandoInducao_Click);
            // 
            // btnComandoJuncao
            // 
            btnComandoJuncao.BackColor = System.Drawing.Color.Teal;
            btnComandoJuncao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnComandoJuncao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnComandoJuncao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComandoJuncao.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnComandoJuncao.ForeColor = System.Drawing.Color.White;
            btnComandoJuncao.Location = new System.Drawing.Point(168, 18);
            btnComandoJuncao.Name = "btnComandoJuncao";
            btnComandoJuncao.Size = new System.Drawing.Size(137, 50);
            btnComandoJuncao.TabIndex = 1;
            btnComandoJuncao.Text = "Comando Sanday Junção";
            btnComandoJuncao.UseVisualStyleBackColor = false;
            btnComandoJuncao.Click += new System.EventHandler(btnComandoJuncao_Click);
            // 
            // btnPreceTapir
            // 
            btnPreceTapir.BackColor = System.Drawing.Color.DarkMagenta;
            btnPreceTapir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnPreceTapir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnPreceTapir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPreceTapir.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnPreceTapir.ForeColor = System.Drawing.Color.White;
            btnPreceTapir.Location = new System.Drawing.Point(5, 18);
            btnPreceTapir.Name = "btnPreceTapir";
            btnPreceTapir.Size = new System.Drawing.Size(137, 50);
            btnPreceTapir.TabIndex = 0;
            btnPreceTapir.Text = "Prece de Tapir";
            btnPreceTapir.UseVisualStyleBackColor = false;
            btnPreceTapir.Click += new System.EventHandler(btnPreceTapir_Click);
            // 
            // btnContagemAraken
            // 
            btnContagemAraken.BackColor = System.Drawing.Color.Cyan;
            btnContagemAraken.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnContagemAraken.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnContagemAraken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnContagemAraken.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnContagemAraken.ForeColor = System.Drawing.Color.Black;
            btnContagemAraken.Location = new System.Drawing.Point(379, 18);
            btnContagemAraken.Name = "btnContagemAraken";
            btnContagemAraken.Size = new System.Drawing.Size(124, 50);
            btnContagemAraken.TabIndex = 2;
            btnContagemAraken.Text = "Contagem de Arakén";
            btnContagemAraken.UseVisualStyleBackColor = false;
            btnContagemAraken.Click += new System.EventHandler(btnContagemAraken_Click);
            // 
            // btnLeiCruzDoCaminho
            // 
            btnLeiCruzDoCaminho.BackColor = System.Drawing.Color.Cyan;
            btnLeiCruzDoCaminho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiCruzDoCaminho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnLeiCruzDoCaminho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiCruzDoCaminho.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnLeiCruzDoCaminho.ForeColor = System.Drawing.Color.Black;
            btnLeiCruzDoCaminho.Location = new System.Drawing.Point(5, 111);
            btnLeiCruzDoCaminho.Name = "btnLeiCruzDoCaminho";
            btnLeiCruzDoCaminho.Size = new System.Drawing.Size(137, 50);
            btnLeiCruzDoCaminho.TabIndex = 3;
            btnLeiCruzDoCaminho.Text = "Lei da Cruz do Caminho";
            btnLeiCruzDoCaminho.UseVisualStyleBackColor = false;
            btnLeiCruzDoCaminho.Click += new System.EventHandler(btnLeiCruzDoCaminho_Click);
            // 
            // btnLeiLeitoMagnetico
            // 
            btnLeiLeitoMagnetico.BackColor = System.Drawing.Color.Teal;
            btnLeiLeitoMagnetico.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiLeitoMagnetico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiLeitoMagnetico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiLeitoMagnetico.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnLeiLeitoMagnetico.ForeColor = System.Drawing.Color.White;
            btnLeiLeitoMagnetico.Location = new System.Drawing.Point(331, 111);
            btnLeiLeitoMagnetico.Name = "btnLeiLeitoMagnetico";
            btnLeiLeitoMagnetico.Size = new System.Drawing.Size(137, 50);
            btnLeiLeitoMagnetico.TabIndex = 5;
            btnLeiLeitoMagnetico.Text = "Lei do Leito Magnético";
            btnLeiLeitoMagnetico.UseVisualStyleBackColor = false;
            btnLeiLeitoMagnetico.Click += new System.EventHandler(btnLeiLeitoMagnetico_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(605, 62);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(276, 20);
            label1.TabIndex = 6;
            label1.Text = "Imprimir Leis Completas de Trabalhos";
            // 
            // btnLeiSandayCura
            // 
            btnLeiSandayCura.BackColor = System.Drawing.Color.DarkMagenta;
            btnLeiSandayCura.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiSandayCura.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiSandayCura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiSandayCura.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnLeiSandayCura.ForeColor = System.Drawing.Color.White;
            btnLeiSandayCura.Location = new System.Drawing.Point(168, 111);
            btnLeiSandayCura.Name = "btnLeiSandayCura";
            btnLeiSandayCura.Size = new System.Drawing.Size(137, 50);
            btnLeiSandayCura.TabIndex = 4;
            btnLeiSandayCura.Text = "Lei do Sanday Cura";
            btnLeiSandayCura.UseVisualStyleBackColor = false;
            btnLeiSandayCura.Click += new System.EventHandler(btnLeiSandayCura_Click);
            // 
            // btnLeiOraculo
            // 
            btnLeiOraculo.BackColor = System.Drawing.Color.Red;
            btnLeiOraculo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiOraculo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiOraculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiOraculo.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnLeiOraculo.ForeColor = System.Drawing.Color.White;
            btnLeiOraculo.Location = new System.Drawing.Point(331, 16);
            btnLeiOraculo.Name = "btnLeiOraculo";
            btnLeiOraculo.Size = new System.Drawing.Size(137, 50);
            btnLeiOraculo.TabIndex = 2;
            btnLeiOraculo.Text = "Lei do Oráculo de Simiromba";
            btnLeiOraculo.UseVisualStyleBackColor = false;
            btnLeiOraculo.Click += new System.EventHandler(btnLeiOraculo_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(62, 62);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(382, 20);
            label6.TabIndex = 5;
            label6.Text = "Comando de Setores - 'Memória' para o Comandante";
            // 
            // btnLeiRandy
            // 
            btnLeiRandy.BackColor = System.Drawing.Color.Teal;
            btnLeiRandy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiRandy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiRandy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiRandy.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnLeiRandy.ForeColor = System.Drawing.Color.White;
            btnLeiRandy.Location = new System.Drawing.Point(168, 16);
            btnLeiRandy.Name = "btnLeiRandy";
            btnLeiRandy.Size = new System.Drawing.Size(137, 50);
            btnLeiRandy.TabIndex = 1;
            btnLeiRandy.Text = "Lei do Randy";
            btnLeiRandy.UseVisualStyleBackColor = false;
            btnLeiRandy.Click += new System.EventHandler(btnLeiRandy_Click);
            // 
            // btnLeiSandayTronos
            // 
            btnLeiSandayTronos.BackColor = System.Drawing.Color.DarkMagenta;
            btnLeiSandayTronos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiSandayTronos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiSandayTronos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiSandayTronos.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnLeiSandayTronos.ForeColor = System.Drawing.Color.White;
            btnLeiSandayTronos.Location = new System.Drawing.Point(5, 16);
            btnLeiSandayTronos.Name = "btnLeiSandayTronos";
            btnLeiSandayTronos.Size = new System.Drawing.Size(137, 50);
            btnLeiSandayTronos.TabIndex = 0;
            btnLeiSandayTronos.Text = "Lei do Sanday de Tronos";
            btnLeiSandayTronos.UseVisualStyleBackColor = false;
            btnLeiSandayTronos.Click += new System.EventHandler(btnLeiSandayTronos_Click);
            // 
            // btnFechar
            // 
            btnFechar.BackColor = System.Drawing.Color.Red;
            btnFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnFechar.ForeColor = System.Drawing.Color.White;
            btnFechar.Location = new System.Drawing.Point(900, 8);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(72, 33);
            btnFechar.TabIndex = 3;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTitulo.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Location = new System.Drawing.Point(253, 14);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(488, 23);
            lblTitulo.TabIndex = 4;
            lblTitulo.Text = "LEIS E COMANDOS -  CLIQUE PARA IMPRIMIR  /  GERAR EM PDF";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(btnLeiArame);
            panel1.Controls.Add(btnSessaoBranca);
            panel1.Controls.Add(btnLeiAngical);
            panel1.Controls.Add(btnLeiSandayTronos);
            panel1.Controls.Add(btnLeiCruzDoCaminho);
            panel1.Controls.Add(btnLeiRandy);
            panel1.Controls.Add(btnLeiOraculo);
            panel1.Controls.Add(btnLeiLeitoMagnetico);
            panel1.Controls.Add(btnLeiSandayCura);
            panel1.Location = new System.Drawing.Point(502, 83);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(480, 273);
            panel1.TabIndex = 1;
            // 
            // btnLeiArame
            // 
            btnLeiArame.BackColor = System.Drawing.Color.Blue;
            btnLeiArame.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiArame.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiArame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiArame.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnLeiArame.ForeColor = System.Drawing.Color.White;
            btnLeiArame.Location = new System.Drawing.Point(5, 204);
            btnLeiArame.Name = "btnLeiArame";
            btnLeiArame.Size = new System.Drawing.Size(137, 50);
            btnLeiArame.TabIndex = 6;
            btnLeiArame.Text = "Lei do Trabalho de ARAMÊ";
            btnLeiArame.UseVisualStyleBackColor = false;
            btnLeiArame.Click += new System.EventHandler(btnLeiArame_Click);
            // 
            // btnSessaoBranca
            // 
            btnSessaoBranca.BackColor = System.Drawing.Color.DarkMagenta;
            btnSessaoBranca.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnSessaoBranca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnSessaoBranca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSessaoBranca.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnSessaoBranca.ForeColor = System.Drawing.Color.White;
            btnSessaoBranca.Location = new System.Drawing.Point(331, 204);
            btnSessaoBranca.Name = "btnSessaoBranca";
            btnSessaoBranca.Size = new System.Drawing.Size(137, 50);
            btnSessaoBranca.TabIndex = 8;
            btnSessaoBranca.Text = "Lei da SESSÃO BRANCA";
            btnSessaoBranca.UseVisualStyleBackColor = false;
            btnSessaoBranca.Click += new System.EventHandler(btnSessaoBranca_Click);
            // 
            // btnLeiAngical
            // 
            btnLeiAngical.BackColor = System.Drawing.Color.Cyan;
            btnLeiAngical.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiAngical.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnLeiAngical.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiAngical.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            btnLeiAngical.ForeColor = System.Drawing.Color.Black;
            btnLeiAngical.Location = new System.Drawing.Point(168, 204);
            btnLeiAngical.Name = "btnLeiAngical";
            btnLeiAngical.Size = new System.Drawing.Size(137, 50);
            btnLeiAngical.TabIndex = 7;
            btnLeiAngical.Text = "Lei do Trabalho de ANGICAL";
            btnLeiAngical.UseVisualStyleBackColor = false;
            btnLeiAngical.Click += new System.EventHandler(btnLeiAngical_Click);
            // 
            // btnLeiAlaba
            // 
            btnLeiAlaba.BackColor = System.Drawing.Color.Blue;
            btnLeiAlaba.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnLeiAlaba.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnLeiAlaba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeiAlaba.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnLeiAlaba.ForeColor = System.Drawing.Color.White;
            btnLeiAlaba.Location = new System.Drawing.Point(9, 18);
            btnLeiAlaba.Name = "btnLeiAlaba";
            btnLeiAlaba.Size = new System.Drawing.Size(124, 50);
            btnLeiAlaba.TabIndex = 0;
            btnLeiAlaba.Text = "Lei do Trabalho de ALABÁ";
            btnLeiAlaba.UseVisualStyleBackColor = false;
            btnLeiAlaba.Click += new System.EventHandler(btnLeiAlaba_Click);
            // 
            // btnTerceiroSetimo
            // 
            btnTerceiroSetimo.BackColor = System.Drawing.Color.DarkMagenta;
            btnTerceiroSetimo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnTerceiroSetimo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnTerceiroSetimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTerceiroSetimo.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnTerceiroSetimo.ForeColor = System.Drawing.Color.White;
            btnTerceiroSetimo.Location = new System.Drawing.Point(194, 18);
            btnTerceiroSetimo.Name = "btnTerceiroSetimo";
            btnTerceiroSetimo.Size = new System.Drawing.Size(124, 50);
            btnTerceiroSetimo.TabIndex = 1;
            btnTerceiroSetimo.Text = "3º Sétimo dos 3 Cavaleiros da Luz";
            btnTerceiroSetimo.UseVisualStyleBackColor = false;
            btnTerceiroSetimo.Click += new System.EventHandler(btnTerceiroSetimo_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel2.Controls.Add(btnLeiAlaba);
            panel2.Controls.Add(btnImunizacao);
            panel2.Controls.Add(btnTrocadeRosas);
            panel2.Controls.Add(btnContagemAraken);
            panel2.Controls.Add(btnTerceiroSetimo);
            panel2.Location = new System.Drawing.Point(45, 425);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(905, 87);
            panel2.TabIndex = 2;
            // 
            // btnImunizacao
            // 
            btnImunizacao.BackColor = System.Drawing.Color.Teal;
            btnImunizacao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnImunizacao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnImunizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnImunizacao.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnImunizacao.ForeColor = System.Drawing.Color.White;
            btnImunizacao.Location = new System.Drawing.Point(749, 18);
            btnImunizacao.Name = "btnImunizacao";
            btnImunizacao.Size = new System.Drawing.Size(124, 50);
            btnImunizacao.TabIndex = 4;
            btnImunizacao.Text = "Lei da Imunização";
            btnImunizacao.UseVisualStyleBackColor = false;
            btnImunizacao.Click += new System.EventHandler(btnImunizacao_Click);
            // 
            // btnTrocadeRosas
            // 
            btnTrocadeRosas.BackColor = System.Drawing.Color.Red;
            btnTrocadeRosas.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnTrocadeRosas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            btnTrocadeRosas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTrocadeRosas.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            btnTrocadeRosas.ForeColor = System.Drawing.Color.White;
            btnTrocadeRosas.Location = new System.Drawing.Point(564, 18);
            btnTrocadeRosas.Name = "btnTrocadeRosas";
            btnTrocadeRosas.Size = new System.Drawing.Size(124, 50);
            btnTrocadeRosas.TabIndex = 3;
            btnTrocadeRosas.Text = "Lei da Troca de Rosas";
            btnTrocadeRosas.UseVisualStyleBackColor = false;
            btnTrocadeRosas.Click += new System.EventHandler(btnTrocadeRosas_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(375, 395);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(247, 20);
            label2.TabIndex = 7;
            label2.Text = "Imprimir Leis de outros Trabalhos";
            // 
            // frmLeis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(990, 524);
            Controls.Add(panel2);
            Controls.Add(label2);
            Controls.Add(label6);
            Controls.Add(panel1);
            Controls.Add(lblTitulo);
            Controls.Add(btnFechar);
            Controls.Add(label1);
            Controls.Add(panel5);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmLeis";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CyreRio - Leis de Trabalhos e Rituais - Completas";
            panel5.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnLeiSandayCura;
        private System.Windows.Forms.Button btnLeiOraculo;
        private System.Windows.Forms.Button btnLeiRandy;
        private System.Windows.Forms.Button btnLeiSandayTronos;
        private System.Windows.Forms.Button btnComandoDefumacao;
        private System.Windows.Forms.Button btnComandoLinhaPasse;
        private System.Windows.Forms.Button btnComandoSudalio;
        private System.Windows.Forms.Button btnComandoInducao;
        private System.Windows.Forms.Button btnComandoJuncao;
        private System.Windows.Forms.Button btnPreceTapir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLeiLeitoMagnetico;
        private System.Windows.Forms.Button btnLeiCruzDoCaminho;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnContagemAraken;
        private System.Windows.Forms.Button btnTerceiroSetimo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTrocadeRosas;
        private System.Windows.Forms.Button btnLeiAngical;
        private System.Windows.Forms.Button btnSessaoBranca;
        private System.Windows.Forms.Button btnImunizacao;
        private System.Windows.Forms.Button btnLeiAlaba;
        private System.Windows.Forms.Button btnLeiArame;
    }
}
