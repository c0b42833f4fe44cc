/*
 * Builds the main window in code: a menu bar, a control panel filling the centre, and a footer
 * that holds the user line and the sync progress bar and label. Menu handlers create a form and
 * pass it to AbrirDialogo, which shows it modally and then disposes it, so each click gets a fresh
 * instance. The Sincronização entries feed delegates from ServicosSincronizacao into
 * SincronizarAsync, and every service writes into the same footer bar and label. The Chamada
 * oficial entries build a report form with a ReportMode and hand it to GerarChamadaOficial, which
 * asks for a file, writes the PDF and offers to open it.
 */
using PrireTro.src.relatorios.sacramentos;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using PrireTro.Properties;
using PrireTro.Services;
using PrireTro.Utils;
using PrireTro.src.arcanosAutPor;
using PrireTro.src.cavaleiros;
using PrireTro.src.chamadaFalanges;
using PrireTro.src.chamadaOficial;
using PrireTro.src.filiacao;
using PrireTro.src.modulos.sacramentos.batizados;
using PrireTro.src.modulos.sacramentos.casamentos;
using PrireTro.src.mediuns;
using PrireTro.src.PainelControle;
using PrireTro.src.relatorios.fichasAutorizacoes;
using PrireTro.src.usuarios;

/// <summary>
/// Same shape as EventHandler: a sender plus plain EventArgs.
/// </summary>
public delegate void AbrirFormularioEventHandler(object sender, EventArgs e);

namespace PrireTro
{
    /// <summary>
    /// Chosen by the three Chamada oficial entries; only Continente is passed along with a selected
    /// continent.
    /// </summary>
    public enum ReportMode { Geral, Arcanos, Continente }
}

namespace PrireTro
{
    /// <summary>
    /// Janela principal, aberta depois da entrada. O painel de controle (ucPainelControle) a ocupa;
    /// mostra quem entrou e, no menu, abre os formulários que nenhum outro abre; fechá-la encerra o programa.
    /// </summary>
    public class EntradaSistemaForm : Form
    {
        private MenuStrip menuPrincipal;
        private Panel painelRodape;
        private Label lblUsuarioLogado;
        /// <summary>
        /// Kept as a field so SincronizarAsync can disable the whole Sincronização menu while a run
        /// is in progress.
        /// </summary>
        private ToolStripMenuItem mnuSincronizacao;
        /// <summary>
        /// Shared by every service built in ServicosSincronizacao, so all of them report into this
        /// one bar and the label below.
        /// </summary>
        private ProgressBar progressSincronizacao;
        private Label lblSincronizacao;
        private ucPainelControle painelControle;
        /// <summary>
        /// Null until the first AbrirRelatoriosSacramentos call, then reused on every later call.
        /// </summary>
        private ucRelatoriosSacramentos sacramentos;

        public EntradaSistemaForm()
        {
            // Must run first, because it creates lblUsuarioLogado, which the next line fills from
            // UsuarioLogado.
            InitializeComponent();
            lblUsuarioLogado.Text = $"Usuário: {UsuarioLogado.Nome} ({UsuarioLogado.Nivel})";
        }

