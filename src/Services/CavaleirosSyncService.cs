/*
 * Downloads the cavaleiros list with the same token request as the update check. It then writes
 * each entry into the local cavaleiros table, one at a time, while updating a progress bar and
 * label passed in by the caller. Control changes go through Invoke, so they reach the UI thread
 * even if the method resumes elsewhere after the awaits. The method returns the Total field the
 * server sent.
 */
using Newtonsoft.Json;
using System.Data.SQLite;

namespace PrireTro.Services;

/// <summary>
/// Pulls the cavaleiros list and upserts each row locally, with progress shown on the given form
/// controls.
/// </summary>
public class CavaleirosSyncService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    private readonly ProgressBar _progressBar;
    private readonly Label _label;
    private readonly string _urlApi = Properties.Settings.Default.UrlCavaleiros;

    public CavaleirosSyncService(ProgressBar progressBar, Label label)
    {
        _progressBar = progressBar;
        _label = label;
    }

    public async Task<int> SincronizarCavaleirosAsync()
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

        var retorno = JsonConvert.DeserializeObject<RetornoCavaleiros>(json);

        if (retorno.Status == "erro_token")
            throw new Exception("Token inválido.");

        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber cavaleiros.");

        // Maximum is the server's Total and each entry below adds one, so the bar fills as entries
        // are processed.
        _progressBar.Invoke(() =>
        {
            _progressBar.Visible = true;
            _progressBar.Minimum = 0;
            _progressBar.Maximum = retorno.Total;
            _progressBar.Value = 0;

            _label.Visible = true;
            _label.Text = "Iniciando sincronização...";
        });

        foreach (var cavaleiro in retorno.Dados)
        {
            _progressBar.Invoke(() =>
            {
                _label.Text = $"Sincronizando: {cavaleiro.cavaleiro}";
                _progressBar.Value++;
                // DoEvents lets the label and bar repaint before the next save, which runs
                // synchronously.
                Application.DoEvents();
            });

            SalvarOuAtualizarSQLite(cavaleiro);
        }

        _label.Invoke(() => _label.Text = "Sincronização concluída.");

        return retorno.Total;
    }

    // CLASSES
    private class RetornoCavaleiros
    {
        public string Status { get; set; }
        public int Total { get; set; }
        public List<CavaleiroDTO> Dados { get; set; }
    }

    private class CavaleiroDTO
    {
        public int id { get; set; }
        public string cavaleiro { get; set; }
        public string mediunidade { get; set; }
    }

    // SQLITE
    private void SalvarOuAtualizarSQLite(CavaleiroDTO c)
    {
        // Conexao.Caminho returns the connection string. Reading it also applies the schema the
        // first time the configured file is used.
        using var conn = new SQLiteConnection(Conexao.Caminho);
        conn.Open();

        // The upsert keeps the server's id as the key. A new id inserts a row, while an existing
        // id only replaces the name and mediunidade.
        using var cmd = new SQLiteCommand(@"
                INSERT INTO cavaleiros (id, cavaleiro, mediunidade)
                VALUES (@id, @cavaleiro, @mediunidade)
                ON CONFLICT(id) DO UPDATE SET
                    cavaleiro = excluded.cavaleiro,
                    mediunidade = excluded.mediunidade
            ", conn);

        cmd.Parameters.AddWithValue("@id", c.id);
        // Null fields from the server are stored as empty strings.
        cmd.Parameters.AddWithValue("@cavaleiro", c.cavaleiro ?? "");
        cmd.Parameters.AddWithValue("@mediunidade", c.mediunidade ?? "");

        cmd.ExecuteNonQuery();
    }
}
