namespace PrireTro.src.usuarios
    {
    partial class frmEditarUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarUsuario));
            txtEditaId = new System.Windows.Forms.TextBox();
            lblId = new System.Windows.Forms.Label();
            lblNome = new System.Windows.Forms.Label();
            txtNome = new System.Windows.Forms.TextBox();
            lblUsuario = new System.Windows.Forms.Label();
            txtUsuario = new System.Windows.Forms.TextBox();
            lblSenha = new System.Windows.Forms.Label();
            txtSenha = new System.Windows.Forms.TextBox();
            lblNivel = new System.Windows.Forms.Label();
            cbBoxNivel = new System.Windows.Forms.ComboBox();
            checkBoxAtivo = new System.Windows.Forms.CheckBox();
            picFotoUsuario = new System.Windows.Forms.PictureBox();
            btnBuscaFoto = new System.Windows.Forms.Button();
            btnSalvar = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)picFotoUsuario).BeginInit();
            SuspendLayout();
            // 
            // txtEditaId
            // 
            txtEditaId.Location = new System.Drawing.Point(77, 16);
            txtEditaId.Name = "txtEditaId";
            txtEditaId.ReadOnly = true;
            txtEditaId.Size = new System.Drawing.Size(49, 23);
            txtEditaId.TabIndex = 8;
            // 
            // lblId
            // 
            lblId.AutoSize = true;
            lblId.BackColor = System.Drawing.Color.Transparent;
            lblId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblId.Location = new System.Drawing.Point(22, 19);
            lblId.Name = "lblId";
            lblId.Size = new System.Drawing.Size(50, 17);
            lblId.TabIndex = 7;
            lblId.Text = "Código:";
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.BackColor = System.Drawing.Color.Transparent;
            lblNome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblNome.Location = new System.Drawing.Point(22, 68);
            lblNome.Name = "lblNome";
            lblNome.Size = new System.Drawing.Size(103, 17);
            lblNome.TabIndex = 9;
            lblNome.Text = "Nome Completo:";
            // 
            // txtNome
            // 
            txtNome.Location = new System.Drawing.Point(127, 65);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(179, 23);
            txtNome.TabIndex = 0;
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.BackColor = System.Drawing.Color.Transparent;
            lblUsuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblUsuario.Location = new System.Drawing.Point(22, 118);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new System.Drawing.Size(108, 17);
            lblUsuario.TabIndex = 10;
            lblUsuario.Text = "Nome de Usuário:";
            // 
            // txtUsuario
            // 
            txtUsuario.Location = new System.Drawing.Point(132, 115);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new System.Drawing.Size(174, 23);
            txtUsuario.TabIndex = 1;
            // 
            // lblSenha
            // 
            lblSenha.AutoSize = true;
            lblSenha.BackColor = System.Drawing.Color.Transparent;
            lblSenha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSenha.Location = new System.Drawing.Point(22, 175);
            lblSenha.Name = "lblSenha";
            lblSenha.Size = new System.Drawing.Size(46, 17);
            lblSenha.TabIndex = 11;
            lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            txtSenha.Location = new System.Drawing.Point(70, 172);
            txtSenha.Name = "txtSenha";
            txtSenha.Size = new System.Drawing.Size(114, 23);
            txtSenha.TabIndex = 2;
            // 
            // lblNivel
            // 
            lblNivel.AutoSize = true;
            lblNivel.BackColor = System.Drawing.Color.Transparent;
            lblNivel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblNivel.Location = new System.Drawing.Point(190, 175);
            lblNivel.Name = "lblNivel";
            lblNivel.Size = new System.Drawing.Size(99, 17);
            lblNivel.TabIndex = 12;
            lblNivel.Text = "Nível de Acesso:";
            // 
            // cbBoxNivel
            // 
            cbBoxNivel.FormattingEnabled = true;
            cbBoxNivel.Items.AddRange(new object[] { "Devas Castelo", "Devas Comandante", "Administrador" });
            cbBoxNivel.Location = new System.Drawing.Point(289, 172);
            cbBoxNivel.Name = "cbBoxNivel";
            cbBoxNivel.Size = new System.Drawing.Size(133, 23);
            cbBoxNivel.TabIndex = 3;
            // 
            // checkBoxAtivo
            // 
            checkBoxAtivo.AutoSize = true;
            checkBoxAtivo.BackColor = System.Drawing.Color.Transparent;
            checkBoxAtivo.Checked = true;
            checkBoxAtivo.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxAtivo.Location = new System.Drawing.Point(209, 20);
            checkBoxAtivo.Name = "checkBoxAtivo";
            checkBoxAtivo.Size = new System.Drawing.Size(101, 19);
            checkBoxAtivo.TabIndex = 5;
            checkBoxAtivo.Text = "Usuário Ativo";
            checkBoxAtivo.UseVisualStyleBackColor = false;
            // 
            // picFotoUsuario
            // 
            picFotoUsuario.Location = new System.Drawing.Point(322, 20);
            picFotoUsuario.Name = "picFotoUsuario";
            picFotoUsuario.Size = new System.Drawing.Size(100, 118);
            picFotoUsuario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picFotoUsuario.TabIndex = 11;
            picFotoUsuario.TabStop = false;
            // 
            // btnBuscaFoto
            // 
            btnBuscaFoto.BackColor = System.Drawing.Color.Blue;
            btnBuscaFoto.ForeColor = System.Drawing.Color.White;
            btnBuscaFoto.Location = new System.Drawing.Point(322, 143);
            btnBuscaFoto.Name = "btnBuscaFoto";
            btnBuscaFoto.Size = new System.Drawing.Size(100, 23);
            btnBuscaFoto.TabIndex = 4;
            btnBuscaFoto.Text = "Buscar Foto";
            btnBuscaFoto.UseVisualStyleBackColor = false;
            btnBuscaFoto.Click += new System.EventHandler(btnBuscaFoto_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.BackColor = System.Drawing.Color.Green;
            btnSalvar.ForeColor = System.Drawing.Color.White;
            btnSalvar.Location = new System.Drawing.Point(22, 217);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(75, 23);
            btnSalvar.TabIndex = 6;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = false;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.Red;
            btnCancelar.Location = new System.Drawing.Point(127, 217);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 23);
            btnCancelar.TabIndex = 13;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // 
            // frmEditarUsuario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(444, 252);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(btnBuscaFoto);
            Controls.Add(picFotoUsuario);
            Controls.Add(checkBoxAtivo);
            Controls.Add(cbBoxNivel);
            Controls.Add(lblNivel);
            Controls.Add(txtSenha);
            Controls.Add(lblSenha);
            Controls.Add(txtUsuario);
            Controls.Add(lblUsuario);
            Controls.Add(txtNome);
            Controls.Add(lblNome);
            Controls.Add(lblId);
            Controls.Add(txtEditaId);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmEditarUsuario";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Caselo dos Devas - Editando Usuário";
            Load += new System.EventHandler(frmEditarUsuario_Load);
            ((System.ComponentModel.ISupportInitialize)picFotoUsuario).EndInit();
            ResumeLayout(false);
            PerformLayout();
            }

        private System.Windows.Forms.TextBox txtEditaId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.ComboBox cbBoxNivel;
        private System.Windows.Forms.CheckBox checkBoxAtivo;
        private System.Windows.Forms.PictureBox picFotoUsuario;
        private System.Windows.Forms.Button btnBuscaFoto;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        }
    }
