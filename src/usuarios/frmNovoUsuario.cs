/*
 * A Windows Forms dialog collects a new user's name, login, password, access level, active flag
 * and optional photo, then inserts one row into the SQLite usuarios table. The browse button only
 * remembers the chosen file path; the save handler reads that path later, so the photo is copied
 * into a fixed images folder at save time, not when it is picked. On a successful save the dialog
 * closes with DialogResult.OK.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.usuarios
{
    public partial class frmNovoUsuario : Form
    {
        /// <summary>
        /// Empty means no photo was chosen, and save then stores the default name FaltaFoto.jpg
        /// without copying any file.
        /// </summary>
        private string caminhoImagemSelecionada = "";

        public frmNovoUsuario()
        {
            InitializeComponent();
        }

        private void btnBuscaFotoNovo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Imagens (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
            ofd.Title = "Selecione uma imagem";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                caminhoImagemSelecionada = ofd.FileName;
                picFotoUsuarioNovo.Image = System.Drawing.Image.FromFile(caminhoImagemSelecionada);
            }
        }

        private void btnSalvarNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtNomeNovo.Text) ||
                    string.IsNullOrWhiteSpace(txtUsuarioNovo.Text) ||
                    string.IsNullOrWhiteSpace(txtSenhaNovo.Text) ||
                    string.IsNullOrWhiteSpace(cbBoxNivelNovo.Text))
                {
                    MessageBox.Show("Preencha todos os campos obrigatórios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string nomeArquivoImagem = "FaltaFoto.jpg";

                if (!string.IsNullOrEmpty(caminhoImagemSelecionada))
                {
                    string extensao = Path.GetExtension(caminhoImagemSelecionada);
                    // The stored photo name is the trimmed login plus the source extension, e.g.
                    // login "ana" with "C:\x\f.PNG" gives "ana.PNG"; the table keeps only this
                    // name, not a path.
                    nomeArquivoImagem = txtUsuarioNovo.Text.Trim() + extensao;

                    string destino = Path.Combine(@"C:\Devas\imagens\usuarios", nomeArquivoImagem);
                    Directory.CreateDirectory(@"C:\Devas\imagens\usuarios");
                    // Overwrite is true, so a later photo saved for the same login and extension
                    // replaces the earlier file.
                    File.Copy(caminhoImagemSelecionada, destino, true);
                }

                using (var conn = Conexao.ObterConexao())
                {
                    using (var cmd = new SQLiteCommand(@"INSERT INTO usuarios (nome, usuario, senha, nivel_acesso, ativo, foto)
                                   VALUES (@nome, @usuario, @senha, @nivel, @ativo, @foto)", conn))
                    {
                        cmd.Parameters.AddWithValue("@nome", txtNomeNovo.Text.Trim());
                        cmd.Parameters.AddWithValue("@usuario", txtUsuarioNovo.Text.Trim());
                        // The stored value is whatever SenhaUsuario.Gerar returns for the trimmed
                        // password, not the typed text.
                        cmd.Parameters.AddWithValue("@senha", SenhaUsuario.Gerar(txtSenhaNovo.Text.Trim()));
                        cmd.Parameters.AddWithValue("@nivel", cbBoxNivelNovo.Text);
                        // The active flag is stored as the text "SIM" or "NÃO", not as a boolean.
                        cmd.Parameters.AddWithValue("@ativo", chkBoxAtivoNovo.Checked ? "SIM" : "NÃO");
                        cmd.Parameters.AddWithValue("@foto", nomeArquivoImagem);

                        cmd.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Usuário cadastrado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including the photo copy before the insert, ends here and leaves
                // the form open.
                MessageBox.Show("Erro ao cadastrar usuário: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes without setting DialogResult itself, unlike btnCancelarNovo_Click_1, which sets
        /// Cancel first.
        /// </summary>
        private void btnCancelarNovo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancelarNovo_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
