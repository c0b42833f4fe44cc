/*
 * Fetches minister records by POSTing a form-encoded token to the configured endpoint, then
 * upserts each id/name pair into the local SQLite table ministros. SincronizarMinistrosAsync
 * separates a rejected token from other failures, sizes the progress bar to the server's Total,
 * and shows each name on the UI thread before saving it. It ends with a completion message.
 */
using Newtonsoft.Json;
using System.Data.SQLite;

namespace PrireTro.Services;

public class MinistrosSyncService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    private readonly ProgressBar _progressBar;
    private readonly Label _label;
    /// <summary>
    /// Read from application settings once, when the instance is created.
    /// </summary>
    private readonly string _urlApi = Properties.Settings.Default.UrlMinistros;

    public MinistrosSyncService(ProgressBar progressBar, Label label)
    {
        _progressBar = progressBar;
        _label = label;
    }

    public async Task<int> SincronizarMinistrosAsync()
    {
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

        var retorno = JsonConvert.DeserializeObject<RetornoMinistros>(json);

        // This is checked before the generic test so that a bad token gets its own message; any
        // other non-"ok" status falls through to the next check.
        if (retorno.Status == "erro_token")
            throw new Exception("Token inválido.");

        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber ministros.");

        _progressBar.Invoke(() =>
        {
            _progressBar.Visible = true;
            _progressBar.Minimum = 0;
            // Scaled to the reported Total; for example, Total 4 takes four increments to fill the
            // bar.
            _progressBar.Maximum = retorno.Total;
            _progressBar.Value = 0;

            _label.Visible = true;
            _label.Text = "Iniciando sincronização...";
        });

        foreach (var ministro in retorno.Dados)
        {
            _progressBar.Invoke(() =>
            {
                _label.Text = $"Sincronizando: {ministro.ministro}";
                _progressBar.Value++;
                // Keeps the form responsive and repainted while the loop runs.
                Application.DoEvents();
            });

            // Each record is upserted on its own connection, and an exception stops the remaining
            // records.
            SalvarOuAtualizarSQLite(ministro);
        }

        _label.Invoke(() => _label.Text = "Sincronização concluída.");

        // Returns the server's Total, not a count of stored rows.
        return retorno.Total;
    }

    // CLASSES
    private class RetornoMinistros
    {
        public string Status { get; set; }
        public int Total { get; set; }
        public List<MinistroDTO> Dados { get; set; }
    }

    private class MinistroDTO
    {
        public int id { get; set; }
        public string ministro { get; set; }
    }

    // SQLITE
    private void SalvarOuAtualizarSQLite(MinistroDTO m)
    {
        using var conn = new SQLiteConnection(Conexao.Caminho);
        conn.Open();

        // Inserts a new id or replaces the ministro text of an existing row; this requires id to
        // be unique in the table.
        using var cmd = new SQLiteCommand(@"
                INSERT INTO ministros (id, ministro)
                VALUES (@id, @ministro)
                ON CONFLICT(id) DO UPDATE SET
                    ministro = excluded.ministro
            ", conn);

        cmd.Parameters.AddWithValue("@id", m.id);
        // A null name is saved as an empty string.
        cmd.Parameters.AddWithValue("@ministro", m.ministro ?? "");

        cmd.ExecuteNonQuery();
    }
}
