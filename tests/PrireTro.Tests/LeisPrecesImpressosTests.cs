/*
 * Generates every document of the laws, prayers and printed-forms screens and checks their text,
 * all through Gerar. Gerar answers the save dialog, requires the file to exist, and checks each
 * page footer's total against the page count of the extracted text. GerarTodos finds document
 * handlers by reflection, so adding or removing a button on frmLeis or frmPreces changes the
 * expected counts. The last test seeds two mediums and checks that each selected one gets its own
 * page with its own data.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.fichasAutorizacoes;
using PrireTro.src.relatorios.impressos;
using PrireTro.src.relatorios.impressos.outrosImpressos;
using PrireTro.src.relatorios.preces;

namespace PrireTro.Tests
{
    public class LeisPrecesImpressosTests : TesteComBanco
    {
        /// <summary>
        /// Roda a ação, salva pelo SaveFileDialog do Mono em Pasta/arquivo, responde "Não" ao "Deseja abrir"
        /// e devolve o texto do PDF, conferindo que cada "Página X de Y" traz o total real de páginas.
        /// </summary>
        private string Gerar(Action acao, string arquivo)
        {
            string caminho = Path.Combine(Pasta, arquivo);
            var vistos = Dialogos.Responder(acao, DialogResult.No, janela => Dialogos.EscolherArquivo(janela, caminho));
            // The dialogs seen become the failure message, which shows why no file was written.
            Assert.True(File.Exists(caminho), string.Join("; ", vistos));
            string texto = Pdf.Texto(caminho);
            // The count assumes every page ends with a form feed: two pages read as a\fb\f split
            // into three parts, giving 2.
            string paginas = (texto.Split('\f').Length - 1).ToString();
            // Every footer on every page must carry that total, not only the first one.
            foreach (Match m in Regex.Matches(texto, @"Página \d+ de (\d+)"))
                Assert.Equal(paginas, m.Groups[1].Value);
            return texto;
        }

        /// <summary>Cada botão de documento do formulário (todo btn*_Click menos o Fechar), com o texto do PDF que gerou.</summary>
        private Dictionary<string, string> GerarTodos(Form form) =>
            form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(m => m.Name.StartsWith("btn") && m.Name.EndsWith("_Click") && m.Name != "btnFechar_Click")
                .ToDictionary(m => m.Name, m => Gerar(() => form.Clicar(m.Name), m.Name + ".pdf"));

        [Fact]
        public void LeisGeramOs20DocumentosComOTotalDePaginasCerto()
        {
            using (var form = new frmLeis())
            {
                var textos = GerarTodos(form);
                // Twenty handlers mean twenty documents; a new or removed handler changes this
                // count.
                Assert.Equal(20, textos.Count);
                Assert.Contains("COMANDO SANDAY JUNÇÃO", textos["btnComandoJuncao_Click"]);
                // Only the prefix is checked here, since Gerar already compared the total.
                Assert.Contains("Página 1 de ", textos["btnLeiOraculo_Click"]);
                Assert.Contains("Página 1 de ", textos["btnLeiSandayTronos_Click"]);
            }
        }

        [Fact]
        public void PrecesGeramOs7DocumentosEAsTresComTextoOImprimem()
        {
            using (var form = new frmPreces())
            {
                var textos = GerarTodos(form);
                Assert.Equal(7, textos.Count);
                Assert.Contains("O CONHECIMENTO DE QUE TUDO É BOM ME LIBERTOU DO MAL!", textos["btnPreceDeSaba_Click"]);
                Assert.Contains("FAZE-ME TOLERANTE NOS MOMENTOS DIFÍCEIS DE MINHA VIDA.", textos["btnPreceLuz_Click"]);
                Assert.Contains("FAZE-ME PERFEITO INSTRUMENTO DE TUA PAZ!", textos["btnPreceDoApara_Click"]);
                Assert.Contains("PRECE CIGANA KATSHIMOSHY", textos["btnPreceKatshimoshy_Click"]);
            }
        }

        [Fact]
        public void ImpressosGeramSeusDocumentosEEmMissaoPreencheALinha()
        {
            // Os geradores de frmImpressos, chamados como ele os chama.
            var geradores = typeof(frmEmMissao).Assembly.GetTypes()
                .Where(t => t.Namespace != null && Regex.IsMatch(t.Namespace, @"impressos\.(impressosCenturia|impressosClassificacoes|outrosImpressos)$"))
                .Select(t => t.GetMethod("GerarEImprimir", BindingFlags.Static | BindingFlags.Public)).Where(m => m != null).ToList();
            Assert.Equal(9, geradores.Count);
            foreach (var gerador in geradores)
                Assert.Contains("Página 1 de 1", Gerar(() => gerador.Invoke(null, null), gerador.DeclaringType.Name + ".pdf"));

            using (var form = new frmEmMissao())
            {
                form.Campo<TextBox>("txtMinistro").Text = "Arakén";
                form.Campo<TextBox>("txtMestre").Text = "Pedro";
                // The names come out upper-cased in the generated line, with accents kept.
                Assert.Contains("EM MISSÃO ESPECIAL DO ADJUNTO ARAKÉN, KOATAY 108 MESTRE PEDRO.", Gerar(() => form.Clicar("btnGerar_Click"), "EmMissao.pdf"));
            }
        }

        [Fact]
        public void CompromissoEIniciacaoTrazemOsDadosDeCadaMediumEscolhido()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'PALMAS - TO')");
            // Ana has mediunidade 1 and Bruno has 2, and Bruno's is expected to print as
            // Doutrinador(a). Dates are stored as dd/MM/yyyy text.
            Executar("INSERT INTO mediuns (nome, templo_atual, mediunidade, dt_emplacamento, dt_iniciacao, dt_elevacao) VALUES " +
                     "('Ana Lima', 1, 1, '01/02/2019', '03/04/2020', '05/06/2021'), ('Bruno Reis', 1, 2, '07/08/2019', '09/10/2020', '11/12/2021')");
            foreach (Form form in new Form[] { new frmSelecionarMediumCompromisso(), new frmSelecionarMediunIniciacao() })
                using (form)
                {
                    form.Show();
                    form.Campo<ComboBox>("cmbTemplo").SelectedValue = 1;
                    var lista = form.Campo<ListBox>("lstMediuns");
                    lista.ClearSelected();
                    // With no medium selected, generating gives only this warning.
                    Assert.Contains("Selecione um ou mais médiuns", Dialogos.Responder(() => form.Clicar("btnGerarPDF_Click")).Single());

                    lista.SetSelected(0, true);
                    lista.SetSelected(1, true);
                    // Each selected medium gets its own page, in list order.
                    string texto = Gerar(() => form.Clicar("btnGerarPDF_Click"), form.Name + ".pdf");
                    string[] paginas = texto.Split('\f');
                    Assert.Contains("Ana Lima", paginas[0]);
                    Assert.Contains("Bruno Reis", paginas[1]);
                    Assert.Contains("Doutrinador(a)", paginas[1]);
                    Assert.Contains("PALMAS - TO", paginas[1]);
                    // The initiation form prints dt_iniciacao, and the commitment form prints
                    // dt_elevacao.
                    Assert.Contains(form is frmSelecionarMediunIniciacao ? "09/10/2020" : "11/12/2021", paginas[1]);
                }
        }
    }
}
