/*
 * Returns the minister name for an id from the ministros table, or null when the id is zero or
 * less, no row matches, or the name is NULL.
 */
using System;
using System.Data.SQLite;

namespace PrireTro
{
    public class MinistrosDAO
    {
        public static string ObterNomePorId(int id)
        {
            if (id <= 0) return null;
            using var conn = Conexao.ObterConexao();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT ministro FROM ministros WHERE id = @id";
            cmd.Parameters.AddWithValue("@id", id);
            var res = cmd.ExecuteScalar();
            return (res == null || res == DBNull.Value) ? null : res.ToString();
        }
    }
}
