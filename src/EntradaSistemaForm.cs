using PrireTro.src.relatorios.sacramentos;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using PrireTro.Properties;
using PrireTro.src.arcanosAutPor;
using PrireTro.src.chamadaFalanges;
using PrireTro.src.chamadaOficial;
using PrireTro.src.filiacao;
using PrireTro.src.mediuns;
using PrireTro.src.relatorios.fichasAutorizacoes;
using PrireTro.src.usuarios;

/// <summary>
/// Declared in the global namespace, apart from the copy under sacramentos.
/// </summary>
public delegate void AbrirFormularioEventHandler(object sender, EventArgs e);

namespace PrireTro
{
    public enum ReportMode { Geral, Arcanos, Continente }
}

namespace PrireTro
{
    /// <summary>
    /// Janela principal, aberta depois da entrada. Mostra quem entrou e, no menu, abre os
    /// formulários que nenhum outro abre; fechá-la encerra o programa.
    /// </summary>
    public class EntradaSistemaForm : Form
    {
        private MenuStrip menuPrincipal;
        private Panel painelRodape;
        private Label lblUsuarioLogado;

        public EntradaSistemaForm()
        {
            InitializeComponent();
            lblUsuarioLogado.Text = $"Usuário: {UsuarioLogado.Nome} ({UsuarioLogado.Nivel})";
        }

        private void AbrirDialogo(Form form)
        {
            using (form)
            {
                form.ShowDialog(this);
            }
        }

        private void mnuUsuariosNovo_Click(object sender, EventArgs e) => AbrirDialogo(new frmNovoUsuario());

        private void mnuUsuariosEditar_Click(object sender, EventArgs e) =>
            AbrirDialogo(new frmListaRegistros("Usuários", "SELECT id, nome FROM usuarios ORDER BY nome",
                () => new frmNovoUsuario(), (id, nome) => new frmEditarUsuario(id)));

        private void mnuMediunsNovo_Click(object sender, EventArgs e) => AbrirDialogo(new frmNovoMedium());

        private void mnuMediunsEditar_Click(object sender, EventArgs e)
        {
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

        private void mnuFalanges_Click(object sender, EventArgs e) =>
            AbrirDialogo(new frmListaRegistros("Falanges missionárias", "SELECT id, nome FROM falange_missionaria ORDER BY ordem",
                null, (id, nome) => new frmEditarFalangeMissionaria(id, nome)));

        private void mnuChamadaTodos_Click(object sender, EventArgs e) =>
            GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Geral), "ChamadaOficial-Todos.pdf");

        private void mnuChamadaArcanos_Click(object sender, EventArgs e) =>
            GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Arcanos), "ChamadaOficial-Arcanos.pdf");

        private void mnuChamadaContinente_Click(object sender, EventArgs e)
        {
            using (var selecao = new frmSelecionarContinente())
            {
                if (selecao.ShowDialog(this) == DialogResult.OK && selecao.ContinenteSelecionado != null)
                    GerarChamadaOficial(new frmPdfChamadaOficial(ReportMode.Continente, selecao.ContinenteSelecionado), "ChamadaOficial-Continente.pdf");
            }
        }

        private void GerarChamadaOficial(frmPdfChamadaOficial relatorio, string nomeArquivo)
        {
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

                if (arquivoGerado != null && MessageBox.Show("Relatório da Chamada Oficial salvo com sucesso! Deseja abrir o arquivo agora?", "Relatório Salvo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo(arquivoGerado) { UseShellExecute = true });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("O relatório foi salvo, mas não foi possível abri-lo: " + arquivoGerado + "\n\n" + ex.Message, "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            menuPrincipal = new MenuStrip();
            painelRodape = new Panel();
            lblUsuarioLogado = new Label();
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
            menuPrincipal.Items.Add(mnuUsuarios);
            menuPrincipal.Items.Add(mnuMediuns);
            menuPrincipal.Items.Add("Arcanos autorizados", null, mnuArcanos_Click);
            menuPrincipal.Items.Add(mnuFiliacao);
            menuPrincipal.Items.Add("Falanges missionárias", null, mnuFalanges_Click);
            menuPrincipal.Items.Add(mnuChamada);
            menuPrincipal.Items.Add("Sair", null, (s, e) => Close());
            menuPrincipal.Name = "menuPrincipal";
            // 
            // lblUsuarioLogado
            // 
            lblUsuarioLogado.AutoSize = true;
            lblUsuarioLogado.Location = new Point(8, 8);
            lblUsuarioLogado.Name = "lblUsuarioLogado";
            // 
            // painelRodape
            // 
            painelRodape.Controls.Add(lblUsuarioLogado);
            painelRodape.Dock = DockStyle.Bottom;
            painelRodape.Height = 32;
            painelRodape.Name = "painelRodape";
            // 
            // EntradaSistemaForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1000, 650);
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