        /// <summary>
        /// Takes ownership of form: it is shown modally with this window as owner and disposed once
        /// it closes, so callers must not keep or reuse it.
        /// </summary>
        private void AbrirDialogo(Form form)
        {
            using (form)
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Mostra os registros de sacramentos abaixo do painel, que continua à vista; Batizados e
        /// Casamentos abrem as suas listas. Um só controle, criado no primeiro clique.
        /// </summary>
        private void AbrirRelatoriosSacramentos(object sender, EventArgs e)
        {
            if (sacramentos == null)
            {
                sacramentos = new ucRelatoriosSacramentos { Dock = DockStyle.Bottom };
                // Subscribed only once, since the control is made only once; each click still
                // builds a new list through Criar, and AbrirDialogo disposes it.
                sacramentos.OnAbrirCertidoesBatismo += (s, a) => AbrirDialogo(ListaBatizados.Criar());
                sacramentos.OnAbrirCertidoesCasamento += (s, a) => AbrirDialogo(ListaCasamentos.Criar());
                Controls.Add(sacramentos);
                // Logo depois do painel na ordem dos controles: fica acima do rodapé e o painel ocupa o resto.
                Controls.SetChildIndex(sacramentos, Controls.GetChildIndex(painelControle) + 1);
            }
            // On later clicks this only makes the existing control visible again.
            sacramentos.Show();
        }

        private void mnuUsuariosNovo_Click(object sender, EventArgs e) => AbrirDialogo(new frmNovoUsuario());

        /// <summary>
        /// Each query returns an id column and a nome column, and the Filiação query aliases its
        /// column to nome to keep that shape. The lambdas build the form for a new record and the
        /// editor for a chosen id.
        /// </summary>
        private void mnuUsuariosEditar_Click(object sender, EventArgs e) =>
            AbrirDialogo(new frmListaRegistros("Usuários", "SELECT id, nome FROM usuarios ORDER BY nome",
                () => new frmNovoUsuario(), (id, nome) => new frmEditarUsuario(id)));

        private void mnuMediunsNovo_Click(object sender, EventArgs e) => AbrirDialogo(new frmNovoMedium());

        private void mnuMediunsEditar_Click(object sender, EventArgs e)
        {
            // SelectedMediunId is read inside the using block, before the selection dialog is
            // disposed, and the editor opens only on OK.
            using (var selecao = new frmSelecionarMediun())
            {
                if (selecao.ShowDialog(this) == DialogResult.OK)
                    AbrirDialogo(new frmEditarMedium(selecao.SelectedMediunId));
            }
        }

        private void mnuArcanos_Click(object sender, EventArgs e) => AbrirDialogo(new frmListaAutorizaArcanos());

        private void mnuFiliacaoNova_Click(object sender, EventArgs e) => AbrirDialogo(new frmCadastroFiliacao());

        private void mnuFiliacaoEditar_Click(object sender, EventArgs e) =>
            AbrirDialogo(new frmListaRegistros("Filiação", "SELECT id, filiacao AS nome FROM filiacao ORDER BY filiacao",
                () => new frmCadastroFiliacao(), (id, nome) => new frmCadastroFiliacao(id)));

        /// <summary>
        /// Ordered by the ordem column rather than by name. It passes null where the other lists
        /// pass a factory for new records, and its editor also receives the row's nome.
        /// </summary>
        private void mnuFalanges_Click(object sender, EventArgs e) =>
            AbrirDialogo(new frmListaRegistros("Falanges missionárias", "SELECT id, nome FROM falange_missionaria ORDER BY ordem",
                null, (id, nome) => new frmEditarFalangeMissionaria(id, nome)));

        private void mnuCavaleiros_Click(object sender, EventArgs e) => AbrirDialogo(new frmListaCavaleiros());

        /// <summary>
        /// Builds a fresh array on each call, and service objects are created only when a
        /// Sincronizar delegate runs, so each run gets new instances. The array order is the run
        /// order for Sincronizar tudo.
        /// </summary>
        private (string Nome, Func<Task<int>> Sincronizar)[] ServicosSincronizacao() => new (string, Func<Task<int>>)[]
        {
            ("Templos", () => new TemplosSyncService(progressSincronizacao, lblSincronizacao).SincronizarTemplosAsync()),
            ("Ministros", () => new MinistrosSyncService(progressSincronizacao, lblSincronizacao).SincronizarMinistrosAsync()),
            ("Filiação", () => new FiliacaoSyncService(progressSincronizacao, lblSincronizacao).SincronizarFiliacaoAsync()),
            ("Falanges missionárias", () => new FalangeMissionariaSyncService(progressSincronizacao, lblSincronizacao).SincronizarFalangeMissionariaAsync()),
            ("Guias missionárias", () => new GuiasMissionariasSyncService(progressSincronizacao, lblSincronizacao).SincronizarAsync())
        };

        /// <summary>
        /// Runs the given services in turn; a failing one leaves its message and the next still
        /// runs. Each message goes to the sync log, and the summary is shown at the end.
        /// </summary>
        private async Task SincronizarAsync(params (string Nome, Func<Task<int>> Sincronizar)[] servicos)
        {
            // Disabling the menu keeps a second run from starting while this one is awaiting.
            mnuSincronizacao.Enabled = false;
            var resultado = new ResultadoSincronizacao();

            foreach (var servico in servicos)
            {
                string mensagem;
                try
                {
                    // Awaiting keeps the UI thread free; the Windows Forms synchronization context
                    // resumes the code after it on the UI thread, where touching mnuSincronizacao
                    // is allowed.
                    int total = await servico.Sincronizar();
                    resultado.Total += total;
                    mensagem = $"{servico.Nome}: {total} registro(s) sincronizado(s).";
                }
                catch (Exception ex)
                {
                    // A failure counts as an error and adds nothing to Total. Example: Templos
                    // returns 12 and Ministros throws, giving Total 12 and Erros 1.
                    resultado.Erros++;
                    mensagem = $"{servico.Nome}: {ex.Message}";
                }
                resultado.Mensagens.Add(mensagem);
                Logger.Registrar(mensagem);
            }

            mnuSincronizacao.Enabled = true;
            // Uses the warning icon when any service failed and the information icon otherwise.
            MessageBox.Show(string.Join("\n", resultado.Mensagens) + $"\n\nTotal: {resultado.Total}   Erros: {resultado.Erros}",
                            "Sincronização", MessageBoxButtons.OK, resultado.Erros > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        private void mnuChamadaTodos_Click(object sender, EventArgs e) =>
            GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Geral), "ChamadaOficial-Todos.pdf");

        private void mnuChamadaArcanos_Click(object sender, EventArgs e) =>
            GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Arcanos), "ChamadaOficial-Arcanos.pdf");

