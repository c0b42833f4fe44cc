/*
 * Drives the registration forms end to end against the test database that TesteComBanco provides.
 * Each test fills controls by name, fires handlers through Clicar, and lets Dialogos.Responder
 * answer or record the dialogs a click raises. It then checks the stored rows with Escalar.
 * Several tests loop over the same steps, and the first pass leaves the state the second pass
 * checks, so the order of the tuples matters.
 */
using System.Drawing;
using PrireTro.src.arcanosAutPor;
using PrireTro.src.chamadaFalanges;
using PrireTro.src.filiacao;
using PrireTro.src.usuarios;

namespace PrireTro.Tests
{
    public class CadastrosTests : TesteComBanco
    {
        [Fact]
        public void ConexaoAbreArquivoNovoComTodasAsTabelas()
        {
            using (var conn = Conexao.ObterConexao())
            {
                Assert.Equal(System.Data.ConnectionState.Open, conn.State);
            }
            // A fresh file must already hold all twelve tables, each found exactly once in
            // sqlite_master.
            foreach (string tabela in new[] { "usuarios", "arcanosautpor", "cavaleiros", "falange_missionaria", "filiacao", "guiasmissionarias",
                                              "ministros", "templos", "adjuntos", "chamadaoficial", "orixas", "mediuns" })
                Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", tabela));
            // The new database starts with exactly one user row, which LoginTests signs in with as
            // admin/admin.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM usuarios"));
        }

        [Fact]
        public void UsuarioNovoESalvoELidoPeloEditar()
        {
            // A 30x40 blank bitmap saved in the test folder is the photo the file dialog is told
            // to pick.
            string foto = Path.Combine(Pasta, "foto.png");
            using (var imagem = new Bitmap(30, 40))
                imagem.Save(foto);
            using (var novo = new frmNovoUsuario())
            {
                Dialogos.Responder(() => novo.Clicar("btnBuscaFotoNovo_Click"), preencher: janela => Dialogos.EscolherArquivo(janela, foto));
                novo.Campo<TextBox>("txtNomeNovo").Text = "Maria";
                novo.Campo<TextBox>("txtUsuarioNovo").Text = "maria";
                novo.Campo<TextBox>("txtSenhaNovo").Text = "segredo";
                novo.Campo<ComboBox>("cbBoxNivelNovo").Text = "Administrador";
                novo.Campo<CheckBox>("chkBoxAtivoNovo").Checked = true;
                // Saving raises one message, and it must report success.
                Assert.Contains("Sucesso", Dialogos.Responder(() => novo.Clicar("btnSalvarNovo_Click")).Single());
            }

            // The stored photo name is the login plus the picked file's extension, so "maria" with
            // foto.png gives maria.png.
            Assert.Equal("maria.png", Escalar("SELECT foto FROM usuarios WHERE usuario = 'maria'"));
            // Only checks that the typed password is not stored as plain text, not how it is
            // stored.
            Assert.NotEqual("segredo", Escalar("SELECT senha FROM usuarios WHERE usuario = 'maria'"));
            Assert.True(File.Exists(Path.Combine(@"C:\Devas\imagens\usuarios", "maria.png")));

            int id = Convert.ToInt32(Escalar("SELECT id FROM usuarios WHERE usuario = 'maria'"));
            using (var editar = new frmEditarUsuario(id))
            {
                editar.Show();
                Assert.NotNull(editar.Campo<PictureBox>("picFotoUsuario").Image);
                Assert.Equal("Maria", editar.Campo<TextBox>("txtNome").Text);
                // The edit form loads every field except the password, which stays empty.
                Assert.Equal("", editar.Campo<TextBox>("txtSenha").Text);
                Assert.Equal("Administrador", editar.Campo<ComboBox>("cbBoxNivel").Text);
                Assert.True(editar.Campo<CheckBox>("checkBoxAtivo").Checked);
            }

            // Senha em branco no Editar mantém a guardada; a nova passa a valer.
            foreach (var (novaSenha, senhaQueEntra) in new[] { ("", "segredo"), ("nova", "nova") })
            {
                using (var editar = new frmEditarUsuario(id))
                {
                    editar.Show();
                    editar.Campo<TextBox>("txtSenha").Text = novaSenha;
                    Dialogos.Responder(() => editar.Clicar("btnSalvar_Click"));
                }
                // Cleared so that the check after login proves this login set the name.
                UsuarioLogado.Nome = null;
                using (var login = new frmLogin())
                {
                    login.Show();
                    // An empty list means the login raised no message box.
                    Assert.Empty(LoginTests.Entrar(login, "maria", senhaQueEntra));
                    // A good login opens the main window, which is closed here so the next pass
                    // starts clean.
                    Application.OpenForms.OfType<EntradaSistemaForm>().Single().Close();
                }
                Assert.Equal("Maria", UsuarioLogado.Nome);
            }
        }

