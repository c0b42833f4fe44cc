/*
 * Creates or renames one row of the filiacao table in the SQLite database at Conexao.Caminho. The
 * parameterless constructor opens an empty form for a new row. The id constructor also stores the
 * id and fills the text boxes from that row. Saving trims the name and rejects blanks and names
 * already held by another row. It then runs an UPDATE when an id is held or an INSERT otherwise,
 * and closes the form with DialogResult.OK. Load and save errors are shown in message boxes and
 * leave the form open.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PrireTro.src.filiacao
{
    public partial class frmCadastroFiliacao : Form
    {
        private static string caminho => Conexao.Caminho;
        /// <summary>
        /// Null means a new row. Only the id constructor sets it, and it decides between INSERT and
        /// UPDATE when saving.
        /// </summary>
        private int? idFiliacao = null;

        public frmCadastroFiliacao()
        {
            InitializeComponent();
            ConfigurarEventos();
        }

        /// <summary>
        /// Chaining to this() builds the controls first, so the text boxes exist when
        /// CarregarDadosFiliacao fills them.
        /// </summary>
        public frmCadastroFiliacao(int id) : this()
        {
            idFiliacao = id;
            CarregarDadosFiliacao();
        }

        private void ConfigurarEventos()
        {
            btnSalvarFiliacao.Click += btnSalvarFiliacao_Click;
            btnCancelarFiliacao.Click += btnCancelarFiliacao_Click;
        }

        private void CarregarDadosFiliacao()
        {
            try
            {
                using (SQLiteConnection conexao = new SQLiteConnection(caminho))
                {
                    conexao.Open();
                    using (SQLiteCommand comando = new SQLiteCommand("SELECT * FROM filiacao WHERE id = @id", conexao))
                    {
                        comando.Parameters.AddWithValue("@id", idFiliacao);
                        using (SQLiteDataReader leitor = comando.ExecuteReader())
                        {
                            // If no row has this id, the text boxes keep their designer text, but
                            // idFiliacao stays set, so saving still takes the UPDATE path.
                            if (leitor.Read())
                            {
                                txtId.Text = leitor["id"].ToString();
                                txtFiliacao.Text = leitor["filiacao"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os dados da filiação: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvarFiliacao_Click(object sender, EventArgs e)
        {
            string nome = txtFiliacao.Text.Trim();

            if (string.IsNullOrWhiteSpace(nome))
            {
                MessageBox.Show("Informe a sigla administrativa (campo obrigatório).", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFiliacao.Focus();
                return;
            }

            try
            {
                using (SQLiteConnection conexao = new SQLiteConnection(caminho))
                {
                    conexao.Open();

                    // Verifica duplicidade de nome — exclui o próprio registro na hora de editar
                    using (SQLiteCommand checkCmd = new SQLiteCommand(
                        "SELECT COUNT(*) FROM filiacao WHERE filiacao = @filiacao AND id <> @id", conexao))
                    {
                        checkCmd.Parameters.AddWithValue("@filiacao", nome);
                        // With no id, -1 stands in, so the id <> filter skips no row unless one
                        // has id -1. Example: when editing row 5 named "ABC" and saving "ABC"
                        // unchanged, row 5 is excluded, the count is 0, and the save goes ahead.
                        checkCmd.Parameters.AddWithValue("@id", (object)(idFiliacao ?? -1));
                        if (Convert.ToInt32(checkCmd.ExecuteScalar()) > 0)
                        {
                            MessageBox.Show("Já existe uma sigla administrativa cadastrada com este nome.", "Duplicidade", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    string query;
                    if (idFiliacao.HasValue)
                    {
                        query = "UPDATE filiacao SET filiacao = @filiacao WHERE id = @id";
                    }
                    else
                    {
                        query = "INSERT INTO filiacao (filiacao) VALUES (@filiacao)";
                    }

                    using (SQLiteCommand comando = new SQLiteCommand(query, conexao))
                    {
                        comando.Parameters.AddWithValue("@filiacao", nome);
                        if (idFiliacao.HasValue)
                        {
                            // Only the UPDATE text has @id, so the INSERT gets just @filiacao.
                            comando.Parameters.AddWithValue("@id", idFiliacao);
                        }
                        comando.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Sigla administrativa salva com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A caller using ShowDialog can tell a save (OK) from a cancel, which closes with
                // the default Cancel result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar a sigla administrativa: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarFiliacao_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
