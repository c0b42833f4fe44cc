/*
 * Tests the login form against the test database: the seeded administrator gets in, and bad or
 * empty credentials are refused.
 */
namespace PrireTro.Tests
{
    public class LoginTests : TesteComBanco
    {
        /// <summary>
        /// Fills both boxes and clicks Entrar, returning whatever Responder gathered from the
        /// dialogs raised. An empty list means a clean login.
        /// </summary>
        internal static List<string> Entrar(frmLogin login, string usuario, string senha)
        {
            login.Campo<TextBox>("txtUsuario").Text = usuario;
            login.Campo<TextBox>("txtSenha").Text = senha;
            return Dialogos.Responder(() => login.Clicar("btnEntrar_Click"));
        }

        [Fact]
        public void PrimeiroAdministradorEntraEAbreAJanelaPrincipal()
        {
            // Cleared so the asserts prove this login set the name.
            UsuarioLogado.Nome = null;
            using (var login = new frmLogin())
            {
                login.Show();
                Assert.Empty(Entrar(login, "admin", "admin"));

                Assert.Equal("Administrador", UsuarioLogado.Nome);
                Assert.Equal("Administrador", UsuarioLogado.Nivel);
                var principal = Application.OpenForms.OfType<EntradaSistemaForm>().Single();
                principal.Close();
                // Closing the main window also disposes the login form.
                Assert.True(login.IsDisposed);
            }
        }

        [Fact]
        public void SenhaErradaUsuarioInativoECamposVaziosSaoRecusados()
        {
            // An active Administrador with the right password, but its ativo value is 'NÃO'.
            Executar("INSERT INTO usuarios (nome, usuario, senha, nivel_acesso, ativo) VALUES ('Inativo', 'ina', '123', 'Administrador', 'NÃO')");
            UsuarioLogado.Nome = null;
            using (var login = new frmLogin())
            {
                // Each failed attempt raises exactly one message.
                Assert.Contains("inválidos", Entrar(login, "admin", "errada").Single());
                Assert.Contains("inativo", Entrar(login, "ina", "123").Single());
                Assert.Contains("Informe", Entrar(login, "", "admin").Single());
                // After three refusals, no one is logged in and no main window is open.
                Assert.Null(UsuarioLogado.Nome);
                Assert.Empty(Application.OpenForms.OfType<EntradaSistemaForm>());
            }
        }
    }
}
