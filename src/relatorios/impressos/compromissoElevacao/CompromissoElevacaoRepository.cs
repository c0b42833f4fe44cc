/*
 * Reads five saved fields of one medium through GeradorFichaMedium.ValoresGravados and wraps the
 * resulting array in a MediumCompromisso. It passes along null when that lookup finds nothing.
 */
using PrireTro.src.mediuns;

namespace PrireTro.src.relatorios.impressos.compromissoElevacao
{
    public static class CompromissoElevacaoRepository
    {
        /// <summary>Null quando o médium não existe.</summary>
        public static MediumCompromisso ObterDadosDoMediun(int idMedium)
        {
            string[] dados = GeradorFichaMedium.ValoresGravados(idMedium, "nome", "mediunidade", "templo_atual", "dt_iniciacao", "dt_elevacao");
            return dados == null ? null : new MediumCompromisso { Dados = dados };
        }
    }
}
