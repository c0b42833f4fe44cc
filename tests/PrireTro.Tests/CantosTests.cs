/*
 * Drives the chants menus end to end against the test database. Buttons are clicked through
 * reflection helpers, the save dialog is answered with a path under Pasta, and the text of the
 * written PDF is checked. Gerar is the shared path for every document check: the dialog answerer
 * must pick the file before the prompt is declined, and only then is the PDF read back. Forms
 * opened by another form are found through Application.OpenForms and closed explicitly.
 */
using iTextSharp.text.pdf;
using PrireTro.src.relatorios.cantos;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.LeitoMagnetico;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy;
using PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura;

namespace PrireTro.Tests
{
    public class CantosTests : TesteComBanco
    {
        /// <summary>Clica o botão, salva no diálogo do Mono em Pasta/nome e recusa abrir; devolve o texto do PDF.</summary>
        private string Gerar(Form menu, string manipulador, string nome)
        {
            // Each document in a test gets its own file name, so the text read back belongs to
            // that click.
            string caminho = Path.Combine(Pasta, nome);
            // No is the answer given to the yes/no prompt, and the callback is applied to the
            // other windows so the file dialog selects caminho.
            var vistos = Dialogos.Responder(() => menu.Clicar(manipulador), DialogResult.No, janela => Dialogos.EscolherArquivo(janela, caminho));
            // The success message is matched exactly, line break included, so changed wording
            // fails here before the PDF is read.
            Assert.Contains("Geração Concluída: PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", vistos);
            return Pdf.Texto(caminho);
        }

        /// <summary>
        /// Depth first. A Button is returned as itself and its children are not searched; any other
        /// control contributes the buttons found under it, so buttons inside panels or group boxes
        /// are reached.
        /// </summary>
        private static IEnumerable<Button> Botoes(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => c is Button b ? new[] { b } : Botoes(c));

        [Fact]
        public void CadaBotaoDosMenusAbreOSalvarDoSeuDocumento()
        {
            // The click is raised through each found button's OnClick, so the handler names need
            // not be known. Fechar is excluded from the check.
            foreach (Form menu in new Form[] { new frmCantosOraculo(), new frmCantosCruzdoCaminho(), new frmCantosSandayCura(), new frmCantosArame() })
                using (menu)
                    foreach (Button botao in Botoes(menu).Where(b => b.Text != "Fechar"))
                        Assert.Single(Dialogos.Responder(() => botao.Chamar("OnClick", EventArgs.Empty), DialogResult.Cancel,
                                                         janela => { janela.DialogResult = DialogResult.Cancel; janela.Close(); }));
        }

        [Fact]
        public void TrabalhosAbreArameELeitoEImprimeOSudalio()
        {
            using (var trabalhos = new CantosdeTrabalhosForm())
            {
                // Both sub-menus stay open after their click, which is why the next lines can find
                // them in Application.OpenForms.
                trabalhos.Clicar("btnCantosArame_Click");
                trabalhos.Clicar("btnCantosLeitoMagnetico_Click");
                // frmCantosArame must show four document buttons besides Fechar, and
                // frmCantosLeito must show only Fechar.
                Assert.Equal(4, Botoes(Application.OpenForms.OfType<frmCantosArame>().Single()).Count(b => b.Text != "Fechar"));
                Assert.Equal(new[] { "Fechar" }, Botoes(Application.OpenForms.OfType<frmCantosLeito>().Single()).Select(b => b.Text));
                // Closing both forms keeps later Single() lookups on Application.OpenForms from
                // meeting leftovers.
                Application.OpenForms.OfType<frmCantosArame>().Single().Close();
                Application.OpenForms.OfType<frmCantosLeito>().Single().Close();

                string texto = Gerar(trabalhos, "btnSudalioNinfaLua_Click", "sudalio.pdf");
                Assert.Contains("NINFA LUA NO SUDÁLIO:", texto);
                Assert.Contains("ESTA É A HORA PRECISA DA INDIVIDUALIDADE", texto);
            }
        }

