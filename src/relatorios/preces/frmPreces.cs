using System;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.preces
{
    public partial class frmPreces : Form
    {
        /// <summary>
        /// The form only dispatches button clicks. Each prayer's PDF is built by its own generator,
        /// and errors are caught here per button.
        /// </summary>
        public frmPreces()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // This ends the form from the close button. Generators that are already running are
            // not affected, because each click handler returns only after its generator finishes.
            this.Close();
        }

        // Botão 1: Preces Tapir
        private void btnPreceTapir_Click(object sender, EventArgs e)
        {
            // Chama o método estático de geração e impressão direto
            PrireTro.src.relatorios.impressos.comandoTrabalhos.chavedeTapir.GerarEImprimir();
        }

        private void btnPreceDoApara_Click(object sender, EventArgs e)
        {
            // Any exception from the generator is shown as a message box here. This keeps a
            // failure from reaching the application-level WinForms exception handling and lets the
            // screen stay open for another try.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPreceDoApara.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Botão 3: Preces de Sabá
        private void btnPreceDeSaba_Click(object sender, EventArgs e)
        {
            // The same catch pattern as the other buttons. The generator runs on the UI thread, so
            // the form stays unresponsive until it returns.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPrecedeSaba.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Botão 4: Prece do Equilíbrio
        private void btnPreceEquilibrio_Click(object sender, EventArgs e)
        {
            // Errors here are reported with only ex.Message, so inner exception details are not
            // shown to the user.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPreceEquilibrio.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPreceLuz_Click(object sender, EventArgs e)
        {
            // The same catch pattern. A failure in one prayer leaves the other buttons usable.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPreceLuz.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Botão 6: Prece de Katshimoshy
        private void btnPreceKatshimoshy_Click(object sender, EventArgs e)
        {
            // The same catch pattern. The title and text of the error box are identical for every
            // prayer button.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPreceKatshimoshy.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPaiNossoPajezinho_Click(object sender, EventArgs e)
        {
            // The children's prayer handles its own save and generation errors after the dialog.
            // This catch therefore sees only failures outside that handling, such as an exception
            // while its static fonts are initialised.
            try
            {
                // Chama o método estático de geração e impressão direto
                GeradorPaiNossoPajezinho.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Tratamento de erro de nível superior
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                    "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
