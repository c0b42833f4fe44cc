/*
 * Reads one adjuntos row by id into an AdjuntoInfo, or returns null when no row matches. NULL text
 * columns become empty strings through DBNull's ToString. A NULL ministro column becomes
 * MinistroId 0, which TemplosDAO treats as having no linked minister.
 */
using System;
using System.Data.SQLite;

namespace PrireTro
{
    public class AdjuntoInfo
    {
        public int Id { get; set; }
        public string Nome { get; set; } = "";
        public string NomeEmissao { get; set; } = "";
        public int MinistroId { get; set; } // Relaciona com ministros.id
    }

    public class AdjuntosDAO
    {
        public static AdjuntoInfo ObterPorId(int id)
        {
            using var conn = Conexao.ObterConexao();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT id, ministro, nome, nomeemissao FROM adjuntos WHERE id = @id";
            cmd.Parameters.AddWithValue("@id", id);
            using var dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                return new AdjuntoInfo
                {
                    Id = Convert.ToInt32(dr["id"]),
                    MinistroId = dr["ministro"] != DBNull.Value ? Convert.ToInt32(dr["ministro"]) : 0,
                    Nome = dr["nome"]?.ToString() ?? "",
                    NomeEmissao = dr["nomeemissao"]?.ToString() ?? ""
                };
            }
            // A missing id gives null rather than an empty object, so callers must check for null
            // before reading MinistroId.
            return null;
        }
    }
}
