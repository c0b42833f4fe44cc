/*
 * Fetches missionary guide records by POSTing a form-encoded token to the configured endpoint,
 * then upserts each guide's id, name and gender into the local SQLite table guiasmissionarias.
 * SincronizarAsync validates the JSON reply, scales the progress bar to the server's Total, and
 * shows each guide's name before saving it. No start or completion text is set, so when it returns
 * the label still shows the last guide synced.
 */
using Newtonsoft.Json;
using System.Data.SQLite;

namespace PrireTro.Services;

public class GuiasMissionariasSyncService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    private readonly ProgressBar _progressBar;
    private readonly Label _label;
    /// <summary>
    /// Taken from application settings when the instance is constructed.
    /// </summary>
    private readonly string _urlApi = Properties.Settings.Default.UrlGuiasMissionarias;

    public GuiasMissionariasSyncService(ProgressBar progressBar, Label label)
    {
        _progressBar = progressBar;
        _label = label;
    }

    public async Task<int> SincronizarAsync()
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

        var retorno = JsonConvert.DeserializeObject<RetornoGuias>(json);

        // Only the exact status "ok" lets the sync continue; anything else throws before any
        // write.
        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber guias missionárias.");

        _progressBar.Invoke(() =>
        {
            _progressBar.Visible = true;
            _progressBar.Minimum = 0;
            _progressBar.Maximum = retorno.Total;
            _progressBar.Value = 0;

            // The label becomes visible with its previous text until the first record replaces it.
            _label.Visible = true;
        });

        foreach (var guia in retorno.Dados)
        {
            _progressBar.Invoke(() =>
            {
                _label.Text = $"Sincronizando: {guia.guia}";
                _progressBar.Value++;
                // Processes pending messages so the label and bar repaint as each record is
                // handled.
                Application.DoEvents();
            });

            // The save runs on the calling thread, with a new connection for each record.
            SalvarOuAtualizarSQLite(guia);
        }

        // Returns the reported Total, whatever number of rows was actually written.
        return retorno.Total;
    }

    // CLASSES
    private class RetornoGuias
    {
        public string Status { get; set; }
        public int Total { get; set; }
        public List<GuiaDTO> Dados { get; set; }
    }

    private class GuiaDTO
    {
        public int id { get; set; }
        public string guia { get; set; }
        public string genero { get; set; }
    }

    // SQLITE
    private void SalvarOuAtualizarSQLite(GuiaDTO g)
    {
        using var conn = new SQLiteConnection(Conexao.Caminho);
        conn.Open();

        // An existing id gets both guia and genero overwritten, and a new id is inserted; ON
        // CONFLICT(id) requires a unique id column.
        using var cmd = new SQLiteCommand(@"
                INSERT INTO guiasmissionarias (id, guia, genero)
                VALUES (@id, @guia, @genero)
                ON CONFLICT(id) DO UPDATE SET
                    guia = excluded.guia,
                    genero = excluded.genero
            ", conn);

        cmd.Parameters.AddWithValue("@id", g.id);
        cmd.Parameters.AddWithValue("@guia", g.guia ?? "");
        // Missing text fields are stored as empty strings rather than NULL.
        cmd.Parameters.AddWithValue("@genero", g.genero ?? "");

        cmd.ExecuteNonQuery();
    }
}
