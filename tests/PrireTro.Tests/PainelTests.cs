/*
 * Covers the control panel's reports against the test database: uniform models, the medium sheet,
 * birthdays by month and temple, the ID card with its photo, and the yearly calendar with full
 * moons. It also covers the login that leads to the main screen, where the panel and the
 * sacraments reports must be stacked without overlap. Gerar is the shared path for every PDF check
 * here.
 */
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using PrireTro.src.PainelControle;
using PrireTro.src.mediuns;
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.carteiras;
using PrireTro.src.relatorios.desenvolvimento;
using PrireTro.src.relatorios.devas;
using PrireTro.src.relatorios.escalas.correnteMestra;
using PrireTro.src.relatorios.fichasAutorizacoes;
using PrireTro.src.relatorios.sacramentos;

namespace PrireTro.Tests
{
    public class PainelTests : TesteComBanco
    {
        /// <summary>
        /// Roda a ação; em frmSelecionarMediun escolhe o primeiro templo e o seu primeiro médium, em
        /// frmCalendarioAnual o ano de 2027, no SaveFileDialog do Mono salva em Pasta/arquivo, ao
        /// "Deseja abrir" responde Não. Devolve o texto do PDF.
        /// </summary>
        private string Gerar(Action acao, string arquivo)
        {
            string caminho = Path.Combine(Pasta, arquivo);
            var vistos = Dialogos.Responder(acao, DialogResult.No, janela =>
            {
                if (janela is frmSelecionarMediun selecao)
                {
                    selecao.Campo<ComboBox>("cboTemplos").SelectedIndex = 1;
                    selecao.Clicar("BtnOk_Click");
                    return;
                }
                if (janela is frmCalendarioAnual calendario)
                {
                    // The year is set as the int 2027, so the combo's items must be ints for this
                    // selection to take effect.
                    calendario.Campo<ComboBox>("cmbAno").SelectedItem = 2027;
                    calendario.Clicar("btnGerar_Click");
                    return;
                }
                // Any other window is treated as the save dialog.
                Dialogos.EscolherArquivo(janela, caminho);
            });
            Assert.True(File.Exists(caminho), string.Join("; ", vistos));
            return Pdf.Texto(caminho);
        }

        [Fact]
        public void DesenvolvimentoGeraOsDoisModelosDeUniforme()
        {
            using (var form = new frmDesenvolvimento())
            {
                Assert.Contains("MODELO DE UNIFORME PARA MESTRES", Gerar(() => form.Clicar("btnUniformeMestre_Click"), "mestre.pdf"));
                Assert.Contains("MODELO DE UNIFORME PARA NINFAS", Gerar(() => form.Clicar("btnUniformeNinfa_Click"), "ninfa.pdf"));
            }
        }

