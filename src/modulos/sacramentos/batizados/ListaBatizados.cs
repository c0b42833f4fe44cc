/*
 * Builds the batismos list window: each row shows the batizando's name, Novo and Editar open
 * frmCadastroBatisterio, and an extra Certidão action asks for the issuing templo. It then loads
 * the batistério and that templo and hands both to GeradorCertidaoPDF through the shared
 * save-and-open dialog.
 */
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.batisterios;
using PrireTro.src.relatorios.sacramentos.batisterios;

namespace PrireTro.src.modulos.sacramentos.batizados
{
    /// <summary>Lista dos batismos: Novo, Editar e Certidão (depois de escolhido o templo emissor).</summary>
    public static class ListaBatizados
    {
        public static frmListaRegistros Criar()
        {
            // The query aliases nome_batizando as nome; Novo opens an empty form and Editar opens
            // it with the row id.
            var lista = new frmListaRegistros("Batizados", "SELECT id, nome_batizando AS nome FROM batisterios ORDER BY nome_batizando",
                () => new frmCadastroBatisterio(), (id, nome) => new frmCadastroBatisterio(id));
            lista.AdicionarAcao("Certidão", id => EmitirCertidao(lista, id));
            return lista;
        }

        private static void EmitirCertidao(IWin32Window dono, int id)
        {
            int? temploId = frmListaRegistros.Escolher(dono, "Templo emissor", "SELECT id, nome FROM templos ORDER BY nome");
            // A cancelled templo choice returns here without loading the record or opening a
            // dialog.
            if (temploId == null) return;

            Batisterio batisterio = new BatisterioDAO().ObterPorId(id);
            TemploInfo temploInfo = TemplosDAO.ObterPorId(temploId.Value);
            // Spaces in the name become underscores, so "Ana Maria" suggests
            // CertidaoBatismo_Ana_Maria.pdf.
            GeradorDocumentoPadrao.GerarEImprimir("CERTIDÃO DE BATISMO", $"CertidaoBatismo_{batisterio.NomeBatizando.Replace(" ", "_")}.pdf",
                caminho => new GeradorCertidaoPDF().GerarPDF(batisterio, caminho, temploInfo, UsuarioLogado.Nome));
        }
    }
}
