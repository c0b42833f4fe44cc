/*
 * Exercises the medium registration forms against seeded lookup tables. A new record is filled on
 * every tab, saved, reopened for edit and changed; an empty name is refused; gender and
 * mediunidade swap the dependent option lists; and the record sheet PDF shows stored values.
 * CadastroMedium.Controles maps each column to its control on both the new and edit forms, so
 * Valores can compare them column by column. The constructor seeds the lookup tables that every
 * test reads.
 */
using PrireTro.src.mediuns;

namespace PrireTro.Tests
{
    public class MediunsTests : TesteComBanco
    {
        public MediunsTests()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'Templo Um'), (2, 'Templo Dois')");
            Executar("INSERT INTO adjuntos (id, nome) VALUES (1, 'Adj Um'), (2, 'Adj Dois')");
            Executar("INSERT INTO ministros (id, ministro) VALUES (1, 'Ministro Um')");
            Executar("INSERT INTO cavaleiros (id, cavaleiro) VALUES (1, 'Cavaleiro Um')");
            Executar("INSERT INTO guiasmissionarias (id, guia) VALUES (1, 'Guia Um')");
            Executar("INSERT INTO falange_missionaria (id, ordem, nome) VALUES (1, 1, 'NITYAMA'), (2, 2, 'MAGO')");
            Executar("INSERT INTO arcanosautpor (id, autorizou) VALUES (1, 'Mestre Um')");
        }

        /// <summary>
        /// Check boxes compare by their checked state as text, and every other control by its Text.
        /// </summary>
        private static string Valor(Control c) => c is CheckBox caixa ? caixa.Checked.ToString() : c.Text;

        /// <summary>
        /// Keys are the column names, so two forms compare field by field regardless of their
        /// control names.
        /// </summary>
        private static Dictionary<string, string> Valores(Form form) =>
            CadastroMedium.Controles(form).ToDictionary(c => c.coluna, c => Valor(c.controle));

        [Fact]
        public void MediumNovoEmTodasAsAbasVoltaNoEditarEMudaDeNovo()
        {
            Dictionary<string, string> digitados;
            using (var novo = new frmNovoMedium())
            {
                novo.Show();
                // Gender and mediunidade are set by value first, because they fill the falange,
                // trino and classification options, as the next-but-one test shows.
                novo.Campo<ComboBox>("cbBoxGenero").SelectedValue = 2;
                novo.Campo<ComboBox>("cbBoxMediunidade").SelectedValue = 1;
                // These two are excluded so the loop does not reselect them by index.
                foreach (var (coluna, controle, _) in CadastroMedium.Controles(novo).Where(c => c.coluna != "genero" && c.coluna != "mediunidade"))
                {
                    // Every box is checked except recepcionista, so both states make the round
                    // trip.
                    if (controle is CheckBox caixa) caixa.Checked = coluna != "recepcionista";
                    else if (controle is MaskedTextBox mascara) mascara.Text = new string('1', mascara.Mask.Count(char.IsDigit));
                    else if (controle is ComboBox cb && cb.Items.Count > 0) cb.SelectedIndex = cb.Items.Count - 1;
                    else controle.Text = "Valor de " + coluna;
                }
                // Values are captured before saving, so the edit form is compared with exactly
                // what was typed.
                digitados = Valores(novo);
                Assert.Contains("Sucesso", Dialogos.Responder(() => novo.Clicar("btnSalvarMedium_Click")).Single());
            }
            // These show where picking each combo's last item lands: Templo Um for the temple,
            // Trino 12 for trino, MAGO for the falange.
            Assert.Equal("Templo Um", digitados["templo_atual"]);
            Assert.Equal("11/11/1111", digitados["nascimento"]);
            Assert.Equal("Trino 12", digitados["trino"]);
            Assert.Equal("MAGO", digitados["falange_missionaria"]);

            // Only one medium exists, so this scalar is its id.
            int id = Convert.ToInt32(Escalar("SELECT id FROM mediuns"));
            using (var editar = new frmEditarMedium(id))
            {
                editar.Show();
                // Every column the new form wrote must reload identically.
                Assert.Equal(digitados, Valores(editar));
                editar.Campo<TextBox>("txtNome").Text = "Maria Editada";
                editar.Campo<ComboBox>("cbBoxTemploAtual").SelectedValue = 2;
                editar.Campo<CheckBox>("checkBoxJanda").Checked = false;
                Assert.Contains("Sucesso", Dialogos.Responder(() => editar.Clicar("btnSalvar_Click")).Single());
                // The label combines the logged user, Testador, with today's date in dd/MM/yyyy.
                Assert.Equal("Cadastro atualizado por Testador em " + DateTime.Now.ToString("dd/MM/yyyy") + ".", editar.Campo<Label>("lblDataAtualizacao").Text);
            }
            // Integer columns come back as long, hence 2L and 0L. nascimento must survive the edit
            // unchanged.
            Assert.Equal(new object[] { "Maria Editada", 2L, 0L, "11/11/1111" },
                new[] { "nome", "templo_atual", "janda", "nascimento" }.Select(c => Escalar($"SELECT {c} FROM mediuns WHERE id = @p0", id)));
        }

        [Fact]
        public void NomeVazioERecusado()
        {
            using (var novo = new frmNovoMedium())
            {
                novo.Show();
                Assert.Equal("Aviso: Preencha o nome do médium.", Dialogos.Responder(() => novo.Clicar("btnSalvarMedium_Click")).Single());
            }
            // A refused save inserts nothing.
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM mediuns"));
        }

        [Fact]
        public void GeneroEMediunidadeTrocamAsOpcoes()
        {
            Executar("INSERT INTO mediuns (id, nome) VALUES (1, 'Maria')");
            using (var editar = new frmEditarMedium(1))
            {
                editar.Show();
                var falanges = editar.Campo<ComboBox>("cbBoxFalangeMissionaria");
                var trino = editar.Campo<ComboBox>("cbBoxTrino");
                Func<ComboBox, IEnumerable<string>> opcoes = cb => cb.Items.Cast<object>().Select(cb.GetItemText);
                // Before a gender is chosen, only the Selecione placeholder is offered.
                Assert.Equal(new[] { "Selecione" }, opcoes(falanges));

                editar.Campo<ComboBox>("cbBoxGenero").SelectedValue = 2;
                Assert.Equal(new[] { "Selecione", "NITYAMA", "MAGO" }, opcoes(falanges));

                editar.Campo<ComboBox>("cbBoxMediunidade").SelectedValue = 1;
                Assert.Equal(new[] { "Selecione", "Trino 6", "Trino 12" }, opcoes(trino));
                // The classification combo is bound through a BindingSource whose DataSource must
                // be the very same list object.
                Assert.Same(CadastroMedium.ClassificacaoApara, ((BindingSource)editar.Campo<ComboBox>("cbBoxClassificacao").DataSource).DataSource);
                editar.Campo<ComboBox>("cbBoxMediunidade").SelectedValue = 2;
                Assert.Equal(new[] { "Selecione", "Trino 6", "Trino 9", "Trino 10" }, opcoes(trino));
                Assert.Same(CadastroMedium.ClassificacaoDoutrinador, ((BindingSource)editar.Campo<ComboBox>("cbBoxClassificacao").DataSource).DataSource);
            }
        }

        [Fact]
        public void FichaTrazOsValoresGravadosSobAsAbas()
        {
            Executar("INSERT INTO mediuns (id, nome, genero, templo_atual, cidade, devas) VALUES (1, 'Maria', 2, 1, 'Planaltina', 1)");
            string arquivo = Path.Combine(Pasta, "ficha.pdf");
            // The sheet is generated directly from the medium id, without dialogs.
            GeradorFichaMedium.CriarConteudoPDF(1, arquivo);
            string texto = Pdf.Texto(arquivo);
            // Both section titles and labelled values are checked: genero 2 prints as Feminino and
            // devas 1 as Sim.
            foreach (string esperado in new[] { "FICHA DO MÉDIUM", "Nome Completo: Maria", "Gênero: Feminino", "DADOS PESSOAIS",
                                                "Cidade: Planaltina", "HISTÓRICO COMO APARÁ:", "DADOS MEDIÚNICOS", "Templo Atual: Templo Um", "ATRIBUIÇÕES", "Filho(a) de Devas: Sim" })
                Assert.Contains(esperado, texto);
        }
    }
}
