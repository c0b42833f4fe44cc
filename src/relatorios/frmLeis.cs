/*
 * Backs a window of buttons laid out in three panels, where each click runs one generator class's
 * static GerarEImprimir with no arguments and nothing returned. The form keeps no state of its own
 * beyond the designer controls, so clicks are independent and can be repeated in any order. Some
 * handlers wrap the call in try/catch and turn any exception into a modal error box built from its
 * Message, leaving the form open for another try. The close button only calls Close.
 */
using System;
using System.Windows.Forms;
using PrireTro.src.relatorios.impressos.comandoTrabalhos;

namespace PrireTro.src.relatorios {
    public partial class frmLeis : Form {

        public frmLeis() {
            // Creates every control and attaches each Click handler; the button fields stay null
            // until this runs, so it must come before anything touches them.
            InitializeComponent();
        }
        /// <summary>
        /// Hands all the work to the generator; this handler passes nothing in and reads nothing
        /// back.
        /// </summary>
        private void btnPreceTapir_Click(object sender, EventArgs e) {
            chavedeTapir.GerarEImprimir();
        }




        private void btnFechar_Click(object sender, EventArgs e) {
            this.Close();
        }



        private void btnComandoJuncao_Click(object sender, EventArgs e) {
            try {
                GeradorComandoJuncao.GerarEImprimir();
            } catch (Exception ex) {
                // The text names this command before the exception's Message, so the user can tell
                // which document failed, and the custom title marks it as a PDF generation error.
                MessageBox.Show("Erro ao tentar gerar o Comando de Junção:\n" + ex.Message,
                                "Erro de Geração de PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnComandoInducao_Click(object sender, EventArgs e) {
            GeradorComandoInducao.GerarEImprimir();
        }

        private void btnComandoSudalio_Click(object sender, EventArgs e) {
            GeradorComandoSudalio.GerarEImprimir();
        }

        private void btnComandoLinhaPasse_Click(object sender, EventArgs e) {
            GeradorComandoLinhaPasses.GerarEImprimir();
        }

        private void btnComandoDefumacao_Click(object sender, EventArgs e) {
            GeradorComandoDefumacao.GerarEImprimir();
        }

        private void btnLeiSandayTronos_Click(object sender, EventArgs e) {
            GeradorComandoSandayTronos.GerarEImprimir();
        }

        private void btnLeiRandy_Click(object sender, EventArgs e) {
            GeradorLeiRandy.GerarEImprimir();
        }

        private void btnLeiOraculo_Click(object sender, EventArgs e) {
            GeradorLeiOraculo.GerarEImprimir();
        }

        private void btnLeiSandayCura_Click(object sender, EventArgs e) {
            GeradorLeiSandayCura.GerarEImprimir();
        }

        private void btnLeiLeitoMagnetico_Click(object sender, EventArgs e) {
            GeradorLeiLeitoMagnetico.GerarEImprimir();
        }

        private void btnLeiCruzDoCaminho_Click(object sender, EventArgs e) {
            GeradorLeiCruzDoCaminho.GerarEImprimir();
        }

        private void btnContagemAraken_Click(object sender, EventArgs e) {
            GeradorContagemAraken.GerarEImprimir();
        }

        /// <summary>
        /// From here on each handler uses the same catch with a generic title, so the dialog shows
        /// only the exception's Message and not which document was requested.
        /// </summary>
        private void btnTerceiroSetimo_Click(object sender, EventArgs e) {
            try {
                GeradorTerceiroSetimo.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTrocadeRosas_Click(object sender, EventArgs e) {
            try {
                GeradorLeiTrocadeRosas.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLeiAngical_Click(object sender, EventArgs e) {
            try {
                GeradorLeiAngical.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSessaoBranca_Click(object sender, EventArgs e) {
            try {
                GeradorLeiSessaoBranca.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImunizacao_Click(object sender, EventArgs e) {
            try {
                GeradorLeiImunizacao.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLeiAlaba_Click(object sender, EventArgs e) {
            try {
                GeradorLeiAlaba.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like the handlers above, catching here keeps the window usable after a failed
        /// generation, since the exception stops at this handler.
        /// </summary>
        private void btnLeiArame_Click(object sender, EventArgs e) {
            try {
                GeradorLeidoArame.GerarEImprimir();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar o PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
