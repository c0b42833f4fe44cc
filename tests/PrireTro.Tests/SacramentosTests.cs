/*
 * Drives the baptism and marriage registration forms end to end against the test database, using
 * helpers that reach controls and handlers by name and Dialogos.Responder, which runs an action
 * and returns the dialogs it captured. Each record is saved through the form's save handler,
 * reopened by id, edited and saved again. The stored values are then checked through the DAO, and
 * the certificate through the text extracted from the PDF. The last tests cover required-field
 * messages and the main window's sacrament buttons opening both lists.
 */
using PrireTro.src.modulos.sacramentos.batizados;
using PrireTro.src.modulos.sacramentos.casamentos;
using PrireTro.src.relatorios.batisterios;
using PrireTro.src.relatorios.casamentos;
using PrireTro.src.relatorios.sacramentos;
using PrireTro.src.relatorios.sacramentos.batisterios;
using PrireTro.src.relatorios.sacramentos.casamentos;

namespace PrireTro.Tests
{
    public class SacramentosTests : TesteComBanco
    {
        /// <summary>
        /// These inserts run in this order because the adjunct row points at minister 3 and the
        /// temple's presidente column holds 2, the adjunct's id. Temple 1 is the one the
        /// certificate tests pick and print in the header.
        /// </summary>
        public SacramentosTests()
        {
            Executar("INSERT INTO ministros (id, ministro) VALUES (3, 'Adejã')");
            Executar("INSERT INTO adjuntos (id, ministro, nome) VALUES (2, 3, 'Adjunto Dois')");
            Executar("INSERT INTO templos (id, nome, endereco, numero, bairro, cnpj, lei_util_publica, presidente) VALUES (1, 'PALMAS - TO', 'Rua A', '10', 'Centro', '0', '0', 2)");
        }

