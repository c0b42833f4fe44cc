/*
 * Runs the real sync services against a local Python HTTP server, started for each test on a free
 * loopback port, with the payload for every endpoint written to dados.json in the test folder.
 * IniciarServidor starts the server and points every URL setting at it. Esperar installs a
 * WinForms synchronization context and pumps messages until an async action finishes. Sincronizar
 * clicks a Sincronização menu item and returns the single summary dialog. Tests check table
 * contents, the progress bar, the daily log, token rejection, the knights list and the update
 * check, and Dispose kills the server before the base cleanup.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;
using PrireTro.Properties;
using PrireTro.Services;
using PrireTro.src.cavaleiros;

namespace PrireTro.Tests
{
    /// <summary>Os serviços de verdade contra o stand-in (stubs/servidor-sincronizacao) numa porta livre de 127.0.0.1.</summary>
    public class SincronizacaoTests : TesteComBanco, IDisposable
    {
        /// <summary>
        /// Maps each Settings key to the script name its URL ends with. IniciarServidor rewrites
        /// every key listed here.
        /// </summary>
        private static readonly Dictionary<string, string> Endpoints = new Dictionary<string, string>
        {
            ["UrlTemplos"] = "enviar_templos.php", ["UrlMinistros"] = "enviar_ministros.php",
            ["UrlFiliacao"] = "sincronizar_filiacao.php", ["UrlFalangeMissionaria"] = "sincronizar_falange_missionaria.php",
            ["UrlGuiasMissionarias"] = "sincronizar_guiasmissionarias.php", ["UrlCavaleiros"] = "sincronizar_cavaleiros.php",
            ["UrlAtualizacao"] = "verificar_atualizacao.php"
        };

        /// <summary>
        /// Payloads keyed by script name; each array is serialized as the JSON list that endpoint
        /// returns. Their lengths set the expected totals: 2 temples and 1 row for each other
        /// endpoint. The update entry is added per test.
        /// </summary>
        private static readonly Dictionary<string, object[]> Dados = new Dictionary<string, object[]>
        {
            ["enviar_templos.php"] = new object[] { new { id = 7, nome = "Templo Aurora", telefone1 = "61 3333-0000" }, new { id = 8, nome = "Templo Novo" } },
            ["enviar_ministros.php"] = new object[] { new { id = 3, ministro = "Ministro A" } },
            ["sincronizar_filiacao.php"] = new object[] { new { id = 4, filiacao = "Filiação A" } },
            ["sincronizar_falange_missionaria.php"] = new object[] { new { id = 5, ordem = 1, nome = "Falange A" } },
            ["sincronizar_guiasmissionarias.php"] = new object[] { new { id = 6, guia = "Guia A", genero = "F" } },
            ["sincronizar_cavaleiros.php"] = new object[] { new { id = 9, cavaleiro = "Cavaleiro A", mediunidade = "Apará" } }
        };

        private Process servidor;

        /// <summary>
        /// Binding to port 0 lets the operating system assign a free port, which is read and
        /// released so the server can bind it. SincronizarTudo also uses a port obtained this way
        /// as one where nothing listens.
        /// </summary>
        private static int PortaLivre()
        {
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            int porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            return porta;
        }

        /// <summary>Sobe o stand-in com os dados num arquivo da pasta do teste e aponta as URLs para ele.</summary>
        private void IniciarServidor(string token = "YOUR_API_TOKEN", string versao = "1.0.0.0", object[] templos = null)
        {
            string arquivo = Path.Combine(Pasta, "dados.json");
            // A copy of the shared dictionary, so replacing the temples or version for one test
            // leaves Dados unchanged for the others.
            var dados = new Dictionary<string, object[]>(Dados) { ["verificar_atualizacao.php"] = new object[] { new { versao } } };
            if (templos != null) dados["enviar_templos.php"] = templos;
            File.WriteAllText(arquivo, JsonConvert.SerializeObject(dados));
            // Climbs five folders up from the test output directory to the repository root, where
            // the server script lives.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/servidor-sincronizacao/servidor.py"));
            int porta = PortaLivre();
            // Paths are quoted in case they contain spaces, and stdout is redirected so the next
            // line can block until the server reports ready.
            servidor = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" --porta {porta} --token {token} --dados \"{arquivo}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            servidor.StandardOutput.ReadLine(); // escrita depois que a porta está aberta
            // Every setting gets the same host, port and /cadastro1/api/ path, with only the
            // script name changing.
            foreach (var par in Endpoints)
                Settings.Default[par.Key] = $"http://127.0.0.1:{porta}/cadastro1/api/{par.Value}";
        }

        /// <summary>
        /// Because the class lists IDisposable again, this new Dispose is the one the test runner
        /// calls. The server is null when a test never started one, and WaitForExit makes sure it
        /// has ended before the base cleanup runs.
        /// </summary>
        public new void Dispose()
        {
            servidor?.Kill();
            servidor?.WaitForExit();
            base.Dispose();
        }

        /// <summary>Os serviços voltam do await pelo contexto do WinForms, como no programa; o laço bombeia as mensagens.</summary>
        private static void Esperar(Func<Task> acao)
        {
            // The previous context is saved and restored in finally, so the WinForms context does
            // not stay on the test thread.
            var anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                // The services' continuations are posted back to this thread, so blocking on the
                // task would stall them; DoEvents runs them until the task completes. GetResult
                // then rethrows any failure without an AggregateException wrapper.
                var tarefa = acao();
                while (!tarefa.IsCompleted)
                    Application.DoEvents();
                tarefa.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        /// <summary>
        /// Clica num item do menu Sincronização e devolve o resumo mostrado ao fim. O Logger escreve em
        /// C:\Devas\logs, que no Linux é relativo à pasta atual: a do teste.
        /// </summary>
        private string Sincronizar(EntradaSistemaForm principal, string item)
        {
            // The menu is disabled while a sync runs, so polling until it is enabled again waits
            // for the end of the sync. The awaits let posted continuations run between polls, and
            // Single expects exactly one summary dialog.
            var menu = principal.Campo<ToolStripMenuItem>("mnuSincronizacao");
            return Dialogos.Responder(() => Esperar(async () =>
            {
                menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
                while (!menu.Enabled)
                    await Task.Delay(10);
            })).Single();
        }

        /// <summary>
        /// Each case gives the menu caption, a query for one synced row, its expected value, and
        /// the count of that endpoint's items in Dados. The progress bar's Value and Maximum must
        /// both equal that count.
        /// </summary>
        [Theory]
        [InlineData("Templos", "SELECT nome FROM templos WHERE id = 8", "Templo Novo", 2)]
        [InlineData("Ministros", "SELECT ministro FROM ministros WHERE id = 3", "Ministro A", 1)]
        [InlineData("Filiação", "SELECT filiacao FROM filiacao WHERE id = 4", "Filiação A", 1)]
        [InlineData("Falanges missionárias", "SELECT nome FROM falange_missionaria WHERE id = 5", "Falange A", 1)]
        [InlineData("Guias missionárias", "SELECT guia FROM guiasmissionarias WHERE id = 6", "Guia A", 1)]
        public void CadaItemDoMenuSincronizaSuaTabela(string item, string sql, string esperado, int total)
        {
            IniciarServidor();
            using (var principal = new EntradaSistemaForm())
            {
                principal.Show();
                Assert.Contains($"{item}: {total} registro(s) sincronizado(s).", Sincronizar(principal, item));
                Assert.Equal(esperado, Escalar(sql));
                var barra = principal.Campo<ProgressBar>("progressSincronizacao");
                Assert.Equal(total, barra.Value);
                Assert.Equal(total, barra.Maximum);
            }
        }

        [Fact]
        public void TemploDeMesmoNomeFicaComOIdDoServidor()
        {
            // A local temple with id 50 shares the name of server temple 7. The asserts expect it
            // replaced by the server's id and phone, leaving 2 rows, each stamped in
            // sincronizado_em.
            Executar("INSERT INTO templos (id, nome, observ) VALUES (50, 'Templo Aurora', 'local')");
            IniciarServidor();

            Assert.Equal(2, SincronizarTemplos());
            Assert.Equal(2L, Escalar("SELECT COUNT(*) FROM templos"));
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM templos WHERE id = 50"));
            Assert.Equal("61 3333-0000", Escalar("SELECT telefone1 FROM templos WHERE id = 7 AND nome = 'Templo Aurora'"));
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM templos WHERE sincronizado_em IS NULL"));
        }

        [Fact]
        public void DoisTemplosDeMesmoNomeNoServidorFicamCadaUmComSeuId()
        {
            // Two server temples share a name. After two syncs both ids 7 and 8 must remain, not
            // merged into one by name.
            IniciarServidor(templos: new object[] { new { id = 7, nome = "Templo Aurora" }, new { id = 8, nome = "Templo Aurora" } });
            SincronizarTemplos();
            SincronizarTemplos();

            Assert.Equal("7,8", Escalar("SELECT group_concat(id) FROM (SELECT id FROM templos ORDER BY id)"));
        }

        /// <summary>O TemplosSyncService numa janela com a barra e o rótulo, como no menu; devolve o total.</summary>
        private static int SincronizarTemplos()
        {
            // The service gets a shown window hosting its progress bar and label, as it has when
            // run from the menu.
            using (var janela = new Form())
            {
                var barra = new ProgressBar();
                var rotulo = new Label();
                janela.Controls.Add(barra);
                janela.Controls.Add(rotulo);
                janela.Show();
                int total = 0;
                // total is set inside the async lambda and is complete once Esperar returns.
                Esperar(async () => total = await new TemplosSyncService(barra, rotulo).SincronizarTemplosAsync());
                return total;
            }
        }

        [Fact]
        public void SincronizarTudoSegueDepoisDeUmServidorParadoERegistraNoLog()
        {
            IniciarServidor();
            // Only Filiação points at a port with nothing listening. 2 temples plus 1 minister, 1
            // falange and 1 guia give the expected total 5, with 1 error.
            Settings.Default["UrlFiliacao"] = $"http://127.0.0.1:{PortaLivre()}/cadastro1/api/sincronizar_filiacao.php";
            using (var principal = new EntradaSistemaForm())
            {
                principal.Show();
                string resumo = Sincronizar(principal, "Sincronizar tudo");

                Assert.Contains("Templos: 2 registro(s)", resumo);
                Assert.Contains("Guias missionárias: 1 registro(s)", resumo);
                Assert.Contains("Filiação: ", resumo);
                Assert.Contains("Total: 5   Erros: 1", resumo);
                Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM filiacao"));
                Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM guiasmissionarias"));
                // On Windows, Path.Combine drops Pasta because the second part is rooted. On Linux
                // the backslashed text is a single folder name under Pasta.
                var log = File.ReadAllLines(Path.Combine(Pasta, @"C:\Devas\logs", $"sync_{DateTime.Now:yyyyMMdd}.log"));
                Assert.Equal(5, log.Length);
                // Each of the 5 log lines, after its "] " prefix, must appear in the summary
                // shown.
                Assert.All(log, linha => Assert.Contains(linha.Substring(linha.IndexOf("] ") + 2), resumo));
            }
        }

        [Fact]
        public void TokenErradoDaAMensagemDeCadaServico()
        {
            // The server expects a token different from the one the services send, so every
            // service is rejected with its own message and the summary counts 0 synced and 5
            // errors.
            IniciarServidor(token: "OUTRO_TOKEN");
            using (var principal = new EntradaSistemaForm())
            {
                principal.Show();
                string resumo = Sincronizar(principal, "Sincronizar tudo");

                foreach (string mensagem in new[] { "Templos: Token inválido ou ausente.", "Ministros: Token inválido.", "Filiação: Erro ao receber filiação.",
                                                    "Falanges missionárias: Erro ao receber falanges.", "Guias missionárias: Erro ao receber guias missionárias.",
                                                    "Total: 0   Erros: 5" })
                    Assert.Contains(mensagem, resumo);
            }
        }

        [Fact]
        public void CavaleiroCadastradoESincronizadoPelaLista()
        {
            IniciarServidor();
            using (var lista = new frmListaCavaleiros())
            {
                lista.Show();
                Dialogos.Responder(() => lista.Clicar("BtnNovoCavaleiro_Click"), preencher: janela =>
                {
                    janela.Campo<TextBox>("txtCavaleiro").Text = "Cavaleiro Local";
                    // Index 1 of the mediunidade combo is stored as "Doutrinador(a)", which the
                    // next query checks.
                    janela.Campo<ComboBox>("cbBoxMediunidade").SelectedIndex = 1;
                    janela.Clicar("btnSalvar_Click");
                });
                Assert.Equal("Doutrinador(a)", Escalar("SELECT mediunidade FROM cavaleiros WHERE cavaleiro = 'Cavaleiro Local'"));

                var botao = lista.Campo<Button>("btnSincronizarCavaleiros");
                // Same wait as Sincronizar, but polling the sync button, which stays disabled
                // while the knights sync runs.
                var vistos = Dialogos.Responder(() => Esperar(async () =>
                {
                    lista.Clicar("btnSincronizarCavaleiros_Click");
                    while (!botao.Enabled)
                        await Task.Delay(10);
                }));
                // Only the server's knight counts as synced. The local one stays, and the reloaded
                // grid lists both, server's first.
                Assert.Equal("Sincronização concluída: Cavaleiros sincronizados: 1", vistos.Single());
                Assert.Equal("Apará", Escalar("SELECT mediunidade FROM cavaleiros WHERE id = 9"));
                var nomes = lista.Campo<DataGridView>("dgvCavaleiros").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colCavaleiro"].Value);
                Assert.Equal(new object[] { "Cavaleiro A", "Cavaleiro Local" }, nomes);
            }
        }

        /// <summary>
        /// One version is above the running one and one below, so both outcomes of the comparison
        /// are covered.
        /// </summary>
        [Theory]
        [InlineData("99.0.0.0", "Atualização disponível: Nova versão disponível: 99.0.0.0")]
        [InlineData("0.9", "Verificar atualização: O sistema está atualizado")]
        public void VerificacaoDeAtualizacaoComparaComAVersaoEmUso(string versao, string esperado)
        {
            IniciarServidor(versao: versao);
            // The service is called directly, and its result must be the only dialog captured.
            Assert.StartsWith(esperado, Dialogos.Responder(() => Esperar(() => new AtualizacaoService().VerificarAtualizacaoAsync())).Single());
        }
    }
}