        private void mnuChamadaContinente_Click(object sender, EventArgs e)
        {
            using (var selecao = new frmSelecionarContinente())
            {
                // Needs both OK and a non-null continent; otherwise no report is generated.
                if (selecao.ShowDialog(this) == DialogResult.OK && selecao.ContinenteSelecionado != null)
                    GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Continente, selecao.ContinenteSelecionado), "ChamadaOficial-Continente.pdf");
            }
        }

        private void GerarChamadaOficial(frmPdfChamadaOficial relatorio, string nomeArquivo)
        {
            // Takes ownership of relatorio and disposes it on every path, including when the save
            // dialog is cancelled.
            using (relatorio)
            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                saveFile.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFile.FileName = nomeArquivo;
                saveFile.Title = "Salvar Relatório da Chamada Oficial";
                if (saveFile.ShowDialog(this) != DialogResult.OK)
                    return;

                string arquivoGerado;
                try
                {
                    arquivoGerado = relatorio.GerarRelatorioPDF(saveFile.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao gerar o relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A null path from GerarRelatorioPDF skips the offer to open the file.
                if (arquivoGerado != null && MessageBox.Show("Relatório da Chamada Oficial salvo com sucesso! Deseja abrir o arquivo agora?", "Relatório Salvo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        // UseShellExecute lets the shell open the PDF with its associated program.
                        // A failure here leaves the saved file in place and reports its path.
                        Process.Start(new ProcessStartInfo(arquivoGerado) { UseShellExecute = true });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("O relatório foi salvo, mas não foi possível abri-lo: " + arquivoGerado + "\n\n" + ex.Message, "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Controls are added in this order: fill panel first, then footer, then menu. Docking is
        /// laid out from the last added control, so the menu and footer take their edges and
        /// painelControle fills what is left. The lambda for each sync entry captures its own
        /// foreach item and runs only that service, while Sincronizar tudo asks
        /// ServicosSincronizacao for the whole list.
        /// </summary>
        private void InitializeComponent()
        {
            menuPrincipal = new MenuStrip();
            painelRodape = new Panel();
            lblUsuarioLogado = new Label();
            progressSincronizacao = new ProgressBar();
            lblSincronizacao = new Label();
            painelControle = new ucPainelControle();
            SuspendLayout();
            // 
            // menuPrincipal
            // 
            var mnuUsuarios = new ToolStripMenuItem("Usuários");
            mnuUsuarios.DropDownItems.Add("Novo", null, mnuUsuariosNovo_Click);
            mnuUsuarios.DropDownItems.Add("Editar", null, mnuUsuariosEditar_Click);
            var mnuMediuns = new ToolStripMenuItem("Médiuns");
            mnuMediuns.DropDownItems.Add("Novo", null, mnuMediunsNovo_Click);
            mnuMediuns.DropDownItems.Add("Editar", null, mnuMediunsEditar_Click);
            var mnuFiliacao = new ToolStripMenuItem("Filiação");
            mnuFiliacao.DropDownItems.Add("Nova", null, mnuFiliacaoNova_Click);
            mnuFiliacao.DropDownItems.Add("Editar", null, mnuFiliacaoEditar_Click);
            var mnuChamada = new ToolStripMenuItem("Chamada oficial");
            mnuChamada.DropDownItems.Add("Todos", null, mnuChamadaTodos_Click);
            mnuChamada.DropDownItems.Add("Arcanos", null, mnuChamadaArcanos_Click);
            mnuChamada.DropDownItems.Add("Por continente", null, mnuChamadaContinente_Click);
            mnuSincronizacao = new ToolStripMenuItem("Sincronização");
            foreach (var servico in ServicosSincronizacao())
                mnuSincronizacao.DropDownItems.Add(servico.Nome, null, async (s, e) => await SincronizarAsync(servico));
            mnuSincronizacao.DropDownItems.Add("Sincronizar tudo", null, async (s, e) => await SincronizarAsync(ServicosSincronizacao()));
            menuPrincipal.Items.Add(mnuUsuarios);
            menuPrincipal.Items.Add(mnuMediuns);
            menuPrincipal.Items.Add("Arcanos autorizados", null, mnuArcanos_Click);
            menuPrincipal.Items.Add(mnuFiliacao);
            menuPrincipal.Items.Add("Falanges missionárias", null, mnuFalanges_Click);
            menuPrincipal.Items.Add(mnuChamada);
            menuPrincipal.Items.Add("Cavaleiros", null, mnuCavaleiros_Click);
            menuPrincipal.Items.Add(mnuSincronizacao);
            menuPrincipal.Items.Add("Sair", null, (s, e) => Close());
            menuPrincipal.Name = "menuPrincipal";
            menuPrincipal.LayoutStyle = ToolStripLayoutStyle.Flow;
            // 
            // lblUsuarioLogado
            // 
            lblUsuarioLogado.AutoSize = true;
            lblUsuarioLogado.Location = new Point(8, 8);
            lblUsuarioLogado.Name = "lblUsuarioLogado";
            // 
            // lblSincronizacao
            // 
            lblSincronizacao.AutoSize = true;
            lblSincronizacao.Location = new Point(300, 8);
            lblSincronizacao.Name = "lblSincronizacao";
            // 
            // progressSincronizacao
            // 
            progressSincronizacao.Dock = DockStyle.Right;
            progressSincronizacao.Name = "progressSincronizacao";
            progressSincronizacao.Width = 250;
            // 
            // painelRodape
            // 
            painelRodape.Controls.Add(lblUsuarioLogado);
            painelRodape.Controls.Add(lblSincronizacao);
            painelRodape.Controls.Add(progressSincronizacao);
            painelRodape.Dock = DockStyle.Bottom;
            painelRodape.Height = 32;
            painelRodape.Name = "painelRodape";
            // 
            // painelControle
            // 
            painelControle.Dock = DockStyle.Fill;
            painelControle.Name = "painelControle";
            painelControle.OnAbrirRelatoriosSacramentos += AbrirRelatoriosSacramentos;
            // 
            // EntradaSistemaForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1000, 780);
            Controls.Add(painelControle);
            Controls.Add(painelRodape);
            Controls.Add(menuPrincipal);
            MainMenuStrip = menuPrincipal;
            Name = "EntradaSistemaForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PrireTro";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
