using System.Data.SQLite;
using System.IO;
using System.Reflection;
using PrireTro.Properties;

namespace PrireTro
{
    /// <summary>
    /// Ponto único de acesso ao banco SQLite. O arquivo vem da configuração CaminhoBanco; o
    /// esquema (db/schema.sql) é aplicado na primeira vez que cada arquivo é usado no processo.
    /// </summary>
    public static class Conexao
    {
        private static string arquivoComEsquema;

        public static string Caminho
        {
            get
            {
                string arquivo = Settings.Default.CaminhoBanco;
                string stringConexao = $"Data Source={arquivo};Version=3;";
                if (arquivoComEsquema != arquivo)
                {
                    string pasta = Path.GetDirectoryName(arquivo);
                    if (!string.IsNullOrEmpty(pasta))
                        Directory.CreateDirectory(pasta);

                    using (var conn = new SQLiteConnection(stringConexao))
                    using (var leitor = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("PrireTro.schema.sql")))
                    {
                        conn.Open();
                        using (var cmd = new SQLiteCommand(leitor.ReadToEnd(), conn))
                            cmd.ExecuteNonQuery();
                    }
                    arquivoComEsquema = arquivo;
                }
                return stringConexao;
            }
        }

        public static string caminho => Caminho;

        /// <summary>Nova conexão, já aberta; quem chama a descarta.</summary>
        public static SQLiteConnection ObterConexao()
        {
            var conn = new SQLiteConnection(Caminho);
            conn.Open();
            return conn;
        }
    }
}
