namespace PrireTro.src.usuarios
{
    partial class frmNovoUsuario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNovoUsuario));
            this.btnCancelarNovo = new System.Windows.Forms.Button();
            this.btnSalvarNovo = new System.Windows.Forms.Button();
            this.btnBuscaFotoNovo = new System.Windows.Forms.Button();
            this.picFotoUsuarioNovo = new System.Windows.Forms.PictureBox();
            this.chkBoxAtivoNovo = new System.Windows.Forms.CheckBox();
            this.cbBoxNivelNovo = new System.Windows.Forms.ComboBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.txtSenhaNovo = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtUsuarioNovo = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtNomeNovo = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtIdNovoUsuario = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFotoUsuarioNovo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelarNovo
            // 
            this.btnCancelarNovo.BackColor = System.Drawing.Color.Red;
            this.btnCancelarNovo.Location = new System.Drawing.Point(116, 174);
            this.btnCancelarNovo.Name = "btnCancelarNovo";
            this.btnCancelarNovo.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarNovo.TabIndex = 7;
            this.btnCancelarNovo.Text = "Cancelar";
            this.btnCancelarNovo.UseVisualStyleBackColor = false;
            this.btnCancelarNovo.Click += new System.EventHandler(this.btnCancelarNovo_Click_1);
            // 
            // btnSalvarNovo
            // 
            this.btnSalvarNovo.BackColor = System.Drawing.Color.Green;
            this.btnSalvarNovo.ForeColor = System.Drawing.Color.White;
            this.btnSalvarNovo.Location = new System.Drawing.Point(12, 174);
            this.btnSalvarNovo.Name = "btnSalvarNovo";
            this.btnSalvarNovo.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarNovo.TabIndex = 6;
            this.btnSalvarNovo.Text = "Salvar";
            this.btnSalvarNovo.UseVisualStyleBackColor = false;
            this.btnSalvarNovo.Click += new System.EventHandler(this.btnSalvarNovo_Click);
            // 
            // btnBuscaFotoNovo
            // 
            this.btnBuscaFotoNovo.BackColor = System.Drawing.Color.Blue;
            this.btnBuscaFotoNovo.ForeColor = System.Drawing.Color.White;
            this.btnBuscaFotoNovo.Location = new System.Drawing.Point(12, 136);
            this.btnBuscaFotoNovo.Name = "btnBuscaFotoNovo";
            this.btnBuscaFotoNovo.Size = new System.Drawing.Size(100, 23);
            this.btnBuscaFotoNovo.TabIndex = 5;
            this.btnBuscaFotoNovo.Text = "Buscar Foto";
            this.btnBuscaFotoNovo.UseVisualStyleBackColor = false;
            this.btnBuscaFotoNovo.Click += new System.EventHandler(this.btnBuscaFotoNovo_Click);
            // 
            // picFotoUsuarioNovo
            // 
            this.picFotoUsuarioNovo.Location = new System.Drawing.Point(12, 12);
            this.picFotoUsuarioNovo.Name = "picFotoUsuarioNovo";
            this.picFotoUsuarioNovo.Size = new System.Drawing.Size(100, 118);
            this.picFotoUsuarioNovo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFotoUsuarioNovo.TabIndex = 26;
            this.picFotoUsuarioNovo.TabStop = false;
            // 
            // chkBoxAtivoNovo
            // 
            this.chkBoxAtivoNovo.AutoSize = true;
            this.chkBoxAtivoNovo.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxAtivoNovo.Checked = true;
            this.chkBoxAtivoNovo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxAtivoNovo.Location = new System.Drawing.Point(319, 32);
            this.chkBoxAtivoNovo.Name = "chkBoxAtivoNovo";
            this.chkBoxAtivoNovo.Size = new System.Drawing.Size(101, 19);
            this.chkBoxAtivoNovo.TabIndex = 1;
            this.chkBoxAtivoNovo.Text = "Usuário Ativo";
            this.chkBoxAtivoNovo.UseVisualStyleBackColor = false;
            // 
            // cbBoxNivelNovo
            // 
            this.cbBoxNivelNovo.FormattingEnabled = true;
            this.cbBoxNivelNovo.Items.AddRange(new object[] {
            "Nordalor Castelo",
            "Nordalor Comandante",
            "Administrador"});
            this.cbBoxNivelNovo.Location = new System.Drawing.Point(225, 137);
            this.cbBoxNivelNovo.Name = "cbBoxNivelNovo";
            this.cbBoxNivelNovo.Size = new System.Drawing.Size(191, 23);
            this.cbBoxNivelNovo.TabIndex = 4;
            // 
            // lblNivel
            // 
            this.lblNivel.AutoSize = true;
            this.lblNivel.BackColor = System.Drawing.Color.Transparent;
            this.lblNivel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNivel.Location = new System.Drawing.Point(126, 140);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(99, 17);
            this.lblNivel.TabIndex = 12;
            this.lblNivel.Text = "Nível de Acesso:";
            // 
            // txtSenhaNovo
            // 
            this.txtSenhaNovo.Location = new System.Drawing.Point(319, 107);
            this.txtSenhaNovo.Name = "txtSenhaNovo";
            this.txtSenhaNovo.Size = new System.Drawing.Size(97, 23);
            this.txtSenhaNovo.TabIndex = 3;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSenha.Location = new System.Drawing.Point(319, 89);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(46, 17);
            this.lblSenha.TabIndex = 11;
            this.lblSenha.Text = "Senha:";
            // 
            // txtUsuarioNovo
            // 
            this.txtUsuarioNovo.Location = new System.Drawing.Point(126, 107);
            this.txtUsuarioNovo.Name = "txtUsuarioNovo";
            this.txtUsuarioNovo.Size = new System.Drawing.Size(166, 23);
            this.txtUsuarioNovo.TabIndex = 2;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsuario.Location = new System.Drawing.Point(126, 89);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(108, 17);
            this.lblUsuario.TabIndex = 10;
            this.lblUsuario.Text = "Nome de Usuário:";
            // 
            // txtNomeNovo
            // 
            this.txtNomeNovo.Location = new System.Drawing.Point(126, 32);
            this.txtNomeNovo.Name = "txtNomeNovo";
            this.txtNomeNovo.Size = new System.Drawing.Size(166, 23);
            this.txtNomeNovo.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNome.Location = new System.Drawing.Point(126, 12);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(103, 17);
            this.lblNome.TabIndex = 8;
            this.lblNome.Text = "Nome Completo:";
            // 
            // txtIdNovoUsuario
            // 
            this.txtIdNovoUsuario.Location = new System.Drawing.Point(38, 63);
            this.txtIdNovoUsuario.Name = "txtIdNovoUsuario";
            this.txtIdNovoUsuario.Size = new System.Drawing.Size(49, 23);
            this.txtIdNovoUsuario.TabIndex = 9;
            this.txtIdNovoUsuario.Visible = false;
            // 
            // frmNovoUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(431, 201);
            this.Controls.Add(this.btnCancelarNovo);
            this.Controls.Add(this.btnSalvarNovo);
            this.Controls.Add(this.btnBuscaFotoNovo);
            this.Controls.Add(this.picFotoUsuarioNovo);
            this.Controls.Add(this.chkBoxAtivoNovo);
            this.Controls.Add(this.cbBoxNivelNovo);
            this.Controls.Add(this.lblNivel);
            this.Controls.Add(this.txtSenhaNovo);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtUsuarioNovo);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.txtNomeNovo);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtIdNovoUsuario);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNovoUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Castelo dos Nordalor - Cadastrando novo Usuário";
            ((System.ComponentModel.ISupportInitialize)(this.picFotoUsuarioNovo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnCancelarNovo;
        private System.Windows.Forms.Button btnSalvarNovo;
        private System.Windows.Forms.Button btnBuscaFotoNovo;
        private System.Windows.Forms.PictureBox picFotoUsuarioNovo;
        private System.Windows.Forms.CheckBox chkBoxAtivoNovo;
        private System.Windows.Forms.ComboBox cbBoxNivelNovo;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.TextBox txtSenhaNovo;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtUsuarioNovo;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtNomeNovo;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtIdNovoUsuario;
    }
}
