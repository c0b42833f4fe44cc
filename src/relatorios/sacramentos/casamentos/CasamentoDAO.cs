/*
 * Casamento holds one marriage record: the two spouses, up to seven godparent pairs, and emission
 * and update stamps. CasamentoDAO forwards reads, updates and inserts to a
 * RegistrosSqlite<Casamento> built with the "casamentos" table name.
 */
using System;

namespace PrireTro.src.relatorios.sacramentos.casamentos
{
    /// <summary>Um registro de casamento, como frmCadastroCasamento o preenche (tabela casamentos).</summary>
    public class Casamento
    {
        /// <summary>
        /// The Id is a plain int, so a new Casamento starts at 0, and AtualizarCasamento passes
        /// that 0 on if Id was never set.
        /// </summary>
        public int Id { get; set; }
        public string LivroNumero { get; set; }
        public string FolhaNumero { get; set; }
        public string OrdemNumero { get; set; }
        /// <summary>
        /// The dates in this class are not nullable. An unset one holds DateTime.MinValue, which
        /// the certificate prints as 01/01/0001.
        /// </summary>
        public DateTime DataCerimonia { get; set; }
        public string MestreNome { get; set; }
        public string MestreCidadeNascimento { get; set; }
        public string MestreEstadoNascimento { get; set; }
        public DateTime MestreDataNascimento { get; set; }
        public string MestrePai { get; set; }
        public string MestreMae { get; set; }
        public string NinfaNome { get; set; }
        public string NinfaCidadeNascimento { get; set; }
        public string NinfaEstadoNascimento { get; set; }
        public DateTime NinfaDataNascimento { get; set; }
        public string NinfaPai { get; set; }
        public string NinfaMae { get; set; }
        /// <summary>
        /// Padrinho1..7 and Madrinha1..7 make seven numbered pairs. GeradorCertidaoCasamentoPDF
        /// prints a pair when either side is not blank, and keeps the pair's number.
        /// </summary>
        public string Padrinho1 { get; set; }
        public string Madrinha1 { get; set; }
        public string Padrinho2 { get; set; }
        public string Madrinha2 { get; set; }
        public string Padrinho3 { get; set; }
        public string Madrinha3 { get; set; }
        public string Padrinho4 { get; set; }
        public string Madrinha4 { get; set; }
        public string Padrinho5 { get; set; }
        public string Madrinha5 { get; set; }
        public string Padrinho6 { get; set; }
        public string Madrinha6 { get; set; }
        public string Padrinho7 { get; set; }
        public string Madrinha7 { get; set; }
        public string Observacoes { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime RegistroAtualizadoEm { get; set; }
        public string UsuarioAtualizacao { get; set; }
    }

    public class CasamentoDAO
    {
        private readonly RegistrosSqlite<Casamento> casamentos = new RegistrosSqlite<Casamento>("casamentos");

        public Casamento ObterPorId(int id) => casamentos.ObterPorId(id);

        public void AtualizarCasamento(Casamento casamento) => casamentos.Atualizar(casamento, casamento.Id);

        public long InserirCasamento(Casamento casamento) => casamentos.Inserir(casamento);
    }
}
