using PrireTro.Services;
using PrireTro.src.relatorios;
using PrireTro.src.relatorios.carteiras;
using PrireTro.src.relatorios.cantos;
using PrireTro.src.relatorios.fichasAutorizacoes;
using PrireTro.src.relatorios.impressos;
using PrireTro.src.relatorios.desenvolvimento;
using PrireTro.src.relatorios.preces;
using PrireTro.src.relatorios.devas;

namespace PrireTro.src.PainelControle;

public partial class ucPainelControle : UserControl
{
    public ucPainelControle()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Evento chamado quando o botão de Sacramentos for clicado.
    /// </summary>
    public event AbrirFormularioEventHandler OnAbrirRelatoriosSacramentos;


    /// <summary>
    /// Unlike the other buttons, this one opens no form itself; if nobody subscribed to
    /// OnAbrirRelatoriosSacramentos, the click does nothing.
    /// </summary>
    private void btnSacramentos_Click(object sender, EventArgs e)
    {
        // Dispara o evento para que o assinante saiba qual formulário abrir.
        OnAbrirRelatoriosSacramentos?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Wired to btnCarteirinhas in the designer despite the handler name.
    /// </summary>
    private void btnCarteiraEmplacamento_Click(object sender, EventArgs e)
    {
        // ShowDialog blocks until the window closes, and the using block then disposes it, because
        // a form shown modally is not disposed when it is closed.
        using (var frm = new frmCarteirinhas())
        {
            frm.ShowDialog();
        }
    }

    private void btnAniversariantes_Click(object sender, EventArgs e)
    {
        using (var frm = new frmAniversariantes())
        {
            frm.ShowDialog();
        }
    }

    private void btnCantos_Click(object sender, EventArgs e)
    {
        using (var frm = new CantosForm())
        {
            frm.ShowDialog();
        }
    }

    /// <summary>
    /// Wired to btnFichasAutorizacoes, which opens the forms-and-authorizations window.
    /// </summary>
    private void btnFichaIniciacao_Click(object sender, EventArgs e)
    {
        using (var frm = new frmFichasAutorizacoes())
        {
            frm.ShowDialog();
        }
    }

    private void btnImpressos_Click(object sender, EventArgs e)
    {
        using (var frm = new frmImpressos())
        {
            frm.ShowDialog();
        }
    }

    private void btnDesenvolvimento_Click(object sender, EventArgs e)
    {
        using (var frm = new frmDesenvolvimento())
        {
            frm.ShowDialog();
        }
    }

    private void btnLeis_Click(object sender, EventArgs e)
    {
        using (var frm = new frmLeis())
        {
            frm.ShowDialog();
        }
    }

    private void btnCantosdeTrabalhos_Click(object sender, EventArgs e)
    {
        try
        {
            // Cria e mostra o novo formulário de forma não-modal,
            // permitindo que o usuário ainda acesse o menu principal.
            var formCantosTrabalhos = new relatorios.cantos.CantosdeTrabalhosForm();
            // Show is non-modal and no using block is present, so the form lives on after this
            // method returns and each click opens another instance.
            formCantosTrabalhos.Show();
        }
        catch (Exception ex)
        {
            // Captura qualquer erro que possa ocorrer e exibe uma mensagem
            MessageBox.Show($"Ocorreu um erro ao abrir o formulário Cantos de Trabalhos: {ex.Message}",
                          "Erro ao Abrir Formulário",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
    }

    private void btnPreces_Click(object sender, EventArgs e)
    {
        try
        {
            // Cria e mostra o novo formulário de forma não-modal,
            // permitindo que o usuário ainda acesse o menu principal.
            var formPreces = new relatorios.preces.frmPreces();
            formPreces.Show();
        }
        catch (Exception ex)
        {
            // Captura qualquer erro que possa ocorrer e exibe uma mensagem
            MessageBox.Show($"Ocorreu um erro ao abrir o formulário Preces: {ex.Message}",
                          "Erro ao Abrir Formulário",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
    }

    private void btnCalendarioAnual_Click(object sender, EventArgs e)
    {
        using (var frm = new frmCalendarioAnual())
        {
            // The year is read and the calendar generated only when the dialog returns OK;
            // cancelling or closing the window does nothing.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GeradorCalendarioAnual.Gerar(frm.AnoSelecionado);
            }
        }
    }

    private void btnEscalas_Click(object sender, EventArgs e)
    {
        try
        {
            // Cria e mostra o novo formulário de forma não-modal,
            // permitindo que o usuário ainda acesse o menu principal.
            var formEscalas = new relatorios.frmEscalas();
            formEscalas.Show();
        }
        catch (Exception ex)
        {
            // Captura qualquer erro que possa ocorrer e exibe uma mensagem
            MessageBox.Show($"Ocorreu um erro ao abrir o formulário Escalas de Trabalhos: {ex.Message}",
                          "Erro ao Abrir Formulário",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// async void is required for an event handler; the try/catch is the only place exceptions from
    /// the awaited check are caught, since an exception escaping an async void handler is not
    /// returned to the caller.
    /// </summary>
    private async void btnVerificarAtualizacao_Click(object sender, EventArgs e)
    {
        try
        {
            var atualizador = new AtualizacaoService();
            await atualizador.VerificarAtualizacaoAsync();
        }
        catch (Exception ex)
        {
            MessageBox.Show($"Erro ao verificar atualização:\n{ex.Message}",
                            "Erro",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }
    }
}
