/*
 * Downloads the temple list from the configured URL and writes each entry into the local SQLite
 * table templos, with the online data overwriting local fields. SincronizarTemplosAsync posts the
 * token, checks the JSON status, records the batch's ids in _idsDoServico, then calls
 * SalvarOuAtualizarSQLite once per temple while advancing the shared progress bar and label. Each
 * save matches by id first and falls back to a same-named row not claimed by another id in the
 * batch, renumbering that row to the service id. PreencherParametros supplies the same values to
 * the insert and both updates, turning nulls into empty strings or zero.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace PrireTro.Services
{
    public class TemplosSyncService
    {
        /// <summary>
        /// Sent as the form field "token"; a response with status erro_token is reported as an
        /// invalid or missing token.
        /// </summary>
        private const string TOKEN_API = "YOUR_API_TOKEN";

        private readonly ProgressBar _progressBar;
        private readonly Label _label;
        /// <summary>
        /// Replaced on every run by the ids in the received batch. The name fallback consults it so
        /// a local row that belongs to another temple in the same batch is never taken over.
        /// </summary>
        private HashSet<int> _idsDoServico = new HashSet<int>();
        /// <summary>
        /// Read from the application settings when the service is constructed.
        /// </summary>
        private readonly string _urlApi =
            Properties.Settings.Default.UrlTemplos;

        public TemplosSyncService(ProgressBar progressBar, Label label)
        {
            _progressBar = progressBar;
            _label = label;
        }

        /// <summary>
        /// Returns retorno.Total, the count the API reports, not a count of rows written here. It
        /// throws on an empty body, on erro_token and on any status other than "ok";
        /// SincronizarAsync catches these and records the message.
        /// </summary>
        public async Task<int> SincronizarTemplosAsync()
        {
            // A new HttpClient is made for each call and disposed when the call ends.
            using (var client = new HttpClient())
            {
                var content = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("token", TOKEN_API)
                });

                // Success is judged from the JSON Status field checked below.
                var response = await client.PostAsync(_urlApi, content);
                var json = await response.Content.ReadAsStringAsync();

                if (string.IsNullOrWhiteSpace(json))
                    throw new Exception("Resposta vazia da API.");

                // Newtonsoft matches JSON keys to property names case-insensitively by default, so
                // lower-case keys such as status, total and dados also fill these properties.
                var retorno = JsonConvert.DeserializeObject<RetornoTemplos>(json);

                if (retorno.Status == "erro_token")
                    throw new Exception("Token inválido ou ausente.");

                if (retorno.Status != "ok")
                    throw new Exception("Erro ao receber dados dos templos.");

                // Built before any write, so the name lookup for each temple already sees the ids
                // of the whole batch.
                _idsDoServico = new HashSet<int>(retorno.Dados.Select(d => d.id));

                // Invoke runs the block on the bar's UI thread and waits for it to finish. Maximum
                // is the number of received items, so the bar reaches its end after the last save.
                _progressBar.Invoke(new Action(() =>
                {
                    _progressBar.Minimum = 0;
                    _progressBar.Maximum = retorno.Dados.Count;
                    _progressBar.Value = 0;
                    _label.Text = "Iniciando sincronização...";
                }));

                // Each temple gets its own connection and transaction. A failure throws out of the
                // loop, while temples saved before it stay committed.
                foreach (var templo in retorno.Dados)
                {
                    SalvarOuAtualizarSQLite(templo);

                    _progressBar.Invoke(new Action(() =>
                    {
                        _progressBar.Value++;
                        _label.Text = "Sincronizando templo: " + templo.nome;
                        // DoEvents processes pending window messages so the bar and label repaint
                        // between items.
                        Application.DoEvents();
                    }));
                }

                return retorno.Total;
            }
        }

        // ==========================================================
        // ONLINE WINS: atualiza pelo ID; se o ID não existir,
        // tenta localizar por NOME para não perder registro antigo.
        // ==========================================================
        private void SalvarOuAtualizarSQLite(TemploDTO t)
        {
            // Opens a new connection for each temple, using the connection string from
            // Conexao.Caminho.
            using (var conn = new SQLiteConnection(Conexao.Caminho))
            {
                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    try
                    {
                        bool existeId = false;

                        using (var cmdExisteId = new SQLiteCommand(@"
                            SELECT 1
                            FROM templos
                            WHERE id = @id
                            LIMIT 1
                        ", conn, tran))
                        {
                            cmdExisteId.Parameters.AddWithValue("@id", t.id);

                            // ExecuteScalar returns null when no row matches, so existeId is true
                            // only when a row with this id is present.
                            object existeIdObj = cmdExisteId.ExecuteScalar();
                            existeId = (existeIdObj != null && existeIdObj != DBNull.Value);
                        }

                        // The online record wins: every column is overwritten with the service's
                        // values.
                        if (existeId)
                        {
                            using (var cmd = new SQLiteCommand(@"
                                UPDATE templos SET
                                    nome = @nome,
                                    telefone1 = @telefone1,
                                    telefone2 = @telefone2,
                                    telefone3 = @telefone3,
                                    email = @email,
                                    cpf = @cpf,
                                    cnpj = @cnpj,
                                    lei_util_publica = @lei_util_publica,
                                    presidente = @presidente,
                                    filiacao = @filiacao,
                                    coordenador = @coordenador,
                                    endereco = @endereco,
                                    numero = @numero,
                                    complemento = @complemento,
                                    bairro = @bairro,
                                    estagio = @estagio,
                                    ativo = @ativo,
                                    localizador = @localizador,
                                    observ = @observ,
                                    cadastrado_por = @cadastrado_por,
                                    editado_por = @editado_por,
                                    data_cad = @data_cad
                                WHERE id = @id
                            ", conn, tran))
                            {
                                cmd.Parameters.AddWithValue("@id", t.id);
                                PreencherParametros(cmd, t);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Only reached when no row has this id; a row with the same name whose
                            // id is not in the service's list is reused rather than inserted, so an
                            // older local copy is kept and not duplicated.
                            int? idExistentePorNome = null;

                            using (var cmdBuscaNome = new SQLiteCommand(@"
                                SELECT id
                                FROM templos
                                WHERE nome = @nome
                            ", conn, tran))
                            {
                                cmdBuscaNome.Parameters.AddWithValue("@nome", t.nome ?? "");

                                // DBNull is checked for a row whose id column is null; rows whose
                                // id belongs to another temple in the service's list are skipped.
                                using (var reader = cmdBuscaNome.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        if (reader.IsDBNull(0))
                                            continue;
                                        // Convert.ToInt32 is used because SQLite hands integer
                                        // columns back as 64-bit values.
                                        int idLocal = Convert.ToInt32(reader.GetValue(0));
                                        // Example: the batch holds ids 5 and 9, and temple 9,
                                        // named X, has no local row with id 9. A local X with id 3
                                        // is reused and renumbered to 9. A local X with id 5 is
                                        // skipped, since temple 5 is its own entry in the batch,
                                        // and if no other X exists a new row is inserted.
                                        if (!_idsDoServico.Contains(idLocal))
                                        {
                                            idExistentePorNome = idLocal;
                                            break;
                                        }
                                    }
                                }
                            }

                            // No usable row was found by id or by name, so the row is inserted
                            // under the service's id.
                            if (!idExistentePorNome.HasValue)
                            {
                                using (var cmdInsert = new SQLiteCommand(@"
                                    INSERT INTO templos (
                                        id, nome, telefone1, telefone2, telefone3, email, cpf, cnpj,
                                        lei_util_publica, presidente, filiacao, coordenador,
                                        endereco, numero, complemento, bairro,
                                        estagio, ativo, localizador, observ,
                                        cadastrado_por, editado_por, data_cad
                                    )
                                    VALUES (
                                        @id, @nome, @telefone1, @telefone2, @telefone3, @email, @cpf, @cnpj,
                                        @lei_util_publica, @presidente, @filiacao, @coordenador,
                                        @endereco, @numero, @complemento, @bairro,
                                        @estagio, @ativo, @localizador, @observ,
                                        @cadastrado_por, @editado_por, @data_cad
                                    )
                                ", conn, tran))
                                {
                                    cmdInsert.Parameters.AddWithValue("@id", t.id);
                                    PreencherParametros(cmdInsert, t);
                                    cmdInsert.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (idExistentePorNome.Value != t.id)
                                {
                                    // Moves the matched row to the service's id, so this update
                                    // and every later sync find it by id.
                                    using (var cmdMudaId = new SQLiteCommand(@"
                                        UPDATE templos
                                        SET id = @novoId
                                        WHERE id = @idAntigo
                                    ", conn, tran))
                                    {
                                        cmdMudaId.Parameters.AddWithValue("@novoId", t.id);
                                        cmdMudaId.Parameters.AddWithValue("@idAntigo", idExistentePorNome.Value);
                                        cmdMudaId.ExecuteNonQuery();
                                    }
                                }

                                // Runs after the renumbering, so it targets the service id and
                                // overwrites every field of the reused row.
                                using (var cmdUpdateNome = new SQLiteCommand(@"
                                    UPDATE templos SET
                                        nome = @nome,
                                        telefone1 = @telefone1,
                                        telefone2 = @telefone2,
                                        telefone3 = @telefone3,
                                        email = @email,
                                        cpf = @cpf,
                                        cnpj = @cnpj,
                                        lei_util_publica = @lei_util_publica,
                                        presidente = @presidente,
                                        filiacao = @filiacao,
                                        coordenador = @coordenador,
                                        endereco = @endereco,
                                        numero = @numero,
                                        complemento = @complemento,
                                        bairro = @bairro,
                                        estagio = @estagio,
                                        ativo = @ativo,
                                        localizador = @localizador,
                                        observ = @observ,
                                        cadastrado_por = @cadastrado_por,
                                        editado_por = @editado_por,
                                        data_cad = @data_cad
                                    WHERE id = @id
                                ", conn, tran))
                                {
                                    cmdUpdateNome.Parameters.AddWithValue("@id", t.id);
                                    PreencherParametros(cmdUpdateNome, t);
                                    cmdUpdateNome.ExecuteNonQuery();
                                }
                            }
                        }

                        // Runs on each of the three paths (update, insert, reuse) and stamps the
                        // current time; SQLite's datetime('now') gives UTC.
                        using (var cmd = new SQLiteCommand(@"
                            UPDATE templos
                            SET sincronizado_em = datetime('now')
                            WHERE id = @id
                        ", conn, tran))
                        {
                            cmd.Parameters.AddWithValue("@id", t.id);
                            cmd.ExecuteNonQuery();
                        }

                        // Committing only here keeps the renumber, the update or insert, and the
                        // timestamp together: all of them or none.
                        tran.Commit();
                    }
                    catch
                    {
                        // Rollback errors are swallowed so the bare throw rethrows the original
                        // exception with its stack trace.
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }

        private void PreencherParametros(SQLiteCommand cmd, TemploDTO t)
        {
            cmd.Parameters.AddWithValue("@nome", t.nome ?? "");
            cmd.Parameters.AddWithValue("@telefone1", t.telefone1 ?? "");
            cmd.Parameters.AddWithValue("@telefone2", t.telefone2 ?? "");
            cmd.Parameters.AddWithValue("@telefone3", t.telefone3 ?? "");
            cmd.Parameters.AddWithValue("@email", t.email ?? "");
            cmd.Parameters.AddWithValue("@cpf", t.cpf ?? "");
            cmd.Parameters.AddWithValue("@cnpj", t.cnpj ?? "");
            cmd.Parameters.AddWithValue("@lei_util_publica", t.lei_util_publica ?? "");
            cmd.Parameters.AddWithValue("@presidente", t.presidente ?? 0);
            cmd.Parameters.AddWithValue("@filiacao", t.filiacao ?? 0);
            cmd.Parameters.AddWithValue("@coordenador", t.coordenador ?? 0);
            cmd.Parameters.AddWithValue("@endereco", t.endereco ?? "");
            cmd.Parameters.AddWithValue("@numero", t.numero ?? "");
            cmd.Parameters.AddWithValue("@complemento", t.complemento ?? "");
            cmd.Parameters.AddWithValue("@bairro", t.bairro ?? "");
            cmd.Parameters.AddWithValue("@estagio", t.estagio ?? 0);
            cmd.Parameters.AddWithValue("@ativo", t.ativo ?? 0);
            cmd.Parameters.AddWithValue("@localizador", t.localizador ?? "");
            cmd.Parameters.AddWithValue("@observ", t.observ ?? "");
            cmd.Parameters.AddWithValue("@cadastrado_por", t.cadastrado_por ?? "");
            cmd.Parameters.AddWithValue("@editado_por", t.editado_por ?? "");
            cmd.Parameters.AddWithValue("@data_cad", t.data_cad ?? "");
        }

        // ==========================================================
        // MODELOS
        // ==========================================================
        private class RetornoTemplos
        {
            /// <summary>
            /// Compared against "ok" and "erro_token"; any other value is treated as an error.
            /// </summary>
            public string Status { get; set; }
            /// <summary>
            /// Returned as the sync total, taken as the API sends it.
            /// </summary>
            public int Total { get; set; }
            public List<TemploDTO> Dados { get; set; }
        }

        /// <summary>
        /// Property names match both the JSON keys and the templos column names one to one.
        /// </summary>
        private class TemploDTO
        {
            /// <summary>
            /// Not nullable, so a missing id deserializes as 0.
            /// </summary>
            public int id { get; set; }

            public string nome { get; set; }
            public string telefone1 { get; set; }
            public string telefone2 { get; set; }
            public string telefone3 { get; set; }
            public string email { get; set; }
            public string cpf { get; set; }
            public string cnpj { get; set; }
            public string lei_util_publica { get; set; }

            /// <summary>
            /// Nullable so a missing value can be told apart here; PreencherParametros stores it as
            /// 0.
            /// </summary>
            public int? presidente { get; set; }
            public int? filiacao { get; set; }
            public int? coordenador { get; set; }

            public string endereco { get; set; }
            public string numero { get; set; }
            public string complemento { get; set; }
            public string bairro { get; set; }

            public int? estagio { get; set; }
            public int? ativo { get; set; }

            public string localizador { get; set; }
            public string observ { get; set; }
            public string cadastrado_por { get; set; }
            public string editado_por { get; set; }
            public string data_cad { get; set; }
        }
    }
}