        [Fact]
        public void DocumentosSoComTituloEAPreceDoAparaComOTextoDoAjana()
        {
            // Documents that carry only a title are checked for the title alone.
            using (var oraculo = new frmCantosOraculo())
                Assert.Contains("COMANDANTE ORÁCULO", Gerar(oraculo, "btnComandanteOraculo_Click", "comandante.pdf"));
            using (var cruz = new frmCantosCruzdoCaminho())
                Assert.Contains("SAMARITANAS", Gerar(cruz, "btnSamaritanaCruzCaminho_Click", "samaritanas.pdf"));
            using (var sanday = new frmCantosSandayCura())
            {
                Assert.Contains("COORDENADOR DA ANODIZAÇÃO", Gerar(sanday, "btnCoordenador2_Click", "anodizacao.pdf"));
                // The prayer is checked at its first and last lines, typographic quotes included,
                // so truncated or re-quoted text fails.
                string prece = Gerar(sanday, "btnPreceDoApara_Click", "apara.pdf");
                Assert.Contains("PRECE DO APARÁ", prece);
                Assert.Contains("“OH JESUS!", prece);
                Assert.Contains("NINGUÉM, JAMAIS, PODERÁ CONTAMINAR-SE POR MIM”.", prece);
            }
        }

        [Fact]
        public void MemoriaDoAramePeloMenuEOTotalDoRodape()
        {
            using (var arame = new frmCantosArame())
            {
                // This document spans two pages, and the footer must state the total of 2.
                string texto = Gerar(arame, "btnYuricySolArame_Click", "yuricy.pdf");
                Assert.Contains("YURICY SOL - ORIENTAÇÕES", texto);
                Assert.Contains("Página 2 de 2", texto);
            }
            // A one-page document must report a total of 1.
            using (var randy = new frmCantosRandy())
                Assert.Contains("Página 1 de 1", Gerar(randy, "btnNinfaSolRandy_Click", "ninfasol.pdf"));
        }

        [Fact]
        public void CantosListaOsTitulosEEscreveOEscolhido()
        {
            using (var cantos = new CantosForm())
            {
                var lista = cantos.Campo<ListBox>("lstCantos");
                // The list must hold exactly 30 entries, and the placeholder title CANTO TAL must
                // not be among them.
                Assert.Equal(30, lista.Items.Count);
                Assert.DoesNotContain(lista.Items.Cast<CantoInfo>(), c => c.Titulo == "CANTO TAL");
                // With nothing selected, generating shows only this warning.
                Assert.Equal(new[] { "Aviso: Selecione um canto na lista." }, Dialogos.Responder(() => cantos.Clicar("btnGerar_Click")));
            }

            string caminho = Path.Combine(Pasta, "nityama.pdf");
            // CriarConteudoPDF is static and is called directly, skipping the dialogs.
            CantosForm.CriarConteudoPDF(caminho, CantosRepository.GetCanto("cantoNityama"));
            string texto = Pdf.Texto(caminho);
            Assert.Contains("CANTOS DA NITYAMA", texto);
            Assert.Contains("CANTO DA NITYAMA NO TURIGANO (Para o Turigano)", texto);
            // A separator run of = signs must not reach the printed text.
            Assert.DoesNotContain("=====", texto);
            var leitor = new PdfReader(caminho);
            // The raw content stream of page 1 is read to inspect PDF operators rather than
            // extracted text.
            string conteudo = System.Text.Encoding.ASCII.GetString(leitor.GetPageContent(1));
            // 0 0 1 rg sets the fill colour to pure blue, so some text on the page is drawn in
            // blue.
            Assert.Contains("0 0 1 rg", conteudo);
            // A string operand opening with two spaces would mean leading padding was written into
            // the text.
            Assert.DoesNotContain("(  ", conteudo);
        }
    }
}
