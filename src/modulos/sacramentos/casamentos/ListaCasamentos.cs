/*
 * Builds the casamentos list window: each row is labelled "mestre - ninfa", Novo and Editar open
 * frmCadastroCasamento, and an extra Certidão action asks for the issuing templo. It then writes
 * the certificate with GeradorCertidaoCasamentoPDF through the shared save-and-open dialog.
 */
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.casamentos;
using PrireTro.src.relatorios.sacramentos.casamentos;

namespace PrireTro.src.modulos.sacramentos.casamentos
{
    /// <summary>Lista dos casamentos: Novo, Editar e Certidão (depois de escolhido o templo emissor).</summary>
    public static class ListaCasamentos
    {
        public static frmListaRegistros Criar()
        {
            // The SQL || operator joins the two names with " - ", but rows are sorted by the
            // mestre's name alone.
            var lista = new frmListaRegistros("Casamentos", "SELECT id, mestre_nome || ' - ' || ninfa_nome AS nome FROM casamentos ORDER BY mestre_nome",
                () => new frmCadastroCasamento(), (id, nome) => new frmCadastroCasamento(id));
            lista.AdicionarAcao("Certidão", id => EmitirCertidao(lista, id));
            return lista;
        }

        private static void EmitirCertidao(IWin32Window dono, int id)
        {
            int? temploId = frmListaRegistros.Escolher(dono, "Templo emissor", "SELECT id, nome FROM templos ORDER BY nome");
            // A cancelled templo choice ends the action here.
            if (temploId == null) return;

            Casamento certidao = new CasamentoDAO().ObterPorId(id);
            // Nome sugerido do arquivo, como em frmCadastroCasamento.cs
            string nomeArquivo = $"CertidaoCasamento_{certidao.MestreNome.Replace(" ", "_")}_{certidao.NinfaNome.Replace(" ", "_")}_{certidao.DataCerimonia:yyyyMMdd}.pdf";
            // This certificate writer receives the templo id itself rather than a loaded templo
            // record, unlike the batismo one.
            GeradorDocumentoPadrao.GerarEImprimir("CERTIDÃO DE CASAMENTO", nomeArquivo,
                caminho => new GeradorCertidaoCasamentoPDF().GerarPDF(certidao, caminho, temploId.Value));
        }
    }
}
