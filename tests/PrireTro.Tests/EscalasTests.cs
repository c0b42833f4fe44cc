/*
 * Tests the Corrente Mestra screens. It covers registering commanders through the record list,
 * building a month grid with its full-moon day, saving that grid to the database and to PDF, and
 * counting saved days per orixa in a statistics PDF. Data is seeded with Executar and read back
 * with Escalar, which returns one value (a long for counts, as 4L shows). Within a test the order
 * matters: the grid is rebuilt when the year or month changes, and saving a month again replaces
 * its earlier rows.
 */
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text.pdf;
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.escalas.correnteMestra;

namespace PrireTro.Tests
{
    public class EscalasTests : TesteComBanco
    {
        [Fact]
        public void ComandanteIncluidoEEditadoPelaListaDasEscalas()
        {
            using (var escalas = new frmEscalas())
            {
                // The preencher callback runs for each window that opens. On the list it clicks
                // New, then Edit, and it is entered again for each frmCadastroCmt opened from
                // inside those clicks.
                var abertos = Dialogos.Responder(() => escalas.Clicar("btnComandantes_Click"), preencher: janela =>
                {
                    if (janela is frmListaRegistros lista)
                    {
                        lista.Clicar("btnNovo_Click");
                        lista.Clicar("btnEditar_Click");
                        lista.Close();
                        return;
                    }
                    var exibicao = janela.Campo<TextBox>("txtNomeExibicao");
                    // An empty display name tells the new record apart from the edit of that same
                    // record.
                    bool novo = exibicao.Text == "";
                    janela.Campo<TextBox>("txtNomeCompleto").Text = novo ? " Mestre Alfa " : "Mestre Alfa";
                    // The edit changes the display name to Alfa II and clears Ativo, which the
                    // final query expects as Alfa II and 0.
                    exibicao.Text = novo ? "Alfa" : "Alfa II";
                    janela.Campo<CheckBox>("chkAtivo").Checked = novo;
                    janela.Clicar("BtnSalvar_Click");
                });
                // The list opens first, then the editor twice, once for New and once for Edit.
                Assert.Equal(new[] { "frmListaRegistros", "frmCadastroCmt", "frmCadastroCmt" }, abertos);
            }
            // Joining the columns with | lets a single scalar check all three fields.
            Assert.Equal("Mestre Alfa|Alfa II|0", Escalar("SELECT nome_completo || '|' || nome_exibicao || '|' || ativo FROM orixas"));
        }

        [Fact]
        public void EscalaDoMesTemOsDiasALuaCheiaEVaiAoPdf()
        {
            Executar("INSERT INTO ministros (id, ministro) VALUES (1, 'Ministro Um')");
            Executar("INSERT INTO adjuntos (id, ministro, nome) VALUES (1, 1, 'Adjunto Um')");
            Executar("INSERT INTO templos (id, nome, presidente) VALUES (1, 'PALMAS - TO', 1)");
            // The inactive orixa must be left out of the slot options, and Beta and Alfa, inserted
            // in that order, must come back sorted after Vago.
            Executar("INSERT INTO orixas (nome_exibicao, ativo) VALUES ('Beta', 1), ('Alfa', 1), ('Inativo', 0)");
            using (var form = new FrmEscalaMensalCm())
            {
                var grade = form.Campo<DataGridView>("dgvEscala");
                Assert.Equal(new object[] { "Vago", "Alfa", "Beta" }, form.Campo<DataGridViewComboBoxColumn>("colOrixa1").Items.Cast<object>());
                // Each tuple holds the year, the month, the expected day count and the day
                // labelled Lua cheia. The last tuple is the month that stays selected and gets
                // saved.
                foreach (var (ano, mes, dias, luaCheia) in new[] { (2044, 3, 31, 13), (2025, 3, 31, 14) })
                {
                    form.Campo<NumericUpDown>("numAno").Value = ano;
                    form.Campo<ComboBox>("cmbMes").SelectedIndex = mes - 1;
                    // There must be one row per day from 1 to the month's last day, and each row's
                    // Tag must be its DateTime.
                    Assert.Equal(Enumerable.Range(1, dias), grade.Rows.Cast<DataGridViewRow>().Select(l => ((DateTime)l.Tag).Day));
                    Assert.Equal(new[] { luaCheia }, grade.Rows.Cast<DataGridViewRow>().Where(l => (string)l.Cells["colLua"].Value == "Lua cheia").Select(l => ((DateTime)l.Tag).Day));
                }
                // Row 0 is day 1. Slot 2 is left as Vago, and the PDF regex below expects it
                // there.
                grade.Rows[0].Cells["colOrixa1"].Value = "Beta";
                grade.Rows[0].Cells["colOrixa3"].Value = "Alfa";

                // The newline splits the text into two events. The second has no date and must
                // print as (A definir).
                form.Campo<TextBox>("txtEventos").Text = "Retiro: 14/03 às 10:00\nReunião";
                form.Campo<ComboBox>("cmbTemplo").SelectedIndex = 0;
                // O PDF vai para Documentos (no Mono, $HOME). Gerado de novo: o anterior tem de estar fechado
                // e a escala gravada do mês é substituída.
                for (int vez = 0; vez < 2; vez++)
                    Assert.StartsWith("OK: Escala gravada.", Dialogos.Responder(() => form.Clicar("btnGerarPdf_Click")).Single());
                // The 31 rows show that the month was saved whole and not doubled by the second
                // run. Beta is inserted first and is expected to hold id 1, so SUM(orixa1 = 1)
                // counts the single day whose first slot is Beta.
                Assert.Equal("31|1", Escalar("SELECT COUNT(*) || '|' || SUM(orixa1 = 1) FROM escala_cm WHERE templo_id = 1"));
                string arquivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Escala Corrente Mestra MARÇO 2025.pdf");
                string texto = Pdf.Texto(arquivo);
                Assert.Contains("TEMPLO PALMAS - TO - Ministro Um", texto);
                Assert.Contains("MÊS DE MARÇO / 2025", texto);
                // \s+ between cells absorbs however the text extractor spaces the table columns.
                Assert.Matches(@"01/03\s+SÁBADO\s+Beta\s+Vago\s+Alfa", texto);
                Assert.Matches(@"31/03\s+2ª FEIRA\s+Vago", texto);
                Assert.Matches(@"Retiro\s+14/03 às 10:00\s+Reunião\s+\(A definir\)", texto);
                // O título "EVENTOS ESPECIAIS" fica preto e sublinhado; os cabeçalhos seguem brancos.
                string conteudo = Encoding.GetEncoding("ISO-8859-1").GetString(new PdfReader(arquivo).GetPageContent(1));
                // 1 1 1 rg is a white fill set just before the EVENTO cell text.
                Assert.Matches(@"1 1 1 rg\s*\(EVENTO\)Tj", conteudo);
                // The file was written to Documents, not Pasta, so the test deletes it itself.
                File.Delete(arquivo);
            }
        }

