/*
 * Batisterio carries one baptism record. BatisterioDAO forwards reads, updates and inserts of it
 * to a RegistrosSqlite<Batisterio> built with the "batisterios" table name.
 */
using System;

namespace PrireTro.src.relatorios.sacramentos.batisterios
{
    /// <summary>Um assento de batismo, como frmCadastroBatisterio o preenche (tabela batisterios).</summary>
    public class Batisterio
    {
        /// <summary>
        /// The Id is nullable because a record that has not been inserted may have none, yet
        /// AtualizarCertidao needs one.
        /// </summary>
        public int? Id { get; set; }
        public string Livro { get; set; }
        public string Folha { get; set; }
        public string NumeroOrdem { get; set; }
        /// <summary>
        /// This date and DataNascimento are nullable, unlike the dates in Casamento, so a missing
        /// date stays null instead of taking a default.
        /// </summary>
        public DateTime? DataBatismo { get; set; }
        public string DataBatismoExtenso { get; set; }
        public string NomeBatizando { get; set; }
        public string GeneroBatizando { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string CidadeNascimento { get; set; }
        public string EstadoNascimento { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public string AvoPaterno { get; set; }
        public string AvoPaterna { get; set; }
        public string AvoMaterno { get; set; }
        public string AvoMaterna { get; set; }
        public string Padrinho { get; set; }
        public string Madrinha { get; set; }
        public string NomeDeclarante { get; set; }
        public string ParentescoDeclarante { get; set; }
        public string Observacoes { get; set; }
        public string UsuarioLogado { get; set; }
        public DateTime DataAtualizacao { get; set; }
    }

    public class BatisterioDAO
    {
        private readonly RegistrosSqlite<Batisterio> batisterios = new RegistrosSqlite<Batisterio>("batisterios");

        public Batisterio ObterPorId(int id) => batisterios.ObterPorId(id);

        /// <summary>
        /// Reads certidao.Id.Value, so a Batisterio whose Id is null throws
        /// InvalidOperationException here before anything reaches the table.
        /// </summary>
        public void AtualizarCertidao(Batisterio certidao) => batisterios.Atualizar(certidao, certidao.Id.Value);

        /// <summary>
        /// Returns the long given by RegistrosSqlite.Inserir unchanged.
        /// </summary>
        public long InserirCertidao(Batisterio certidao) => batisterios.Inserir(certidao);
    }
}
