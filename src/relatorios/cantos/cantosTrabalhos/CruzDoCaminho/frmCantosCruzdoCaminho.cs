/*
 * Shows a dialog of buttons, one per report of this group, and runs each report from its button.
 * InitializeComponent wires every button's Click event to the handler of the same name. Each of
 * the eight report handlers calls the static GerarEImprimir of its own class with no arguments. It
 * then turns any exception into an error box, so the form stays open for another choice. The
 * Fechar button only closes the form.
 */
using System;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public partial class frmCantosCruzdoCaminho : Form
    {
        public frmCantosCruzdoCaminho()
        {
            // Builds the panel, buttons and label and subscribes their Click handlers, so without
            // this call the form is empty and no handler below ever runs.
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Close ends the form; it does not stop a report that is already running, because each
            // report call finishes inside its own handler first.
            this.Close();
        }

        private void btnComandanteCruzCaminho_Click(object sender, EventArgs e)
        {
            // The try wraps only the report call, so a failure anywhere inside it is shown to the
            // user instead of escaping the UI event handler.
            try
            {
                CruzDoCaminhoComandante.GerarEImprimir();
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown; the exception type, stack trace and inner exceptions
                // are not shown, so a wrapped cause may be hidden. The text and caption are the
                // same in all eight handlers.
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnArianoCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoAriano.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnYuricy3SetimoCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                // Both Yuricy buttons use the same black-on-white style but call different report
                // classes, so each must keep its own handler.
                CruzDoCaminhoYuricy3Setimo.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnYuricyPacientesCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoYuricyPacientes.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnDharmoOxintoCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoDharmoOxinto.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnSamaritanaCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoSamaritanas.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnMuruaicyCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoMuruaicy.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// To add a report, add a button and its Click wiring in InitializeComponent, then copy
        /// this try/catch pattern with the new class's GerarEImprimir call.
        /// </summary>
        private void btnJacanaCruzCaminho_Click(object sender, EventArgs e)
        {
            try
            {
                CruzDoCaminhoJacana.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                "Erro na Geração do Relatório",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
    }
}
