/*
 * Builds three header strings for a temple document from a temple id: an upper-cased "TEMPLO ACAPU
 * DO AMANHECER DE …" heading, a place-and-date line whose month name comes from the current
 * culture, and the responsible minister's name. The temple row comes from TemplosDAO.ObterPorId,
 * and the minister comes from the map that TemplosDAO.ObterTodosComMinistro builds over all
 * temples.
 */
using System;

namespace PrireTro
{
    public static class BatismoTemploHelper
    {
        public class DadosTemploCompleto
        {
            public string NomeTemploCabecalho { get; set; } = "";
            public string LocalData { get; set; } = "";
            public string MinistroResponsavel { get; set; } = "";
        }

        public static DadosTemploCompleto GerarDadosTemplo(int temploId)
        {
            var templo = TemplosDAO.ObterPorId(temploId);
            // An unknown id yields all three fields as empty strings, so callers can format the
            // result without a null check.
            if (templo == null)
                return new DadosTemploCompleto
                {
                    NomeTemploCabecalho = "",
                    LocalData = "",
                    MinistroResponsavel = ""
                };

            // EX: TEMPLO ACAPU DO AMANHECER DE PALMAS - TO
            string nomeTemploCabecalho =
                $"TEMPLO ACAPU DO AMANHECER DE {templo.NomeComCidadeEstado}".ToUpper();

            // EX: PALMAS - TO, 04 DE OUTUBRO DE 2025.
            string localData =
                $"{templo.NomeComCidadeEstado}, {DateTime.Now:dd 'de' MMMM 'de' yyyy}.";

            // Busca o Ministro através da associação com o templo.
            TemplosDAO.ObterTodosComMinistro(out var ministroPorTemplo);
            string ministroResponsavel = "";
            // The whole temple table is read, and every temple's minister is resolved, only to
            // pick out this one temple's entry by its id.
            ministroPorTemplo.TryGetValue(templo.Id, out ministroResponsavel);

            return new DadosTemploCompleto
            {
                NomeTemploCabecalho = nomeTemploCabecalho,
                LocalData = localData,
                MinistroResponsavel = ministroResponsavel
            };
        }
    }
}
