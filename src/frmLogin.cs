/*
 * Looks up every row in usuarios with the trimmed user name and stops at the first whose stored
 * password matches. It then checks that row's active flag, copies its columns into UsuarioLogado
 * and swaps this window for EntradaSistemaForm.
 */
using PrireTro.Properties;
using PrireTro.src.usuarios;
using System.Data.SQLite;
using System.Drawing;

namespace PrireTro
{
    /// <summary>
    /// Janela de entrada: confere usuário e senha em usuarios (SenhaUsuario),
    /// recusa usuário inativo, preenche UsuarioLogado e abre a janela principal. Fechar a janela
    /// principal encerra o programa.
    /// </summary>
    public class frmLogin : Form
    {
        private Label lblUsuario;
        private Label lblSenha;
        private TextBox txtUsuario;
        private TextBox txtSenha;
        private Button btnEntrar;
        private Button btnSair;

        public frmLogin()
        {
            // The handlers are attached only after InitializeComponent, because the buttons are
            // created there.
            InitializeComponent();

            btnEntrar.Click += btnEntrar_Click;
            btnSair.Click += btnSair_Click;
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so spaces around the password are dropped before comparing;
            // a field left empty after trimming stops with a warning.
            string usuario = txtUsuario.Text.Trim();
            string senha = txtSenha.Text.Trim();

            if (string.IsNullOrEmpty(usuario) || string.IsNullOrEmpty(senha))
            {
                MessageBox.Show("Informe o usuário e a senha.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (var conn = Conexao.ObterConexao())
                using (var cmd = new SQLiteCommand("SELECT id, nome, usuario, nivel_acesso, foto, ativo, senha FROM usuarios WHERE usuario = @usuario", conn))
                {
                    cmd.Parameters.AddWithValue("@usuario", usuario);

                    using (var reader = cmd.ExecuteReader())
                    {
                        bool confere = false;
                        // The reader stays on the matching row, so the later reads of ativo and id
                        // come from that row; with no match, confere stays false.
                        while (!confere && reader.Read())
                            confere = SenhaUsuario.Confere(senha, reader["senha"].ToString());

                        if (!confere)
                        {
                            MessageBox.Show("Usuário ou senha inválidos.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Checked after the password, so a wrong password for an inactive user
                        // still gets the generic message; any value other than "SIM" in any case
                        // is rejected.
                        if (reader["ativo"].ToString().ToUpper() != "SIM")
                        {
                            MessageBox.Show("Usuário inativo. Procure o administrador.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        UsuarioLogado.Id = Convert.ToInt32(reader["id"]);
                        UsuarioLogado.Nome = reader["nome"].ToString();
                        UsuarioLogado.Usuario = reader["usuario"].ToString();
                        UsuarioLogado.Nivel = reader["nivel_acesso"].ToString();
                        UsuarioLogado.Foto = reader["foto"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the database to parsing a stored hash, ends here
                // without opening the main form.
                MessageBox.Show("Erro ao entrar: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var principal = new EntradaSistemaForm();
            // Hide keeps this form alive while the main one is open; closing the main one closes
            // this one.
            principal.FormClosed += (s, args) => Close();
            Hide();
            principal.Show();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter trigger Entrar and Esc trigger Sair.
        /// </summary>
        private void InitializeComponent()
        {
            lblUsuario = new Label();
            lblSenha = new Label();
            txtUsuario = new TextBox();
            txtSenha = new TextBox();
            btnEntrar = new Button();
            btnSair = new Button();
            SuspendLayout();
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.BackColor = Color.Transparent;
            lblUsuario.Location = new Point(20, 24);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            txtUsuario.Location = new Point(90, 20);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Size = new Size(180, 23);
            txtUsuario.TabIndex = 0;
            // 
            // lblSenha
            // 
            lblSenha.AutoSize = true;
            lblSenha.BackColor = Color.Transparent;
            lblSenha.Location = new Point(20, 58);
            lblSenha.Name = "lblSenha";
            lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            txtSenha.Location = new Point(90, 54);
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.Size = new Size(180, 23);
            txtSenha.TabIndex = 1;
            // 
            // btnEntrar
            // 
            btnEntrar.BackColor = Color.Chartreuse;
            btnEntrar.Location = new Point(90, 92);
            btnEntrar.Name = "btnEntrar";
            btnEntrar.Size = new Size(85, 27);
            btnEntrar.TabIndex = 2;
            btnEntrar.Text = "Entrar";
            btnEntrar.UseVisualStyleBackColor = false;
            // 
            // btnSair
            // 
            btnSair.BackColor = Color.IndianRed;
            btnSair.Location = new Point(185, 92);
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(85, 27);
            btnSair.TabIndex = 3;
            btnSair.Text = "Sair";
            btnSair.UseVisualStyleBackColor = false;
            // 
            // frmLogin
            // 
            AcceptButton = btnEntrar;
            CancelButton = btnSair;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(300, 140);
            Controls.Add(lblUsuario);
            Controls.Add(txtUsuario);
            Controls.Add(lblSenha);
            Controls.Add(txtSenha);
            Controls.Add(btnEntrar);
            Controls.Add(btnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PrireTro - Entrar";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
