/*
 * Shows a window of buttons, and each click calls the static GerarEImprimir method of one
 * generator class, which creates and prints a PDF. The designer part builds the controls and
 * attaches these handlers, so the constructor must run it first. Every generator handler wraps its
 * call in the same try/catch, so a failure appears as an error dialog with the exception message
 * and the form stays open.
 */
using System;
using System.Windows.Forms;
using PrireTro.src.relatorios.preces;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public partial class frmCantosSandayCura : Form
    {
        public frmCantosSandayCura()
        {
            // Creates the panel, label and buttons and subscribes each Click handler below;
            // without this call the form has no controls and no handler can run.
            InitializeComponent();
        }

       

        private void btnPreceDoApara_Click(object sender, EventArgs e)
        {
            // A catch-all is used so that any failure in PDF generation or printing reaches the
            // user as a message box, instead of escaping the click event as an unhandled
            // exception.
            try
            {
                GeradorPreceDoApara.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                        "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the same pattern as the other buttons, where only the generator class changes. A
        /// new entry needs a handler of this shape plus a button and its Click subscription in
        /// InitializeComponent.
        /// </summary>
        private void btnDirigenteCura_Click(object sender, EventArgs e)
        {
            try
            {
                DirigenteSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLancaLilasCura_Click(object sender, EventArgs e)
        {
            try
            {
                LancaLilasSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLancaRoseaCura_Click(object sender, EventArgs e)
        {
            try
            {
                LancaRoseaSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAjana_Click(object sender, EventArgs e)
        {
            try
            {
                AjanaSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer labels this button "Coordenador Parte Externa", and this handler is the
        /// only place that links it to CoordenadorTempoSandayCura.
        /// </summary>
        private void btnCoordenador1_Click(object sender, EventArgs e)
        {
            try
            {
                CoordenadorTempoSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCoordenador2_Click(object sender, EventArgs e)
        {
            try
            {
                // Bound to the "Coordenador da Anodização" button.
                CoordenadorAnodizacaoSandayCura.GerarEImprimir();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message,
                                                     "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
