using System.Reflection;
using System.Text.RegularExpressions;
using PrireTro.src.relatorios;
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
            var vistos = Dialogos.Responder(acao, DialogResult.No, janela =>
            {
                janela.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".pdf")).Text = caminho;
                janela.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Assert.True(File.Exists(caminho), string.Join("; ", vistos));
            string texto = Pdf.Texto(caminho);
            string paginas = (texto.Split('\f').Length - 1).ToString();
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
                Assert.Equal(20, textos.Count);
                Assert.Contains("COMANDO SANDAY JUNÇÃO", textos["btnComandoJuncao_Click"]);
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
            // frmImpressos fica fora do build até o item 2 da issue 6: seus geradores são chamados como ele os chama.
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
                Assert.Contains("EM MISSÃO ESPECIAL DO ADJUNTO ARAKÉN, KOATAY 108 MESTRE PEDRO.", Gerar(() => form.Clicar("btnGerar_Click"), "EmMissao.pdf"));
            }
        }
    }
}
