/*
 * Fetches filiation records by POSTing a form-encoded token to the configured endpoint, then
 * upserts each id/name pair into the local SQLite table filiacao. SincronizarFiliacaoAsync
 * validates the reply, sizes the progress bar to the server's Total, and updates the label and bar
 * on the UI thread before each save. It finishes by showing a completion message.
 */
using Newtonsoft.Json;
using System.Data.SQLite;

namespace PrireTro.Services;

public class FiliacaoSyncService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    private readonly ProgressBar _progressBar;
    private readonly Label _label;
    /// <summary>
    /// The endpoint comes from application settings, read once when the instance is built.
    /// </summary>
    private readonly string _urlApi = Properties.Settings.Default.UrlFiliacao;

    // CONSTRUTOR
    public FiliacaoSyncService(ProgressBar progressBar, Label label)
    {
        _progressBar = progressBar;
        _label = label;
    }

    // SINCRONIZAÇÃO
    public async Task<int> SincronizarFiliacaoAsync()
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

        var retorno = JsonConvert.DeserializeObject<RetornoFiliacao>(json);

        // Any status other than the exact text "ok" throws before the UI or the database is
        // touched.
        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber filiação.");

        _progressBar.Invoke(() =>
        {
            _progressBar.Visible = true;
            _progressBar.Minimum = 0;
            // For example, Total 5 gives a range of 0–5, and each loop pass moves the bar forward
            // by one.
            _progressBar.Maximum = retorno.Total;
            _progressBar.Value = 0;

            _label.Visible = true;
            _label.Text = "Iniciando sincronização...";
        });

        foreach (var f in retorno.Dados)
        {
            _progressBar.Invoke(() =>
            {
                _label.Text = $"Sincronizando: {f.filiacao}";
                _progressBar.Value++;
                // Lets the form repaint the new text during the synchronous loop.
                Application.DoEvents();
            });

            // Each save opens and closes its own connection; a failing save ends the loop, and
            // earlier rows remain stored.
            SalvarOuAtualizarSQLite(f);
        }

        _label.Invoke(() => _label.Text = "Sincronização concluída.");
        // This is the server-reported Total, not a count of rows saved.
        return retorno.Total;
    }

    // CLASSES
    private class RetornoFiliacao
    {
        public string Status { get; set; }
        public int Total { get; set; }
        public List<FiliacaoDTO> Dados { get; set; }
    }

    private class FiliacaoDTO
    {
        public int id { get; set; }
        public string filiacao { get; set; }
    }

    // SQLITE
    private void SalvarOuAtualizarSQLite(FiliacaoDTO f)
    {
        using var conn = new SQLiteConnection(Conexao.Caminho);
        conn.Open();

        // Inserts a new id or replaces the filiacao text of an existing row; this requires id to
        // be unique in the table.
        using var cmd = new SQLiteCommand(@"
                INSERT INTO filiacao (id, filiacao)
                VALUES (@id, @filiacao)
                ON CONFLICT(id) DO UPDATE SET
                    filiacao = excluded.filiacao
            ", conn);

        cmd.Parameters.AddWithValue("@id", f.id);
        // Null names become empty strings.
        cmd.Parameters.AddWithValue("@filiacao", f.filiacao ?? "");

        cmd.ExecuteNonQuery();
    }
}
