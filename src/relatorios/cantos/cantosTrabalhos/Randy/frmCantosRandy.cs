/*
 * Builds the window listing Randy's report buttons, and turns each button click into one call to
 * the static GerarEImprimir method of a matching class. The designer part creates the buttons and
 * subscribes each Click handler inside InitializeComponent. Every report handler wraps its call in
 * the same try/catch, so a failure shows an error box and the form stays open. The Fechar button
 * only closes the window.
 */
using System;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy;

public partial class frmCantosRandy : Form
{
    /// <summary>
    /// Handlers run only after InitializeComponent, because that is where the controls are created
    /// and each Click event is wired.
    /// </summary>
    public frmCantosRandy()
    {
        InitializeComponent();
    }

    private void btnReinoCentralRandy_Click(object sender, EventArgs e)
    {
        // Catching Exception here keeps any error from escaping the event handler. The dialog
        // shows only ex.Message, not the stack trace, and its text always says the failure
        // happened while generating a PDF.
        try
        {
            RandyReinoCentral.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Close raises the FormClosing and FormClosed events. Whether the form is then disposed
    /// depends on whether it was opened with Show or ShowDialog.
    /// </summary>
    private void btnFechar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Handles the "2º Lança Lilás" button, which is separate from the plain "Lança Lilás" button
    /// below; each calls its own class.
    /// </summary>
    private void btn2CavaleiroLancaLilasRandy_Click(object sender, EventArgs e)
    {
        try
        {
            Randy2LancaLilas.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnCavaleiroLancaLilasRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyLancaLilas.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Handles the numbered "3º Lança Vermelha" button; the plain "Lança Vermelha" button is
    /// handled next.
    /// </summary>
    private void btn3CavaleiroLancaVermelhaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            Randy3LancaVermelha.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnCavaleiroLancaVermelhaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyLancaVermelha.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Handles "4º Lança Rósea"; errors are reported the same way as in every other handler.
    /// </summary>
    private void btn4CavaleiroLancaRoseaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            Randy4LancaRosea.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnCavaleiroLancaRoseaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyLancaRosea.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnCavaleiroAjanaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyAjana.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnNinfaSolRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyNinfaSol.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// The button captioned "Ninfa Lua Lança Lilás" runs RandyNinfaLua, not either of the Lança
    /// Lilás classes.
    /// </summary>
    private void btnNinfaLuaRandy_Click(object sender, EventArgs e)
    {
        try
        {
            RandyNinfaLua.GerarEImprimir();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Ocorreu um erro fatal durante a geração do PDF:\n" + ex.Message, "Erro na Geração do Relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