        [Fact]
        public void ArcanoAutorizadoEditadoEExcluidoPelaLista()
        {
            using (var lista = new frmListaAutorizaArcanos())
            {
                lista.Show();
                Dialogos.Responder(() => lista.Clicar("BtnNovoAutorizaArcanos_Click"), preencher: janela =>
                {
                    janela.Campo<TextBox>("txtAutorizaArcanos").Text = "Mestre Fulano";
                    janela.Clicar("btnSalvarAutArcanos_Click");
                });
                Assert.Equal("Mestre Fulano", Escalar("SELECT autorizou FROM arcanosautpor"));

                var grade = lista.Campo<DataGridView>("dgvAutorizaArcanos");
                // Edit and delete act on the selected grid row, so a row is selected before each
                // click.
                grade.Rows[0].Selected = true;
                Dialogos.Responder(() => lista.Clicar("BtnEditarAutorizaArcanos_Click"), preencher: janela =>
                {
                    janela.Campo<TextBox>("txtAutorizaArcanos").Text = "Mestre Beltrano";
                    janela.Clicar("btnSalvarAutArcanos_Click");
                });
                Assert.Equal("Mestre Beltrano", Escalar("SELECT autorizou FROM arcanosautpor"));

                grade.Rows[0].Selected = true;
                // Yes answers the delete confirmation.
                Dialogos.Responder(() => lista.Clicar("BtnExcluirAutorizaArcanos_Click"), DialogResult.Yes);
                Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM arcanosautpor"));

                // Apagado por outro depois de listado: o Editar só avisa.
                Executar("INSERT INTO arcanosautpor (autorizou) VALUES ('Mestre Sicrano')");
                // The grid is reloaded to show the new row, and then the row is deleted behind the
                // grid's back.
                lista.Chamar("CarregarAutorizaArcanos");
                Executar("DELETE FROM arcanosautpor");
                grade.Rows[0].Selected = true;
                // Editing a listed row that no longer exists only shows a warning.
                Assert.Contains("Aviso: Registro não encontrado.", Dialogos.Responder(() => lista.Clicar("BtnEditarAutorizaArcanos_Click")));
            }
        }

        [Fact]
        public void FiliacaoDuplicadaERecusada()
        {
            // The same code is saved twice. The first save succeeds and the second is refused as a
            // duplicate, which leaves a single row.
            foreach (var esperado in new[] { "Sucesso", "Duplicidade" })
                using (var form = new frmCadastroFiliacao())
                {
                    form.Campo<TextBox>("txtFiliacao").Text = "AB-01";
                    Assert.StartsWith(esperado, Dialogos.Responder(() => form.Clicar("btnSalvarFiliacao_Click")).Single());
                }
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM filiacao"));
        }

        [Fact]
        public void FalangeEditadaSoPeloAdministrador()
        {
            Executar("INSERT INTO falange_missionaria (id, ordem, nome, primeira) VALUES (5, 1, 'Nityamas', 'Antiga')");
            // The denied level goes first, so "Antiga" is still stored when its refusal is
            // checked. The Administrador pass then stores "Nova".
            foreach (var (nivel, esperado, primeira) in new[] { ("Devas Castelo", "Acesso Negado", "Antiga"), ("Administrador", "Sucesso", "Nova") })
            {
                UsuarioLogado.Nivel = nivel;
                using (var form = new frmEditarFalangeMissionaria(5, "Nityamas"))
                {
                    form.Show();
                    form.Campo<TextBox>("txtPrimeira").Text = "Nova";
                    Assert.StartsWith(esperado, Dialogos.Responder(() => form.Clicar("btnSalvar_Click")).Single());
                }
                Assert.Equal(primeira, Escalar("SELECT primeira FROM falange_missionaria WHERE id = 5"));
            }
        }

