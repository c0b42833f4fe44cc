using System;
using System.Windows.Forms;

using PrireTro.src.relatorios.impressos.impressosCenturia;
using PrireTro.src.relatorios.impressos.impressosClassificacoes;
using PrireTro.src.relatorios.impressos.comandoTrabalhos;
using PrireTro.src.relatorios.cantos;
using PrireTro.src.relatorios.impressos.outrosImpressos;
using PrireTro.src.relatorios.fichasAutorizacoes;




namespace PrireTro.src.relatorios.impressos
{
    public partial class frmImpressos : Form
    {

        public frmImpressos()
        {
            // Creates the controls and wires each button's Click to the handlers below; no control
            // may be used before this call.
            InitializeComponent();
        }

        private void btnCompromissoElevacao_Click(object sender, EventArgs e)
        {
            frmSelecionarMediumCompromisso frm = new frmSelecionarMediumCompromisso();
            // ShowDialog blocks this menu until the selection dialog is closed, so only one member
            // selection can be open at a time from here.
            frm.ShowDialog(); // Mostra o formulário como uma caixa de diálogo modal
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Carta de Consagração - Cavaleiro'.
        /// Chama o gerador de carta para Cavaleiros.
        /// </summary>
        private void btnCartaCenturiaCavaleiro_Click(object sender, EventArgs e)
        {
            // No member is chosen first; the generator receives no arguments from this form.
            GeradorCartaCenturiaCavaleiro.GerarEImprimir();
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Carta de Consagração - Guia'.
        /// Chama o gerador de carta para Guias de Lei.
        /// </summary>
        private void btnCartaCenturiaGuia_Click(object sender, EventArgs e)
        {

            GeradorCartaCenturiaCGuia.GerarEImprimir(); // Chama a lógica de geração do PDF para Guias
        }

        /// <summary>
        /// Opens the member selection for the initiation document; the document is produced from
        /// that dialog, not from this handler.
        /// </summary>
        private void btnImpressoIniciacao_Click(object sender, EventArgs e)
        {
            // Cria uma nova instância do formulário
            frmSelecionarMediunIniciacao frm = new frmSelecionarMediunIniciacao();
            // Mostra como uma caixa de diálogo modal
            frm.ShowDialog();
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Carta de Consagração - Trino de Iramar'.
        /// Chama o gerador de carta para o Trino Iramar.
        /// </summary>
        private void btnCartaTrinoIramar_Click(object sender, EventArgs e)
        {
            // A failure in the generator is shown to the user as a message box with the exception
            // text, and the menu stays open for another try.
            try
            {
                GeradorCartaTrinoIramar.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao tentar gerar a Carta do Trino Iramar: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Carta de Consagração - Trino de Juremá'.
        /// Chama o gerador de carta para o Trino de Juremá.
        /// </summary>
        private void btnCartaTrinoJurema_Click(object sender, EventArgs e)
        {
            // Same handling as the Trino Iramar letter: any exception becomes an error message and
            // this form remains usable.
            try
            {
                GeradorCartaTrinoJurema.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao tentar gerar a Carta do Trino Juremá: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnChaveLevantarForcas_Click(object sender, EventArgs e)
        {
            GeradorChaveLevantarForcas.GerarEImprimir();
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Cartaz Centúria - Apará Jaguar'.
        /// Chama o gerador de cartaz para o Apará da Centúria.
        /// </summary>
        private void btnCartazCenturiaApara_Click(object sender, EventArgs e)
        {
            GeradorCartazCenturiaApara.GerarEImprimir();
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Cartaz Centúria - Doutrinador'.
        /// Chama o gerador de cartaz para os Doutrinadores da Centúria.
        /// </summary>
        private void btnCartazCenturiaDoutrinador_Click(object sender, EventArgs e)
        {
            GeradorCartazCenturiaDoutrinador.GerarEImprimir();
        }

        private void btnPreceTapir_Click(object sender, EventArgs e)
        {
            // Same pattern as the other buttons: the generator is called with no arguments and
            // does its own printing or saving.
            chavedeTapir.GerarEImprimir();
        }

        /// <summary>
        /// Gera o documento "Comando de Junção" e o envia para impressão.
        /// </summary>
        private void btnComandoJuncao_Click(object sender, EventArgs e)
        {
            // The title says "Erro de Geração de PDF" and the text begins on a new line after the
            // heading.
            try
            {
                GeradorComandoJuncao.GerarEImprimir();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao tentar gerar o Comando de Junção:\n{ex.Message}", "Erro de Geração de PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gera o documento "Comando de Indução" e o envia para impressão.
        /// </summary>
        private void btnComandoInducao_Click(object sender, EventArgs e)
        {
            GeradorComandoInducao.GerarEImprimir();
        }
        /// <summary>
        /// Gera o documento "Comando Sudálio" e o envia para impressão.
        /// </summary>
        private void btnComandoSudalio_Click(object sender, EventArgs e)
        {
            GeradorComandoSudalio.GerarEImprimir();
        }

        /// <summary>
        /// Fecha o formulário de impressos.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes only this menu; windows opened with Show from here keep running on their own.
            this.Close();
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Comando de Linha de Passes'.
        /// Chama o gerador de comando para a Linha de Passes.
        /// </summary>
        private void btnComandoLinhaPasse_Click(object sender, System.EventArgs e)
        {
            GeradorComandoLinhaPasses.GerarEImprimir();
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Comando de Defumação'.
        /// Chama o gerador de comando para Defumação.
        /// </summary>
        private void btnComandoDefumacao_Click(object sender, EventArgs e)
        {
            GeradorComandoDefumacao.GerarEImprimir();
        }

        private void btnComandoSandayTronos_Click(object sender, EventArgs e)
        {
            // Chama a lógica de geração de comando para Sandaié e Tronos
            GeradorComandoSandayTronos.GerarEImprimir();
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Lei de Randy'.
        /// Chama o gerador de comando para a Lei de Randy.
        /// </summary>
        private void btnLeiRandy_Click(object sender, EventArgs e)
        {
            GeradorLeiRandy.GerarEImprimir(); // Chama a lógica de geração do PDF para a Lei de Randy
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Cantos de Trabalhos'.
        /// Chama o formulário para gerar os Cantos de Trabalhos.
        /// </summary>
        private void btnCantosdeTrabalhos_Click(object sender, EventArgs e)
        {
            // Only creating and showing the window is guarded; an error here shows a message and
            // leaves this menu open.
            try
            {
                CantosdeTrabalhosForm cantos = new CantosdeTrabalhosForm();
                // Show is not modal, so this menu stays usable while the Cantos de Trabalhos
                // window is open, and that window has no owner, so it stays open after this menu
                // closes.
                cantos.Show(); // Abre o formulário Cantos de Trabalhos como uma nova janela
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}", "Erro ao Abrir Formulário", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEmMissao_Click(object sender, EventArgs e)
        {
            frmEmMissao frm = new frmEmMissao();
            // Modal like the other selection dialogs, so this menu cannot start a second document
            // while the mission dialog is open.
            frm.ShowDialog(); // Mostra o formulário como uma caixa de diálogo modal
        }

        /// <summary>
        /// Evento de clique do botão 'Gerar Lei Oraculo'.
        /// Chama o gerador de comando para a Lei Oraculo.
        /// </summary>
        private void btnLeiOraculo_Click(object sender, EventArgs e)
        {
            GeradorLeiOraculo.GerarEImprimir(); // Chama a lógica de geração do PDF para a Lei Oraculo
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Lei do Sanday Cura'.
        /// Chama o gerador de comando para a Lei do Sanday Cura.
        /// </summary>
        private void btnLeiSandayCura_Click(object sender, EventArgs e)
        {
            GeradorLeiSandayCura.GerarEImprimir(); // Chama a lógica de geração do PDF para a Lei do Sanday Cura
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Lei do Prisioneiro'.
        /// Chama o gerador de comando para a Lei do Prisioneiro.
        /// </summary>
        private void btnLeiPrisioneiros_Click(object sender, EventArgs e)
        {
            GeradorLeidoPrisioneiro.GerarEImprimir(); // Chama a lógica de geração do PDF para a Lei do Prisioneiro
        }
        /// <summary>
        /// Evento de clique do botão 'Gerar Invocação Cavaleiros Alabá'.
        /// Chama o gerador de comando para o Trabalho de ALABÁ.
        /// </summary>
        private void btnInvocacaoCavAlaba_Click(object sender, EventArgs e)
        {
            // Called without a try block, so an exception from the generator reaches the WinForms
            // handler for unhandled exceptions.
            InvocacaoCavaleirosAlaba.GerarEImprimir(); // Chama a lógica de geração do PDF para a Invocação aos Cavaleiros em Alabá
        }
    }
}
