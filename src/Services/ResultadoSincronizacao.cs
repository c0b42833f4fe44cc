/*
 * Holds a sync run's counters for totals, inserts, updates, skipped items and errors, plus a
 * message list that starts empty.
 */
namespace PrireTro.Services
{
    public class ResultadoSincronizacao
    {
        public int Total { get; set; }
        public int Inseridos { get; set; }
        public int Atualizados { get; set; }
        public int Ignorados { get; set; }
        public int Erros { get; set; }

        public List<string> Mensagens { get; set; } = new List<string>();
    }
}