        [Fact]
        public void ChamadaOficialPorContinenteSoTrazOContinente()
        {
            // One row is on continent '02' and one on '03'. A report for "02 - ALUFÃ" must list
            // only the first.
            Executar("INSERT INTO chamadaoficial (nome, ministro, idContinente, condicao_chamada, classificacao, ordem) VALUES " +
                     "('Ninfa Alufa', 'Ministro Um', '02', 'Presente', 'RAMA 2000', 1), ('Mestre Adeja', 'Ministro Dois', '03', 'Presente', 'RAMA 2000', 1)");
            string arquivo = Path.Combine(Pasta, "chamada.pdf");

            using (var relatorio = new frmPdfChamadaOficial(ReportMode.Continente, "02 - ALUFÃ"))
                Assert.Equal(arquivo, relatorio.GerarRelatorioPDF(arquivo));

            string texto = Pdf.Texto(arquivo);
            Assert.Contains("Ninfa Alufa", texto);
            Assert.DoesNotContain("Mestre Adeja", texto);
            // Two short rows fit on a single page.
            Assert.Contains("Página 1 de 1", texto);

            // O botão de Arcanos do próprio formulário gera o relatório de Arcanos.
            Executar("INSERT INTO chamadaoficial (nome, ministro, idContinente, condicao_chamada, classificacao, ordem) VALUES ('Mestre Arcano', 'Ministro Um', '02', 'Presente', 'Arcano', 1)");
            string arcanos = Path.Combine(Pasta, "arcanos.pdf");
            using (var form = new frmPdfChamadaOficial())
            {
                form.Show();
                // No answers the question box, and the file dialog is pointed at arcanos.pdf.
                Dialogos.Responder(() => form.Controls.OfType<Button>().Single(b => b.Name == "btnGerarRelatorioArcanos").PerformClick(), DialogResult.No, janela => Dialogos.EscolherArquivo(janela, arcanos));
            }
            Assert.Contains("Mestre Arcano", Pdf.Texto(arcanos));
            // Only rows classed 'Arcano' appear. Ninfa Alufa is 'RAMA 2000', so it is left out.
            Assert.DoesNotContain("Ninfa Alufa", Pdf.Texto(arcanos));
        }

        [Fact]
        public void MenuDaJanelaPrincipalAbreCadaFormulario()
        {
            using (var principal = new EntradaSistemaForm())
            {
                principal.Show();
                var menu = principal.Campo<MenuStrip>("menuPrincipal");
                // Splits a path on '>'. "Usuários>Novo" finds the top item "Usuários" and then its
                // drop-down item "Novo", while a single part such as "Arcanos autorizados" returns
                // the top item. Single throws if a text is missing or repeated.
                ToolStripMenuItem Item(string caminho)
                {
                    var partes = caminho.Split('>');
                    var item = menu.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == partes[0]);
                    return partes.Length == 1 ? item : item.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == partes[1]);
                }
                foreach (var (caminho, formulario) in new[] {
                    ("Usuários>Novo", "frmNovoUsuario"), ("Usuários>Editar", "frmListaRegistros"), ("Arcanos autorizados", "frmListaAutorizaArcanos"),
                    ("Filiação>Nova", "frmCadastroFiliacao"), ("Filiação>Editar", "frmListaRegistros"), ("Falanges missionárias", "frmListaRegistros"),
                    ("Chamada oficial>Por continente", "frmSelecionarContinente") })
                {
                    // Cancel answers any message box, and each window that opens is closed. The
                    // first entry recorded must be the form the menu item opens.
                    var abertos = Dialogos.Responder(() => Item(caminho).PerformClick(), DialogResult.Cancel, janela => janela.Close());
                    Assert.Equal(formulario, abertos.First());
                }
            }
        }
    }
}
