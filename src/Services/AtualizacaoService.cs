/*
 * Posts a token form to the configured update URL and reads back a JSON status and version list.
 * It compares the first listed version with the running assembly's version and shows the result in
 * a message box. An empty reply, or a status other than "ok", raises an exception instead.
 */
using Newtonsoft.Json;
using System.Reflection;

namespace PrireTro.Services;

/// <summary>
/// Asks the sync server for the newest version and tells the user whether the running one is
/// current or which version is available.
/// </summary>
public class AtualizacaoService
{
    private const string TOKEN_API = "YOUR_API_TOKEN";

    private readonly string _urlApi = Properties.Settings.Default.UrlAtualizacao;

    public async Task VerificarAtualizacaoAsync()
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

        var retorno = JsonConvert.DeserializeObject<RetornoVersao>(json);

        // "erro_token" is checked before the generic status test, so a rejected token gets its own
        // message.
        if (retorno.Status == "erro_token")
            throw new Exception("Token inválido.");

        if (retorno.Status != "ok")
            throw new Exception("Erro ao receber a versão.");

        Version atual = Assembly.GetExecutingAssembly().GetName().Version;
        // Version compares part by part as numbers, so 1.2.10 counts as newer than 1.2.9 even
        // though it sorts lower as text.
        Version disponivel = new Version(retorno.Dados[0].versao);

        if (disponivel > atual)
            MessageBox.Show($"Nova versão disponível: {disponivel}\nVersão em uso: {atual}",
                            "Atualização disponível", MessageBoxButtons.OK, MessageBoxIcon.Information);
        else
            MessageBox.Show($"O sistema está atualizado (versão {atual}).",
                            "Verificar atualização", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    // CLASSES
    private class RetornoVersao
    {
        public string Status { get; set; }
        public List<VersaoDTO> Dados { get; set; }
    }

    private class VersaoDTO
    {
        public string versao { get; set; }
    }
}