        [Fact]
        public void FichasGeramAFichaDoMediumEscolhidoEAbremAIniciacao()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'Templo Um')");
            // One temple and one medium, so the picker's first choices land on Maria.
            Executar("INSERT INTO mediuns (nome, templo_atual, cidade) VALUES ('Maria', 1, 'Planaltina')");
            using (var form = new frmFichasAutorizacoes())
            {
                string texto = Gerar(() => form.Clicar("btnFichaMedium_Click"), "ficha.pdf");
                Assert.Contains("FICHA DO MÉDIUM", texto);
                Assert.Contains("Nome Completo: Maria", texto);
                Assert.Contains("Cidade: Planaltina", texto);
                // The initiation button must open exactly frmSelecionarMediunIniciacao, which is
                // simply closed.
                Assert.Equal("frmSelecionarMediunIniciacao", Dialogos.Responder(() => form.Clicar("btnDocumentoIniciacao_Click"), preencher: janela => janela.Close()).Single());
            }
        }

        [Fact]
        public void AniversariantesDoMesSaemPorDiaDoTemploEscolhidoEMesVazioAvisa()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'Templo Um'), (2, 'Templo Dois')");
            // Eva is in temple 2 and Davi has an April birthday, so the all-temple March list has
            // four names.
            Executar("INSERT INTO mediuns (nome, nascimento, templo_atual) VALUES ('Carla', '25/03/1970', 1), ('Ana', '02/03/1990', 1), " +
                     "('Bia', '14/03/1985', 1), ('Davi', '10/04/1980', 1), ('Eva', '05/03/1975', 2)");
            using (var form = new frmAniversariantes())
            {
                form.Show();
                // Index 2 is March, counting January as 0.
                form.Campo<ComboBox>("cboMes").SelectedIndex = 2;
                string texto = Gerar(() => form.Clicar("btnGerar_Click"), "marco.pdf");
                Assert.Contains("ANIVERSARIANTES DO MÊS - MARÇO", texto);
                // Lines read dd/MM - name and are sorted by day, not by insertion order; Eva from
                // the other temple is included.
                Assert.Equal(new[] { "02/03 - Ana", "05/03 - Eva", "14/03 - Bia", "25/03 - Carla" },
                             texto.Split('\n').Select(l => l.Trim()).Where(l => l.Contains("/03 - ")));

                // The asserts show that index 2 selects Templo Um, and Eva, of Templo Dois, drops
                // out.
                form.Campo<ComboBox>("cboTemplo").SelectedIndex = 2;
                texto = Gerar(() => form.Clicar("btnGerar_Click"), "marco-templo.pdf");
                Assert.Contains("Templo Um", texto);
                Assert.DoesNotContain("Eva", texto);

                form.Campo<ComboBox>("cboMes").SelectedIndex = 0;
                // No birthday in the seeded data falls in January, so only this notice appears.
                Assert.Equal("Atenção: Nenhum médium encontrado.", Dialogos.Responder(() => form.Clicar("btnGerar_Click")).Single());
            }
        }

        [Fact]
        public void CarteiraTrazOsValoresGravadosEAFoto()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'Templo Um')");
            Executar("INSERT INTO mediuns (nome, templo_atual, mediunidade, dt_emplacamento, dt_iniciacao, foto) VALUES ('Maria', 1, 1, '01/02/2019', '03/04/2020', '1.png')");
            // The photo is a 30x40 bitmap saved under the same name that the foto column stores.
            Directory.CreateDirectory(CadastroMedium.PastaFotos);
            using (var foto = new Bitmap(30, 40))
                foto.Save(Path.Combine(CadastroMedium.PastaFotos, "1.png"));
            using (var form = new frmCarteirinhas())
            {
                string texto = Gerar(() => form.Clicar("btnCarteiraEmplacamento_Click"), "carteira.pdf");
                foreach (string esperado in new[] { "CARTEIRA DE EMPLACAMENTO", "Nome Completo: Maria", "Mediunidade: Apará", "Templo Atual: Templo Um", "01/02/2019", "03/04/2020" })
                    Assert.Contains(esperado, texto);
            }
            // /Image in the raw file shows that the photo was embedded.
            Assert.Contains("/Image", File.ReadAllText(Path.Combine(Pasta, "carteira.pdf")));
        }

        [Fact]
        public void CalendarioAnualTrazOsDozeMesesComAsLuasCheiasDoAno()
        {
            string texto;
            using (var painel = new ucPainelControle())
                texto = Gerar(() => painel.Clicar("btnCalendarioAnual_Click"), "calendario.pdf");

            // Whitespace runs collapse to one space, so the day columns compare as a plain string.
            var linhas = texto.Split('\n').Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToList();
            for (int mes = 1; mes <= 12; mes++)
            {
                DateTime lua = LuasCheias.ObterLuaCheia(2027, mes);
                // Seven two-digit days from three before the full moon to three after. A full moon
                // on the 14th gives 11 12 13 14 15 16 17; one on the 1st would begin with the last
                // three days of the month before.
                string alaba = string.Join(" ", Enumerable.Range(-3, 7).Select(dia => lua.AddDays(dia).Day.ToString("00")));
                // Month names come from the current culture and are matched case-insensitively at
                // the start of a line.
                string nome = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(mes);
                Assert.Contains(linhas, l => l.StartsWith(nome, StringComparison.CurrentCultureIgnoreCase) && l.Contains(alaba));
            }
        }

        [Fact]
        public void EntradaMostraOPainelESacramentosAbaixoDele()
        {
            // UsuarioLogado is static and shared across tests, so it is reset before logging in.
            UsuarioLogado.Nome = null;
            using (var login = new frmLogin())
            {
                login.Show();
                login.Campo<TextBox>("txtUsuario").Text = "admin";
                login.Campo<TextBox>("txtSenha").Text = "admin";
                // A successful login shows no dialog.
                Assert.Empty(Dialogos.Responder(() => login.Clicar("btnEntrar_Click")));

                var principal = Application.OpenForms.OfType<EntradaSistemaForm>().Single();
                var painel = principal.Controls.OfType<ucPainelControle>().Single();
                Assert.Equal(DockStyle.Fill, painel.Dock);
                // The panel must hold exactly 13 buttons.
                Assert.Equal(13, painel.Controls.OfType<Button>().Count());

                var sacramentos = painel.Controls.OfType<Button>().Single(b => b.Text == "Sacramentos");
                sacramentos.PerformClick();
                // After two clicks the reports are still visible, so the button does not toggle
                // them away.
                sacramentos.PerformClick();
                var relatorios = principal.Controls.OfType<ucRelatoriosSacramentos>().Single();
                Assert.True(relatorios.Visible && painel.Visible);
                // The panel must sit above the reports with every button inside its own height;
                // the bounds become the failure message.
                Assert.True(painel.Bottom <= relatorios.Top && painel.Controls.OfType<Button>().All(b => b.Bottom <= painel.Height), $"{painel.Bounds} {relatorios.Bounds}");
                // The main form was opened by the login rather than by this using block, so it is
                // closed explicitly.
                principal.Close();
            }
        }
    }
}
