/*
 * Loads temple rows from the templos table into TemploInfo objects, either one row by id or all
 * rows ordered by name. The bulk loader also resolves each temple's minister through a chain of
 * lookups: templos.presidente points to an adjuntos row, that row's ministro column points to a
 * ministros row, and that row's name goes into an out dictionary keyed by temple id. TemploInfo
 * splits its Nome, written like "PALMAS - TO", into a city part and a state part.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace PrireTro
{
    /// <summary>
    /// Data holder mapped column by column from a templos row; NULL text columns become empty
    /// strings and a NULL presidente becomes 0.
    /// </summary>
    public class TemploInfo
    {
        public int Id { get; set; }
        public string Nome { get; set; } = "";
        public string Endereco { get; set; } = "";
        public string Numero { get; set; } = "";
        public string Bairro { get; set; } = "";
        public string Cnpj { get; set; } = "";
        public string LeiUtilPublica { get; set; } = "";
        public int PresidenteAdjuntoId { get; set; }

        // Propriedades extraídas do campo 'nome' (ex: "PALMAS - TO")
        public string Cidade
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Nome)) return "";
                // When there is no hyphen, the whole name counts as the city.
                if (!Nome.Contains("-")) return Nome;
                // Keeps only the text before the first hyphen, trimmed: "PALMAS - TO" gives
                // "PALMAS".
                return Nome.Split('-')[0].Trim();
            }
        }

        public string EstadoTemplo
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Nome)) return "";
                // Without a hyphen there is no state, unlike Cidade, which falls back to the full
                // name.
                if (!Nome.Contains("-")) return "";
                // Takes only the second segment: "PALMAS - TO" gives "TO", and "A - B - C" gives
                // "B".
                return Nome.Split('-')[1].Trim();
            }
        }

        // Compatibilidade: retorna o nome completo (cidade - estado)
        public string NomeComCidadeEstado => Nome;

        // Compatibilidade: alias do nome completo
        public string CidadeEstadoTemplo => Nome;
    }

    public class TemplosDAO
    {
        // Obtém uma lista completa dos templos e associa o Nome do Ministro atual do Presidente.
        public static List<TemploInfo> ObterTodosComMinistro(out Dictionary<int, string> ministroPorTemplo)
        {
            // The out dictionary gets one entry per temple, with "" when no minister resolves.
            // Temples come back ordered by name.
            var temploList = new List<TemploInfo>();
            ministroPorTemplo = new Dictionary<int, string>();

            // The connection and reader are closed before any minister is resolved, so each
            // per-temple lookup below opens its own connection.
            using (var conn = Conexao.ObterConexao())
            {
                using (var cmd = conn.CreateCommand())
                {
                    // Sorting by nome orders the temples by the full "CITY - UF" text.
                    cmd.CommandText = "SELECT id, nome, endereco, numero, bairro, cnpj, lei_util_publica, presidente FROM templos ORDER BY nome;";
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var t = new TemploInfo
                            {
                                Id = Convert.ToInt32(dr["id"]),
                                Nome = dr["nome"]?.ToString() ?? "",
                                Endereco = dr["endereco"]?.ToString() ?? "",
                                Numero = dr["numero"]?.ToString() ?? "",
                                Bairro = dr["bairro"]?.ToString() ?? "",
                                Cnpj = dr["cnpj"]?.ToString() ?? "",
                                LeiUtilPublica = dr["lei_util_publica"]?.ToString() ?? "",
                                PresidenteAdjuntoId = dr["presidente"] != DBNull.Value ? Convert.ToInt32(dr["presidente"]) : 0
                            };
                            temploList.Add(t);
                        }
                    }
                }
            }

            // Resolve nomes dos ministros para cada templo
            foreach (var t in temploList)
            {
                string ministroNome = "";
                // Zero means the presidente column was NULL or 0; no lookup is made and the temple
                // maps to an empty name.
                if (t.PresidenteAdjuntoId > 0)
                {
                    // Each temple costs up to two more queries, one in AdjuntosDAO and one in
                    // MinistrosDAO.
                    var adjunto = AdjuntosDAO.ObterPorId(t.PresidenteAdjuntoId);
                    // A missing adjunto, or one with MinistroId 0, leaves the name empty.
                    if (adjunto != null && adjunto.MinistroId > 0)
                    {
                        // MinistrosDAO returns null for a missing row or a NULL name, and the ??
                        // keeps nulls out of the dictionary.
                        ministroNome = MinistrosDAO.ObterNomePorId(adjunto.MinistroId) ?? "";
                    }
                }
                // The indexer assignment means a repeated temple id overwrites the earlier entry
                // instead of throwing.
                ministroPorTemplo[t.Id] = ministroNome;
            }

            return temploList;
        }

        /// <summary>
        /// Uses the same column mapping as the bulk loader, filtered by id; returns null when no
        /// row matches and resolves no minister.
        /// </summary>
        public static TemploInfo ObterPorId(int id)
        {
            using var conn = Conexao.ObterConexao();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT id, nome, endereco, numero, bairro, cnpj, lei_util_publica, presidente FROM templos WHERE id = @id";
            cmd.Parameters.AddWithValue("@id", id);
            using var dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                return new TemploInfo
                {
                    Id = Convert.ToInt32(dr["id"]),
                    Nome = dr["nome"]?.ToString() ?? "",
                    Endereco = dr["endereco"]?.ToString() ?? "",
                    Numero = dr["numero"]?.ToString() ?? "",
                    Bairro = dr["bairro"]?.ToString() ?? "",
                    Cnpj = dr["cnpj"]?.ToString() ?? "",
                    LeiUtilPublica = dr["lei_util_publica"]?.ToString() ?? "",
                    PresidenteAdjuntoId = dr["presidente"] != DBNull.Value ? Convert.ToInt32(dr["presidente"]) : 0
                };
            }
            return null;
        }
    }
}
