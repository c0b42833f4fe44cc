/*
 * Turns clicks on the two designer-wired buttons into OnAbrirCertidoesBatismo and
 * OnAbrirCertidoesCasamento events, leaving the opening of any form to the subscribing host.
 */
using System;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.sacramentos
{
    public partial class ucRelatoriosSacramentos : UserControl
    {
        public event AbrirFormularioEventHandler OnAbrirCertidoesBatismo;
        public event AbrirFormularioEventHandler OnAbrirCertidoesCasamento;

        public ucRelatoriosSacramentos()
        {
            InitializeComponent();
            VincularEventos();
        }

        private void VincularEventos()
        {

        }

        private void btnBatismo_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing; the sender is this control and no event
            // data is passed.
            OnAbrirCertidoesBatismo?.Invoke(this, EventArgs.Empty);
        }

        private void btnCasamento_Click(object sender, EventArgs e)
        {
            OnAbrirCertidoesCasamento?.Invoke(this, EventArgs.Empty);
        }
    }
}
