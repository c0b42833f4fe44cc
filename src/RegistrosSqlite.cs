/*
 * Maps a class T onto a SQLite table by reflection. ObterPorId fills a new T from one row. Inserir
 * and Atualizar build their SQL from the same property list and share Executar, which binds every
 * property as a parameter on a new connection from Conexao.
 */
using System.Data.SQLite;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PrireTro
{
    /// <summary>
    /// Lê e grava os registros de uma tabela cujas colunas são as propriedades de T em snake_case
    /// (NomeBatizando = nome_batizando) e cuja chave é a coluna id. Valores sempre por parâmetro.
    /// </summary>
    public class RegistrosSqlite<T> where T : new()
    {
        private readonly string tabela;
        /// <summary>
        /// Id is left out, so INSERT leaves it to the database and UPDATE never rewrites it.
        /// </summary>
        private readonly PropertyInfo[] campos = typeof(T).GetProperties().Where(p => p.Name != "Id").ToArray();

        public RegistrosSqlite(string tabela) => this.tabela = tabela;

        /// <summary>
        /// Adds an underscore before each capital that follows a lowercase letter or digit, then
        /// lowercases the whole name: DtJaguar1 becomes dt_jaguar1.
        /// </summary>
        private static string Coluna(PropertyInfo p) => Regex.Replace(p.Name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLower();

        /// <summary>Null quando nenhuma linha tem este id.</summary>
        public T ObterPorId(int id)
        {
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand($"SELECT * FROM {tabela} WHERE id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                using (var dr = cmd.ExecuteReader())
                {
                    if (!dr.Read()) return default;
                    T registro = new T();
                    // This loop includes Id, so every property of T needs a matching column.
                    // SQLite integers come back as long and are converted to the property type, or
                    // to its inner type when the property is nullable.
                    foreach (PropertyInfo p in typeof(T).GetProperties())
                        if (dr[Coluna(p)] != DBNull.Value)
                            p.SetValue(registro, Convert.ChangeType(dr[Coluna(p)], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                    return registro;
                }
            }
        }

        /// <summary>
        /// ExecuteScalar returns the last_insert_rowid value, which is the new row's id.
        /// </summary>
        public long Inserir(T registro) =>
            Convert.ToInt64(Executar($"INSERT INTO {tabela} ({string.Join(", ", campos.Select(Coluna))}) " +
                                     $"VALUES ({string.Join(", ", campos.Select(p => "@" + Coluna(p)))}); SELECT last_insert_rowid();", registro, 0));

        public void Atualizar(T registro, int id) =>
            Executar($"UPDATE {tabela} SET {string.Join(", ", campos.Select(p => Coluna(p) + " = @" + Coluna(p)))} WHERE id = @id", registro, id);

        private object Executar(string sql, T registro, int id)
        {
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                foreach (PropertyInfo p in campos)
                    cmd.Parameters.AddWithValue("@" + Coluna(p), p.GetValue(registro) ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }
    }
}
