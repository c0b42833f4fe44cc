using System.Data.SQLite;
using System.Globalization;
using System.Reflection;
using PrireTro.Properties;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrireTro.Tests
{
    /// <summary>
    /// Cada teste usa um banco novo numa pasta temporária, que é também a pasta atual (onde os
    /// caminhos C:\Devas\... do programa caem no Linux), com a cultura pt-BR do programa.
    /// </summary>
    public abstract class TesteComBanco : IDisposable
    {
        protected readonly string Pasta;
        private readonly string pastaAnterior = Environment.CurrentDirectory;

        protected TesteComBanco()
        {
            Pasta = Path.Combine(Path.GetTempPath(), "priretro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            Environment.CurrentDirectory = Pasta;
            Settings.Default["CaminhoBanco"] = Path.Combine(Pasta, "cadastro.db");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            UsuarioLogado.Nome = "Testador";
            UsuarioLogado.Nivel = "Administrador";
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            Environment.CurrentDirectory = pastaAnterior;
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }

        protected static void Executar(string sql, params object[] valores)
        {
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                cmd.ExecuteNonQuery();
            }
        }

        protected static object Escalar(string sql, params object[] valores)
        {
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }
    }

    /// <summary>Acesso aos controles e manipuladores privados dos formulários, como o designer os declara.</summary>
    public static class Reflexao
    {
        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Campo<T>(this object alvo, string nome) =>
            (T)alvo.GetType().GetField(nome, Todos).GetValue(alvo);

        public static object Chamar(this object alvo, string metodo, params object[] argumentos)
        {
            try
            {
                return alvo.GetType().GetMethod(metodo, Todos).Invoke(alvo, argumentos);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Clicar(this object alvo, string manipulador) => alvo.Chamar(manipulador, alvo, EventArgs.Empty);
    }

    /// <summary>
    /// Responde às janelas modais (MessageBox, diálogos) abertas durante uma ação: um Timer do
    /// WinForms continua a disparar dentro do laço modal, anota o título e o texto e fecha a janela.
    /// </summary>
    public static class Dialogos
    {
        /// <summary>
        /// As MessageBox recebem <paramref name="resposta"/>; os outros formulários modais passam a
        /// <paramref name="preencher"/>, que roda já dentro do laço modal do próprio formulário.
        /// </summary>
        public static List<string> Responder(Action acao, DialogResult resposta = DialogResult.OK, Action<Form> preencher = null)
        {
            var vistos = new List<string>();
            var tratados = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form janela in Application.OpenForms.Cast<Form>().Where(f => f.Modal && tratados.Add(f)).ToList())
                    {
                        // A MessageBox do Mono desenha o texto sem controle: ele fica no campo msgbox_text.
                        var mensagem = janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(janela);
                        if (mensagem == null && preencher != null)
                        {
                            vistos.Add(janela.GetType().Name);
                            janela.BeginInvoke(new Action(() => preencher(janela)));
                            continue;
                        }
                        vistos.Add(janela.Text + ": " + (mensagem ?? janela.GetType().Name));
                        janela.DialogResult = resposta;
                        janela.Close();
                    }
                };
                timer.Start();
                acao();
            }
            return vistos;
        }

        /// <summary>
        /// No OpenFileDialog ou SaveFileDialog do Mono: mostra a pasta do arquivo (o diálogo abre na última
        /// pasta usada, de um teste já apagado, e não confirma numa pasta que não existe), escreve o
        /// caminho no campo do nome do arquivo e confirma.
        /// </summary>
        public static void EscolherArquivo(Form janela, string caminho)
        {
            var vista = janela.Controls.Cast<Control>().Single(c => c.GetType().Name == "MWFFileView");
            vista.GetType().GetMethod("ChangeDirectory", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(string) }, null)
                 .Invoke(vista, new object[] { null, Path.GetDirectoryName(caminho) });
            janela.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
            janela.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }
    }

    public static class Pdf
    {
        /// <summary>O texto das páginas, pelo pdftotext do poppler-utils.</summary>
        public static string Texto(string arquivo)
        {
            var info = new System.Diagnostics.ProcessStartInfo("pdftotext", $"-layout \"{arquivo}\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var processo = System.Diagnostics.Process.Start(info))
            {
                string texto = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                return texto;
            }
        }
    }
}