        /// <summary>
        /// Splitting with a null separator array breaks on any whitespace, so line breaks from the
        /// PDF layout become single spaces. For example, "à folha\n12" becomes "à folha 12", which
        /// lets the asserted phrases match across wrapped lines.
        /// </summary>
        private static string Texto(string arquivo) => string.Join(" ", Pdf.Texto(arquivo).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>Certidão pelo botão da lista: escolhe o templo, dá o arquivo e não abre o PDF; devolve o texto.</summary>
        private string CertidaoPelaLista(frmListaRegistros lista)
        {
            // Each call writes the certificate to this same path in the test folder, types it into
            // the save dialog and reads it back afterwards.
            string arquivo = Path.Combine(Pasta, "certidao.pdf");
            // Finds the one button with this caption in the window's painelBotoes panel; Single
            // throws if there is none or more than one.
            Button Botao(Form janela, string texto) => janela.Campo<FlowLayoutPanel>("painelBotoes").Controls.OfType<Button>().Single(b => b.Text == texto);
            using (lista)
            {
                lista.Show();
                // The Certidão click opens a frmListaRegistros for choosing the temple, answered
                // with its Escolher button. Any other window that appears gets the file path typed
                // in. DialogResult.No is the answer Responder gives to message prompts.
                var vistos = Dialogos.Responder(() => Botao(lista, "Certidão").PerformClick(), DialogResult.No, janela =>
                {
                    if (janela is frmListaRegistros escolha)
                        Botao(escolha, "Escolher").PerformClick();
                    else
                        Dialogos.EscolherArquivo(janela, arquivo);
                });
                // Only the text before the first colon of each captured entry is compared. This
                // checks the order (temple chooser, file dialog, completion message) without
                // depending on the message bodies.
                Assert.Equal("frmListaRegistros|DialogForm|Geração Concluída", string.Join("|", vistos.Select(v => v.Split(':')[0])));
            }
            return Texto(arquivo);
        }

        /// <summary>
        /// Single requires the handler to raise exactly one dialog, whose captured text is the
        /// success or error message being asserted.
        /// </summary>
        private static string Salvar(Form form, string manipulador) => Dialogos.Responder(() => form.Clicar(manipulador)).Single();

        /// <summary>
        /// Dates are typed as digits into the masked boxes: "05032024" is 5 March 2024 and
        /// "17081990" is 17 August 1990. Setting Text does not raise Validating, so the
        /// registration date's handler is invoked by name to produce the date in words that the
        /// certificate shows.
        /// </summary>
        private static void PreencherBatismo(frmCadastroBatisterio form, string nome, string genero)
        {
            form.Campo<TextBox>("txtLivro").Text = "3";
            form.Campo<TextBox>("txtFolha").Text = "12";
            form.Campo<TextBox>("txtOrdem").Text = "45";
            form.Campo<MaskedTextBox>("maskedTextBoxDataRegistro").Text = "05032024";
            form.Chamar("maskedTextBoxDataRegistro_Validating", null, null);
            form.Campo<TextBox>("txtNomeBatizando").Text = nome;
            form.Campo<ComboBox>("cbBoxGenero").Text = genero;
            form.Campo<MaskedTextBox>("maskedTextBoxNascimento").Text = "17081990";
            form.Campo<TextBox>("txtCidadeNascimento").Text = "Palmas";
            form.Campo<ComboBox>("cbBoxUfNascimento").SelectedItem = "Tocantins";
            form.Campo<TextBox>("txtNomePai").Text = "José Pai";
            form.Campo<TextBox>("txtNomeMae").Text = "Ana Mãe";
        }

        [Fact]
        public void BatismoGravadoEditadoESuaCertidaoComOTemploEscolhido()
        {
            using (var novo = new frmCadastroBatisterio())
            {
                // The state list must already be filled when PreencherBatismo picks "Tocantins"
                // through SelectedItem.
                Assert.Equal(27, novo.Campo<ComboBox>("cbBoxUfNascimento").Items.Count);
                PreencherBatismo(novo, "Pedro Souza", "Masculino");
                // The table starts empty, so the first save gets ID 1, which the editing
                // constructor below loads.
                Assert.StartsWith("Sucesso: Batistério salvo com sucesso! ID: 1", Salvar(novo, "btnSalvarCadastro_Click"));
            }
            // Saving a record opened by id must update it rather than insert a new one, which the
            // null result for id 2 confirms.
            using (var editar = new frmCadastroBatisterio(1))
            {
                Assert.Equal("Pedro Souza", editar.Campo<TextBox>("txtNomeBatizando").Text);
                Assert.Equal("Tocantins", editar.Campo<ComboBox>("cbBoxUfNascimento").Text);
                editar.Campo<TextBox>("txtNomeBatizando").Text = "Pedro Souza Lima";
                Assert.StartsWith("Sucesso", Salvar(editar, "btnSalvarCadastro_Click"));
            }

            // The birth date typed as day, month and year comes back from the DAO as 17 August
            // 1990.
            Assert.Equal(new DateTime(1990, 8, 17), new BatisterioDAO().ObterPorId(1).DataNascimento);
            Assert.Null(new BatisterioDAO().ObterPorId(2));

            // The certificate is generated after the rename, so the uppercased edited name shows
            // the update was stored and used.
            string texto = CertidaoPelaLista(ListaBatizados.Criar());
            foreach (string trecho in new[] { "TEMPLO ADEJÃ DO AMANHECER DE PALMAS - TO", "CERTIDÃO DE BATISMO", "à folha 12 do Livro 3", "cinco de março de dois mil e vinte e quatro",
                                              "PEDRO SOUZA LIMA, nascido no dia 17 de agosto de 1990", "Estado de Tocantins", "É ele filho de José Pai e de Ana Mãe", "Foi batizado" })
                Assert.Contains(trecho, texto);
        }

        [Fact]
        public void CertidaoDeBatismoNoFeminino()
        {
            // The gender is padded and lowercase and no birth date is set. The test expects the
            // feminine forms and "Não Informada" regardless.
            var batisterio = new Batisterio { NomeBatizando = "Maria", GeneroBatizando = " feminino " };
            string arquivo = Path.Combine(Pasta, "batismo.pdf");
            // Calls the generator directly, without any form, using temple 1 from the constructor
            // and the logged user's name.
            new GeradorCertidaoPDF().GerarPDF(batisterio, arquivo, TemplosDAO.ObterPorId(1), UsuarioLogado.Nome);
            string texto = Texto(arquivo);
            foreach (string trecho in new[] { "MARIA, nascida no dia Não Informada", "É ela filha de", "Foi batizada" })
                Assert.Contains(trecho, texto);
        }

        [Fact]
        public void CasamentoGravadoEditadoESuaCertidaoComOTemploEscolhido()
        {
            using (var novo = new frmCadastroCasamento())
            {
                // A new marriage form must arrive pre-filled with the logged user's name and
                // today's date as the print date.
                Assert.Equal("Testador", novo.Campo<TextBox>("txtNomeUsuarioLogado").Text);
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), novo.Campo<MaskedTextBox>("mtbDataImpressao").Text);
                novo.Campo<TextBox>("txtLivro").Text = "7";
                novo.Campo<TextBox>("txtFolha").Text = "8";
                novo.Campo<TextBox>("txtOrdem").Text = "9";
                novo.Campo<MaskedTextBox>("mtbDataRegistro").Text = "20122025";
                // As with baptism, Validating is invoked by hand. It fills txtCerimoniaExtenso:
                // "20122025" becomes "vinte de dezembro de dois mil e vinte e cinco".
                novo.Chamar("mtbDataRegistro_Validating", null, null);
                Assert.Equal("vinte de dezembro de dois mil e vinte e cinco", novo.Campo<TextBox>("txtCerimoniaExtenso").Text);
                novo.Campo<TextBox>("txtNomeNoivo").Text = "João Noivo";
                novo.Campo<MaskedTextBox>("mtbNascimentoNoivo").Text = "01021995";
                novo.Campo<ComboBox>("cbBoxUfNascimentoNoivo").SelectedItem = "Goiás";
                novo.Campo<TextBox>("txtNomeNoiva").Text = "Clara Noiva";
                novo.Campo<MaskedTextBox>("mtbNascimentoNoiva").Text = "03041996";
                novo.Campo<ComboBox>("cbBoxUfNascimentoNoiva").SelectedItem = "Bahia";
                // Only the second godparent is filled, and the certificate must list it as
                // "Padrinho(2)".
                novo.Campo<TextBox>("txtPadrinho2").Text = "Padrinho Dois";
                Assert.StartsWith("Sucesso: Registro de Casamento salvo com sucesso! ID: 1", Salvar(novo, "btnSalvarCasamento_Click"));
            }
            using (var editar = new frmCadastroCasamento(1))
            {
                Assert.Equal("Clara Noiva", editar.Campo<TextBox>("txtNomeNoiva").Text);
                // The date typed into mtbDataRegistro on the new form comes back in
                // mtbDataCerimonia on the edit form.
                Assert.Equal("20/12/2025", editar.Campo<MaskedTextBox>("mtbDataCerimonia").Text);
                // O botão de PDF do formulário só remete à lista: nenhum "Sucesso" depois do aviso.
                var vistos = Dialogos.Responder(() => editar.Clicar("btnGerarCertidaoPdf_Click"), preencher: janela => Dialogos.EscolherArquivo(janela, Path.Combine(Pasta, "casamento.pdf")));
                Assert.Equal("DialogForm|Informação", string.Join("|", vistos.Select(v => v.Split(':')[0])));
                // The rename happens after the PDF button, so the certificate built from the list
                // later must show the edited bride's name.
                editar.Campo<TextBox>("txtNomeNoiva").Text = "Clara Noiva Reis";
                Assert.StartsWith("Sucesso", Salvar(editar, "btnSalvarCasamento_Click"));
            }