        [Fact]
        public void EstatisticaContaOsDiasDasEscalasGravadas()
        {
            Executar("INSERT INTO templos (id, nome) VALUES (1, 'PALMAS - TO'), (2, 'GOIANIA - GO')");
            Executar("INSERT INTO orixas (id, nome_exibicao, ativo) VALUES (1, 'Alfa', 1), (2, 'Beta', 1)");
            var alfa = new Orixa { Id = 1, NomeExibicao = "Alfa" };
            var beta = new Orixa { Id = 2, NomeExibicao = "Beta" };
            using (var form = new FrmEscalaMensalCm())
            {
                // Gravar calls the private SalvarEscala by reflection with one EscalaDia per
                // tuple; a null orixa leaves that slot empty.
                void Gravar(int templo, int mes, params (int dia, Orixa primeiro, Orixa segundo)[] dias) =>
                    form.Chamar("SalvarEscala", templo, 2025, mes, dias.Select(d => new FrmEscalaMensalCm.EscalaDia
                    { Data = new DateTime(2025, mes, d.dia), Orixa1 = d.primeiro, Orixa2 = d.segundo }).ToList());

                Gravar(1, 3, (1, alfa, alfa), (2, alfa, beta), (3, alfa, null));
                // Saving March again for temple 1 replaces its three days with these two. Adding
                // the two April days gives 4 rows for temple 1.
                Gravar(1, 3, (1, alfa, beta), (2, beta, beta));
                Gravar(1, 4, (1, alfa, null), (2, null, null));
                Gravar(2, 3, (1, alfa, beta));
            }
            Assert.Equal(4L, Escalar("SELECT COUNT(*) FROM escala_cm WHERE templo_id = 1"));

            string arquivo = Path.Combine(Pasta, "estatistica.pdf");
            // Days are counted per orixa, not slots. In March, Beta is on days 1 and 2 and Alfa
            // only on day 1, although Beta fills three slots. For the whole year, Alfa and Beta
            // each have 2 days, and April's empty day 2 still counts among the 4 days. Temple 2's
            // row stays out.
            foreach (var (mes, esperado) in new (int?, string)[] { (3, @"MÊS DE MARÇO / 2025\s+.*\s+Beta\s+2\s+Alfa\s+1\s+Dias com escala gravada: 2"),
                                                                (null, @"ANO DE 2025\s+.*\s+Alfa\s+2\s+Beta\s+2\s+Dias com escala gravada: 4") })
            {
                // A successful run shows no dialog at all.
                Assert.Empty(Dialogos.Responder(() => new estatisticaOrixas().GeneratePdf(arquivo, 2025, mes, null, 1)));
                Assert.Matches(new Regex(esperado, RegexOptions.Singleline), Pdf.Texto(arquivo));
            }

            // A month with nothing saved gives one warning and still writes a PDF that says so.
            var avisos = Dialogos.Responder(() => new estatisticaOrixas().GeneratePdf(arquivo, 2025, 5, null, 1));
            Assert.Equal("Aviso: Não há escala gravada deste templo para o mês de maio / 2025.", avisos.Single());
            Assert.Contains("Não há escala gravada", Pdf.Texto(arquivo));
        }
    }
}
