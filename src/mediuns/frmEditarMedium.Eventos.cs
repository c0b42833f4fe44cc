/*
 * Event handlers for the medium edit form keep its dependent controls in step with the gender,
 * mediunidade, estrela and falange combos and the padrinho checkbox. Each handler returns at once
 * while _carregandoDados is set, so filling the controls from code does not set off a chain of
 * updates. A gender or mediunidade change reloads the lists that depend on it, reselects stored
 * values and then refreshes labels and visibility. ConfigurarEventosComboBox attaches the combo
 * handlers. The file also loads an adjunto name by id and lets the user pick a photo file that is
 * previewed and whose path is kept.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using PrireTro.Properties; // Para acessar Resources.FaltaFoto

namespace PrireTro.src.mediuns
{
    /// <summary>
    /// Formulário para edição de dados de um medium.
    /// </summary>
    public partial class frmEditarMedium : Form
    {
        private void cbBoxFalangeMissionaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during data loading, so setting the falange from code does not reset the adj
            // devas combo or the visibility.
            if (_carregandoDados)
            {
                return;
            }
            // falangeId stays 0 when nothing is selected or the value is not an integer, because
            // TryParse writes 0 on failure; both cases take the hide branch.
            int falangeId = 0;
            if (cbBoxFalangeMissionaria.SelectedValue != null)
            {
                int.TryParse(cbBoxFalangeMissionaria.SelectedValue.ToString(), out falangeId);
            }
            if (falangeId > 0)
            {
                lblAdjDevas.Visible = true;
                cbBoxAdjDevas.Visible = true;
                // The current adj devas selection is passed along, with 0 when there is none.
                AtualizarComboAdjDevas(cbBoxAdjDevas.SelectedValue == null ? 0 : Convert.ToInt32(cbBoxAdjDevas.SelectedValue));
                checkBoxRegente.Visible = true;
            }
            else
            {
                lblAdjDevas.Visible = false;
                cbBoxAdjDevas.Visible = false;
                AtualizarComboAdjDevas(0);
                checkBoxRegente.Visible = false;
            }
        }

        /// <summary>
        /// Handlers detached first end up attached only once even if this runs again, because
        /// removing a handler that is not attached does nothing.
        /// </summary>
        private void ConfigurarEventosComboBox()
        {
            // Remove eventos antes de adicionar para evitar múltiplos handlers
            cbBoxGenero.SelectedIndexChanged -= cbBoxGenero_SelectedIndexChanged;
            cbBoxMediunidade.SelectedIndexChanged -= cbBoxMediunidade_SelectedIndexChanged;
            cbBoxEstrela.SelectedIndexChanged -= cbBoxEstrela_SelectedIndexChanged;

            // Garante handler de seleção de estrela sempre ativo
            cbBoxEstrela.SelectedIndexChanged += new EventHandler(cbBoxEstrela_SelectedIndexChanged);


            // Removing a new delegate instance still works, because delegates compare equal by
            // target and method.
            cbBoxClassificacaoMestrado.SelectedIndexChanged -= new EventHandler(cbBoxClassificacaoMestrado_SelectedIndexChanged);
            cbBoxTrino.SelectedIndexChanged += new EventHandler(cbBoxTrino_SelectedIndexChanged);
            cbBoxFalangeMissionaria.SelectedIndexChanged += new EventHandler(cbBoxFalangeMissionaria_SelectedIndexChanged);

            cbBoxGenero.SelectedIndexChanged += cbBoxGenero_SelectedIndexChanged;
            cbBoxMediunidade.SelectedIndexChanged += cbBoxMediunidade_SelectedIndexChanged;
            cbBoxClassificacaoMestrado.SelectedIndexChanged += cbBoxClassificacaoMestrado_SelectedIndexChanged;
            cbBoxClassificacaoMestrado.SelectedIndexChanged += (s, e) => {AtualizarLabelsClasseMestrado();};
            // Brings the estrela labels into line with the initial state before any selection
            // event fires.
            AtualizarEstrelaVerboLabels(); // Chama ao carregar form
        }
        
        private void AtualizarCavaleiroComboBox(int mediunidadeId)
        {
            // There is nothing to filter until the cavaleiro table has been loaded.
            if (dtCavaleirosOriginal == null) return;
            string filtro = "";
            // Crente exclui os cavaleiros F…/T… e Sensitivo exclui E…
            if (mediunidadeId == 1) // Crente
                filtro = "NOT (cavaleiro LIKE 'F%' OR cavaleiro LIKE 'T%')";
            else if (mediunidadeId == 2) // Sensitivo
                filtro = "NOT (cavaleiro LIKE 'E%')";
		    else if (mediunidadeId == 3) // Psiquico
                filtro = "";
            // The filter is set on the table's DefaultView, so controls bound to that view show
            // only the matching rows; ids 3, 0 or any other value give an empty filter, which
            // shows every row.
            dtCavaleirosOriginal.DefaultView.RowFilter = filtro;
        }

        // Este método é chamado quando o valor de cbBoxGenero muda
        private void cbBoxGenero_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carregandoDados) return;
            AtualizarEstrelaVerboLabels();
            string genero = "";
            if (cbBoxGenero.SelectedValue != null)
            {
                // Ids other than 1 and 2 leave genero as an empty string, and that value is still
                // passed to the loaders below.
                int generoId = Convert.ToInt32(cbBoxGenero.SelectedValue);
                if (generoId == 1) genero = "M"; // Masculino
                else if (generoId == 2) genero = "F"; // Feminino
            }
            CarregarFalangeMissionariaPorGenero(genero);
            // `as int?` gives null when SelectedValue is not a boxed int, so no current shift is
            // passed on in that case.
            AtualizarComboTurnoTrabalho(genero, cbBoxTurnoTrabalho.SelectedValue as int?);
            // The falange list was just rebuilt for the new gender, so the stored value is
            // selected again.
            SetComboBoxSelectedValue(cbBoxFalangeMissionaria, valorDoBancoFalangeMissionaria);
            AtualizarOpcoesClassificacaoMestrado();
            AtualizarCheckBoxPadrinhoPorGeneroEMediunidade();
            AtualizarVisibilidadeMestreAfilhado();
        }

        private void cbBoxMediunidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carregandoDados) return;
            // 0 stands for no selection and flows into every update below.
            int mediunidadeId = cbBoxMediunidade.SelectedValue != null ? Convert.ToInt32(cbBoxMediunidade.SelectedValue) : 0;
            AtualizarOpcoesTrinoPorMediunidade(mediunidadeId, cbBoxTrino.SelectedValue as int?);
            AtualizarOpcoesClassificacaoAtual(mediunidadeId, cbBoxClassificacao.SelectedValue as int?);
            // Cavaleiros are filtered and estrelas reloaded before the labels are refreshed, so
            // the labels use the new lists.
            AtualizarCavaleiroComboBox(mediunidadeId);
            CarregarEstrelasPorMediunidade(mediunidadeId);
            AtualizarEstrelaVerboLabels();
            AtualizarOpcoesClassificacaoMestrado();
            AtualizarCheckBoxPadrinhoPorGeneroEMediunidade();
            AtualizarVisibilidadeMestreAfilhado();
        }

        private void checkBoxPadrinho_CheckedChanged(object sender, EventArgs e)
        {
            if (_carregandoDados)
                return;
            AtualizarVisibilidadeMestreAfilhado();
        }

        private void cbBoxEstrela_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carregandoDados)
                return;
            int? estrelaSelecionada = null;
            // estrelaSelecionada stays null when nothing is selected or the value is not numeric,
            // and that null is stored as well.
            if (cbBoxEstrela.SelectedValue != null && int.TryParse(cbBoxEstrela.SelectedValue.ToString(), out int estrelaId))
                estrelaSelecionada = estrelaId;
            int mediunidadeId = cbBoxMediunidade.SelectedValue != null ? Convert.ToInt32(cbBoxMediunidade.SelectedValue) : 0;
            // For mediunidade 1 the choice goes on the Tag of lblEstrela2Verbo, and for 2 on
            // lblEstrela3Verbo; any other id stores nothing.
            if (mediunidadeId == 1)
                lblEstrela2Verbo.Tag = estrelaSelecionada;
            else if (mediunidadeId == 2)
                lblEstrela3Verbo.Tag = estrelaSelecionada;
            AtualizarEstrelaVerboLabels();
        }

        private string ObterNomeAdjuntoPorId(int adjuntoId)
        {
            // This default is returned when no row matches, when the column is NULL, or when any
            // exception is thrown and swallowed below.
            string nomeAdjunto = "Não informado";
            string sql = "SELECT nome_sistema FROM adjuntos WHERE id = @id";
            try
            {
                using (var conn = Conexao.ObterConexao())
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@id", adjuntoId);
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // are no rows.
                    object result = cmd.ExecuteScalar();
                    if (result != null && result != DBNull.Value)
                    {
                        nomeAdjunto = result.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return nomeAdjunto;
        }

        

        // Novo método para tratar o clique no botão de busca
        private void btnBuscaFoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image Files(*.jpg; *.jpeg; *.png; *.gif; *.bmp)|*.jpg; *.jpeg; *.png; *.gif; *.bmp";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, both the stored path and the preview stay as they
                // were.
                caminhoFotoSelecionada = ofd.FileName;
                picImgMedium.Image = new Bitmap(caminhoFotoSelecionada);
            }
        }

        // Novo método para tratar o clique no botão de limpar imagem
        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            // Limpa a PictureBox visualmente
            picImgMedium.Image = Resources.FaltaFoto;
            // Limpa o caminho da foto selecionada pelo usuário
            caminhoFotoSelecionada = string.Empty;

            // Limpa o nome da foto original, indicando que queremos migrar para "FaltaFoto.jpg"
            nomeFotoOriginal = "FaltaFoto.jpg";
        }
    }
}