            // NinfaDataNascimento holds the bride's birth date, typed as "03041996", meaning 3
            // April 1996.
            Assert.Equal(new DateTime(1996, 4, 3), new CasamentoDAO().ObterPorId(1).NinfaDataNascimento);
            string texto = CertidaoPelaLista(ListaCasamentos.Criar());
            foreach (string trecho in new[] { "TEMPLO ACAPU DO AMANHECER DE PALMAS - TO", "CERTIDÃO DE CASAMENTO", "Do Livro Número: 7", "Em: 20/12/2025",
                                              "JOÃO NOIVO", "no Estado de: Goiás", "no dia: 01/02/1995", "E CLARA NOIVA REIS", "Padrinho(2) Padrinho Dois", "PALMAS - TO, " })
                Assert.Contains(trecho, texto);
        }

        [Fact]
        public void CampoObrigatorioFaltandoDaAMensagemDoFormulario()
        {
            using (var batismo = new frmCadastroBatisterio())
            {
                PreencherBatismo(batismo, "Sem Gênero", "");
                // With an empty gender, the expected text is the validation message nested after
                // the form's "Erro de Validação/Banco: " prefix.
                Assert.Equal("Erro de Validação/Banco: Erro: O campo Gênero é obrigatório.", Salvar(batismo, "btnSalvarCadastro_Click"));
            }
            using (var casamento = new frmCadastroCasamento())
                Assert.Equal("Erro de Validação/Banco: Erro: Os campos Livro, Folha e Ordem são obrigatórios.", Salvar(casamento, "btnSalvarCasamento_Click"));
            // Both failed saves must leave both tables empty, so the summed count is 0.
            Assert.Equal(0L, Escalar("SELECT (SELECT COUNT(*) FROM batisterios) + (SELECT COUNT(*) FROM casamentos)"));
        }

        [Fact]
        public void SacramentosNaJanelaPrincipalAbremAsListas()
        {
            using (var principal = new EntradaSistemaForm())
            {
                principal.Show();
                // The handler is invoked by name with the main window as sender. It must add
                // exactly one ucRelatoriosSacramentos docked at the bottom.
                principal.Chamar("AbrirRelatoriosSacramentos", principal, EventArgs.Empty);
                var sacramentos = principal.Controls.OfType<ucRelatoriosSacramentos>().Single();
                Assert.Equal(DockStyle.Bottom, sacramentos.Dock);
                foreach (var (manipulador, titulo) in new[] { ("btnBatismo_Click", "Batizados"), ("btnCasamento_Click", "Casamentos") })
                {
                    string aberta = null;
                    // Each button must open a window; the callback records its caption and closes
                    // it before the next button is tried.
                    Dialogos.Responder(() => sacramentos.Clicar(manipulador), preencher: janela => { aberta = janela.Text; janela.Close(); });
                    Assert.Equal(titulo, aberta);
                }
            }
        }
    }
}
