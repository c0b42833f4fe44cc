/*
 * Pulls records from the endpoint configured in application settings by POSTing a form-encoded
 * token, parses the JSON reply, and upserts each record into the local SQLite table
 * falange_missionaria. SincronizarFalangeMissionariaAsync drives the whole flow. It rejects an
 * empty body or any Status other than "ok", then sizes the progress bar to the reply's Total. For
 * each record it updates the label and bar through Invoke before saving that record. Each save
 * opens its own connection using Conexao.Caminho.
 */
using Newtonsoft.Json;
using System.Data.SQLite;

namespace PrireTro.Services;

public class FalangeMissionariaSyncService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    /// <summary>
    /// Caller-supplied controls; every change to them goes through Invoke, so the sync method may
    /// resume on a non-UI thread.
    /// </summary>
    private readonly ProgressBar _progressBar;
    private readonly Label _label;
    /// <summary>
    /// Read once per instance when the object is created, so a settings change made afterwards does
    /// not affect it.
    /// </summary>
    private readonly string _urlApi = Properties.Settings.Default.UrlFalangeMissionaria;

    public FalangeMissionariaSyncService(ProgressBar progressBar, Label label)
    {
        _progressBar = progressBar;
        _label = label;
    }

    public async Task<int> SincronizarFalangeMissionariaAsync()
    {
        // A new client for each call, disposed when the method returns.
        using var client = new HttpClient();

        var response = await client.PostAsync(
            _urlApi,
            new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("token", TOKEN_API)
            })
        );

        var json = await response.Content.ReadAsStringAsync();

        if (string.IsNullOrWhiteSpace(json))
            throw new Exception("Resposta vazia da API.");

        var retorno = JsonConvert.DeserializeObject<RetornoFalange>(json);

        // The comparison is exact and case-sensitive, and a failure here aborts before any UI
        // change or database write.
        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber falanges.");

        _progressBar.Invoke(() =>
        {
            _progressBar.Visible = true;
            _progressBar.Minimum = 0;
            // The scale comes from the server's Total rather than from the list length; for
            // example, Total 3 gives a bar from 0 to 3 that advances by one per record.
            _progressBar.Maximum = retorno.Total;
            _progressBar.Value = 0;

            _label.Visible = true;
            _label.Text = "Iniciando sincronização...";
        });

        // Records are saved in reply order, one statement each; an exception from a save stops the
        // loop, and rows already upserted stay written.
        foreach (var f in retorno.Dados)
        {
            _progressBar.Invoke(() =>
            {
                _label.Text = $"Sincronizando: {f.nome}";
                _progressBar.Value++;
                // Pumps pending window messages so the new label text repaints while the loop is
                // running.
                Application.DoEvents();
            });

            // Runs on the calling thread, outside the Invoke.
            SalvarOuAtualizarSQLite(f);
        }

        _label.Invoke(() => _label.Text = "Sincronização concluída.");

        // Returns the count the server reported, not the number of rows written.
        return retorno.Total;
    }

    // CLASSES
    private class RetornoFalange
    {
        public string Status { get; set; }
        public int Total { get; set; }
        public List<FalangeDTO> Dados { get; set; }
    }

    private class FalangeDTO
    {
        /// <summary>
        /// The lowercase names match the JSON keys. id is the conflict key used by the upsert.
        /// </summary>
        public int id { get; set; }
        public int ordem { get; set; }
        public string nome { get; set; }
        public string primeira { get; set; }
        public string sufixo_lua { get; set; }
        public string sufixo_sol { get; set; }
        public string adj_apoio { get; set; }
        public string adj_apoio_emissao { get; set; }
    }

    // SQLITE
    private void SalvarOuAtualizarSQLite(FalangeDTO f)
    {
        using var conn = new SQLiteConnection(Conexao.Caminho);
        conn.Open();

        // An id that is new inserts a row, and an existing id has every other column overwritten
        // with the incoming values. ON CONFLICT(id) requires id to be a primary key or unique
        // column in the table.
        using var cmd = new SQLiteCommand(@"
                INSERT INTO falange_missionaria
                (id, ordem, nome, primeira, sufixo_lua, sufixo_sol, adj_apoio, adj_apoio_emissao)
                VALUES
                (@id, @ordem, @nome, @primeira, @sufixo_lua, @sufixo_sol, @adj_apoio, @adj_apoio_emissao)
                ON CONFLICT(id) DO UPDATE SET
                    ordem = excluded.ordem,
                    nome = excluded.nome,
                    primeira = excluded.primeira,
                    sufixo_lua = excluded.sufixo_lua,
                    sufixo_sol = excluded.sufixo_sol,
                    adj_apoio = excluded.adj_apoio,
                    adj_apoio_emissao = excluded.adj_apoio_emissao
            ", conn);

        cmd.Parameters.AddWithValue("@id", f.id);
        cmd.Parameters.AddWithValue("@ordem", f.ordem);
        // A null string is stored as an empty string, so these columns never receive NULL from
        // this method.
        cmd.Parameters.AddWithValue("@nome", f.nome ?? "");
        cmd.Parameters.AddWithValue("@primeira", f.primeira ?? "");
        cmd.Parameters.AddWithValue("@sufixo_lua", f.sufixo_lua ?? "");
        cmd.Parameters.AddWithValue("@sufixo_sol", f.sufixo_sol ?? "");
        cmd.Parameters.AddWithValue("@adj_apoio", f.adj_apoio ?? "");
        cmd.Parameters.AddWithValue("@adj_apoio_emissao", f.adj_apoio_emissao ?? "");

        cmd.ExecuteNonQuery();
    }
}
