/*
 * Edits one row of the usuarios table in a Windows Forms dialog. The constructor stores the id,
 * and Load rejects ids of zero or less or fills the controls from the row, keeping the stored
 * password value in senhaGuardada. A picked image is only remembered as a path until Save copies
 * it into the user images folder under the login name. Save then updates every column of the row
 * by id. Save and Cancel set DialogResult so the caller can tell whether the row changed.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

namespace PrireTro.src.usuarios
    {
    public partial class frmEditarUsuario : Form
        {

        /// <summary>
        /// Row id passed to the constructor; every query in the form filters on it.
        /// </summary>
        private int usuarioId;
        /// <summary>
        /// Path of an image picked in this session. Empty means no new photo was chosen, which
        /// makes Save reuse the foto value already in the database.
        /// </summary>
        private string caminhoImagemSelecionada = "";
        /// <summary>
        /// Password column as read on load. It is the value used when the password box is left
        /// blank.
        /// </summary>
        private string senhaGuardada = "";

        public frmEditarUsuario(int id)
            {
            InitializeComponent();
            usuarioId = id;
            }

        private void frmEditarUsuario_Load(object sender, EventArgs e)
            {
            // Ids of zero or less are rejected before any query runs, and the caller receives
            // Cancel.
            if (usuarioId <= 0)
                {
                MessageBox.Show("ID inválido para edição.");
                DialogResult = DialogResult.Cancel;
                Close();
                return;
                }

            CarregarDadosUsuario();
            }

        private void CarregarDadosUsuario()
            {
            try
                {
                using (var conn = Conexao.ObterConexao())
                    {
                    using (var cmd = new SQLiteCommand("SELECT * FROM usuarios WHERE id = @id", conn))
                        {
                        cmd.Parameters.AddWithValue("@id", usuarioId);
                        using (var reader = cmd.ExecuteReader())
                            {
                            if (reader.Read())
                                {
                                txtEditaId.Text = reader["id"].ToString();
                                txtNome.Text = reader["nome"].ToString();
                                txtUsuario.Text = reader["usuario"].ToString();
                                senhaGuardada = reader["senha"].ToString();
                                cbBoxNivel.Text = reader["nivel_acesso"].ToString();
                                // A DBNull column gives an empty string, so only a value reading
                                // "SIM" checks the box. "sim" also counts because of ToUpper.
                                checkBoxAtivo.Checked = (reader["ativo"]?.ToString()?.ToUpper() ?? "NÃO") == "SIM";
                                // A DBNull foto becomes an empty string rather than the fallback
                                // name, and the IsNullOrEmpty test below then catches it.
                                string nomeFoto = reader["foto"]?.ToString() ?? "FaltaFoto.jpg";
                                // Photos are stored by file name only, inside one fixed folder.
                                string caminhoCompleto = Path.Combine(@"C:\Devas\imagens\usuarios", nomeFoto);

                                if (!string.IsNullOrEmpty(nomeFoto) && File.Exists(caminhoCompleto))
                                    {
                                    // The file is opened, copied into a new Bitmap and released at
                                    // once, so the file on disk is not held open by the picture
                                    // box.
                                    using (var imagemArquivo = System.Drawing.Image.FromFile(caminhoCompleto))
                                        {
                                        picFotoUsuario.Image = new System.Drawing.Bitmap(imagemArquivo);
                                        }
                                    }
                                else
                                    {
                                    picFotoUsuario.Image = null;
                                    }
                                }
                            else
                                {
                                // The form stays open with empty fields in this case.
                                MessageBox.Show("Nenhum usuário encontrado com o ID: " + usuarioId);
                                }
                            }
                        }
                    }
                }
            catch (Exception ex)
                {
                MessageBox.Show("Erro ao carregar usuário: " + ex.Message);
                }
            }

        private void btnBuscaFoto_Click(object sender, EventArgs e)
            {
            using (OpenFileDialog ofd = new OpenFileDialog())
                {
                ofd.Filter = "Imagens (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
                ofd.Title = "Selecione uma imagem";

                if (ofd.ShowDialog() == DialogResult.OK)
                    {
                    // Only the path is kept here; the file itself is copied at save time.
                    caminhoImagemSelecionada = ofd.FileName;
                    picFotoUsuario.Image = System.Drawing.Image.FromFile(caminhoImagemSelecionada);
                    }
                }
            }

        private void btnSalvar_Click(object sender, EventArgs e)
            {
            try
                {
                // Starts as the id text; each branch below then sets its own value.
                string nomeArquivoSalvo = txtEditaId.Text;

                // Se uma nova imagem foi selecionada, salvar com novo nome baseado no nome de usuário
                if (!string.IsNullOrEmpty(caminhoImagemSelecionada))
                    {
                    string extensao = Path.GetExtension(caminhoImagemSelecionada);
                    // For example, login "maria" with "foto.png" picked gives "maria.png". If the
                    // login is later renamed, a new file is written and the old file is left in
                    // place.
                    nomeArquivoSalvo = txtUsuario.Text.Trim() + extensao;

                    string destino = Path.Combine(@"C:\Devas\imagens\usuarios", nomeArquivoSalvo);
                    Directory.CreateDirectory(@"C:\Devas\imagens\usuarios");
                    // Overwrite is allowed, so saving again for the same login replaces its
                    // earlier picture.
                    File.Copy(caminhoImagemSelecionada, destino, true);
                    }
                else
                    {
                    // Caso não tenha selecionado nova imagem, manter a atual do banco
                    nomeArquivoSalvo = txtEditaId.Text;
                    using (var conn = Conexao.ObterConexao())
                        {
                        using (var cmd = new SQLiteCommand("SELECT foto FROM usuarios WHERE id = @id", conn))
                            {
                            cmd.Parameters.AddWithValue("@id", usuarioId);
                            // ExecuteScalar returns null when no row matches, which leaves the id
                            // text as the name. A DBNull column instead yields an empty name.
                            object resultado = cmd.ExecuteScalar();
                            if (resultado != null)
                                nomeArquivoSalvo = resultado?.ToString() ?? "FaltaFoto.jpg";
                            }
                        }
                    }

                // Atualizar registro
                using (var conn = Conexao.ObterConexao())
                    {
                    string updateQuery = @"UPDATE usuarios SET 
                           nome = @nome,
                           usuario = @usuario,
                           senha = @senha,
                           nivel_acesso = @nivel,
                           ativo = @ativo,
                           foto = @foto
                           WHERE id = @id";

                    using (var cmd = new SQLiteCommand(updateQuery, conn))
                        {
                        cmd.Parameters.AddWithValue("@nome", txtNome.Text.Trim());
                        cmd.Parameters.AddWithValue("@usuario", txtUsuario.Text.Trim());
                        // Senha em branco mantém a guardada
                        cmd.Parameters.AddWithValue("@senha", txtSenha.Text.Trim() != "" ? SenhaUsuario.Gerar(txtSenha.Text.Trim()) : SenhaUsuario.Proteger(senhaGuardada));
                        // The combo text is stored exactly as shown, without checking it against
                        // the list items.
                        cmd.Parameters.AddWithValue("@nivel", cbBoxNivel.Text);
                        // Stored as the same SIM/NÃO strings that loading compares against.
                        cmd.Parameters.AddWithValue("@ativo", checkBoxAtivo.Checked ? "SIM" : "NÃO");
                        cmd.Parameters.AddWithValue("@foto", nomeArquivoSalvo);
                        cmd.Parameters.AddWithValue("@id", usuarioId);
                        cmd.ExecuteNonQuery();
                        }
                    }

                MessageBox.Show("Usuário atualizado com sucesso!");
                // OK tells the calling form that the row was updated. If an exception occurs, the
                // message is shown and the dialog stays open.
                DialogResult = DialogResult.OK;
                Close();
                }
            catch (Exception ex)
                {
                MessageBox.Show("Erro ao salvar: " + ex.Message);
                }
            }

        private void btnCancelar_Click(object sender, EventArgs e)
            {
            // Closing with this button reports Cancel, so the caller can leave its data unchanged.
            DialogResult = DialogResult.Cancel;
            Close();
            }
        }
    }
