/*
 * Shows the rows of the arcanosautpor table in a read-only grid, ten per page, sorted by autorizou
 * and filtered by the text in the search box. CarregarAutorizaArcanos is the single reload path.
 * It counts the matching rows, clamps paginaAtual, fetches one page with LIMIT/OFFSET, rebinds the
 * grid, selects the first row and refreshes the status label and navigation buttons. The search,
 * paging, insert, edit and delete handlers change paginaAtual or the data and then call it. The
 * bloqueiaEventos flag is shared by the loader, the selection handler and the edit handler, so
 * selection events raised while the grid is rebound do nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace PrireTro.src.arcanosAutPor
{
    public partial class frmListaAutorizaArcanos : Form
    {
        /// <summary>
        /// Used both to compute totalPaginas and as the LIMIT of the page query, so the two always
        /// agree.
        /// </summary>
        private const int TAMANHO_PAGINA = 10;
        /// <summary>
        /// One-based. The loader clamps it into 1..totalPaginas before computing the offset, so
        /// handlers may set it out of range.
        /// </summary>
        private int paginaAtual = 1;
        private int totalRegistros;
        /// <summary>
        /// Stays 0 until the first successful load and is at least 1 after every successful load.
        /// </summary>
        private int totalPaginas;
        /// <summary>
        /// While this is true, CarregarAutorizaArcanos returns at once and the selection handler
        /// ignores changes. The loader sets it for its whole run and resets it in finally.
        /// </summary>
        private bool bloqueiaEventos = false;

        public frmListaAutorizaArcanos()
        {
            InitializeComponent();

            // Associar eventos que não estão no Designer manualmente
            txtBuscaAutorizaArcanos.TextChanged += TxtBuscaAutorizaArcanos_TextChanged;
            dgvAutorizaArcanos.SelectionChanged += DgvAutorizaArcanos_SelectionChanged;

            btnPrimeiraPagina.Click += BtnPrimeiraPagina_Click;
            btnPaginaAnterior.Click += BtnPaginaAnterior_Click;
            btnPaginaProxima.Click += BtnPaginaProxima_Click;
            btnUltimaPagina.Click += BtnUltimaPagina_Click;

            btnNovoAutorizaArcanos.Click += BtnNovoAutorizaArcanos_Click;
            btnEditarAutorizaArcanos.Click += BtnEditarAutorizaArcanos_Click;
            btnExcluirAutorizaArcanos.Click += BtnExcluirAutorizaArcanos_Click;
            btnFecharAutorizaArcanos.Click += BtnFecharAutorizaArcanos_Click;

            // The columns must exist before the first load because AutoGenerateColumns is off.
            // Data only appears in columns whose DataPropertyName matches a field returned by the
            // query.
            ConfigurarDataGridView();
            CarregarAutorizaArcanos();
        }

        private void ConfigurarDataGridView()
        {
            dgvAutorizaArcanos.AutoGenerateColumns = false;
            dgvAutorizaArcanos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAutorizaArcanos.AllowUserToAddRows = false;
            dgvAutorizaArcanos.MultiSelect = false;
            dgvAutorizaArcanos.RowHeadersVisible = false;

            // The Contains checks stop a second copy of a column from being added if this runs
            // again. colId stays hidden, but GetIdSelecionado reads the id from it.
            if (!dgvAutorizaArcanos.Columns.Contains("colId"))
            {
                dgvAutorizaArcanos.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = "colId",
                    DataPropertyName = "id",
                    HeaderText = "Id",
                    Visible = false
                });
            }

            if (!dgvAutorizaArcanos.Columns.Contains("colAutorizou"))
            {
                dgvAutorizaArcanos.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = "colAutorizou",
                    DataPropertyName = "autorizou",
                    HeaderText = "Nome de quem Autoriza",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
            }
        }

        private void CarregarAutorizaArcanos()
        {
            if (bloqueiaEventos) return;
            bloqueiaEventos = true;

            try
            {
                // Pega o termo de busca digitado
                string filtro = txtBuscaAutorizaArcanos.Text.Trim();

                // Monta o filtro WHERE
                string whereClause = "";
                // The text is trimmed first, so a search of only spaces adds no WHERE and lists
                // every row.
                if (!string.IsNullOrWhiteSpace(filtro))
                {
                    whereClause = " WHERE autorizou LIKE @termo ";
                }

                // Calcula o total de registros com base no filtro
                using (var conn = Conexao.ObterConexao())
                {
                    // The term goes in as the @termo parameter wrapped in % signs, so "ana"
                    // matches any autorizou that contains ana. The count query and the page query
                    // use the same clause and value, so the page count matches the rows listed.
                    using (var cmdCount = new SQLiteCommand("SELECT COUNT(*) FROM arcanosautpor " + whereClause, conn))
                    {
                        if (!string.IsNullOrWhiteSpace(filtro))
                            cmdCount.Parameters.AddWithValue("@termo", $"%{filtro}%");

                        totalRegistros = Convert.ToInt32(cmdCount.ExecuteScalar());
                    }
                }

                // Total de páginas (sempre 10 registros por página)
                totalPaginas = Math.Max(1, (int)Math.Ceiling(totalRegistros / (double)TAMANHO_PAGINA));

                // Ajusta paginaAtual se estiver maior que o total
                if (paginaAtual > totalPaginas) paginaAtual = totalPaginas;
                if (paginaAtual < 1) paginaAtual = 1;

                // Worked example: 23 matching rows give totalPaginas = ceil(23/10) = 3. On page 3
                // the offset is 20, and the query returns rows 21 to 23. A paginaAtual of 5 left
                // over from a larger result is pulled back to 3. With 0 rows, totalPaginas is
                // still 1.
                int offset = (paginaAtual - 1) * TAMANHO_PAGINA;

                // Carrega registros da página
                DataTable dt = new DataTable();
                // LIMIT and OFFSET are formatted from integers. Only the search text goes through
                // a parameter.
                string sql =
                    $"SELECT id, autorizou FROM arcanosautpor {whereClause} ORDER BY autorizou ASC LIMIT {TAMANHO_PAGINA} OFFSET {offset}";

                using (var conn = Conexao.ObterConexao())
                {
                    using (var cmd = new SQLiteCommand(sql, conn))
                    {
                        if (!string.IsNullOrWhiteSpace(filtro))
                            cmd.Parameters.AddWithValue("@termo", $"%{filtro}%");

                        using (var da = new SQLiteDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                }

                // Rebinding raises SelectionChanged, which is ignored while bloqueiaEventos is
                // true. That is why the name box is updated explicitly below.
                dgvAutorizaArcanos.DataSource = dt;

                if (dgvAutorizaArcanos.Rows.Count > 0)
                {
                    dgvAutorizaArcanos.ClearSelection();

                    var firstVisibleColumn = dgvAutorizaArcanos.Columns
                        .Cast<DataGridViewColumn>()
                        .FirstOrDefault(c => c.Visible);

                    if (firstVisibleColumn != null)
                    {
                        dgvAutorizaArcanos.Rows[0].Selected = true;
                        // The current cell goes on the first visible column because a hidden cell
                        // such as colId cannot become the current cell.
                        dgvAutorizaArcanos.CurrentCell = dgvAutorizaArcanos.Rows[0].Cells[firstVisibleColumn.Index];

                        AtualizarNomeSelecionadaDaGrid();
                    }
                }
                else
                {
                    txtNomeAutorizouSelecionada.Text = string.Empty;
                }

                AtualizarStatusPagina();
            }
            catch (Exception ex)
            {
                // A failure in either query lands here. The status label is not refreshed, and the
                // flag is still reset in finally.
                MessageBox.Show("Erro ao carregar autorizações: " + ex.Message, "Erro", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                bloqueiaEventos = false;
            }
        }

        private void AtualizarStatusPagina()
        {
            lblStatusPagina.Text = $"Página {paginaAtual} de {totalPaginas} - {totalRegistros} Cadastrados.";

            // Habilita/desabilita botões de navegação conforme necessidade atual
            bool temRegistros = totalRegistros > 0;

            // With no matching rows, all four buttons are disabled. On a single page they are all
            // disabled too, because paginaAtual is 1 and equals totalPaginas.
            btnPrimeiraPagina.Enabled = temRegistros && (paginaAtual > 1);
            btnPaginaAnterior.Enabled = temRegistros && (paginaAtual > 1);
            btnPaginaProxima.Enabled = temRegistros && (paginaAtual < totalPaginas);
            btnUltimaPagina.Enabled = temRegistros && (paginaAtual < totalPaginas);
        }

        /// <summary>
        /// Each keystroke reruns both queries and returns to page 1, since the old page number may
        /// not exist in the new result.
        /// </summary>
        private void TxtBuscaAutorizaArcanos_TextChanged(object sender, EventArgs e)
        {
            paginaAtual = 1;
            CarregarAutorizaArcanos();
        }

        private void DgvAutorizaArcanos_SelectionChanged(object sender, EventArgs e)
        {
            if (bloqueiaEventos) return;

            // Atualiza o campo de nome quando muda a seleção na grid
            AtualizarNomeSelecionadaDaGrid();
        }

        /// <summary>
        /// Copies the autorizou value of the first selected row into the read-only name box, which
        /// the delete confirmation later shows. With no selection, the box is cleared. The check
        /// for a column named autorizou covers a grid whose columns were generated from the data.
        /// </summary>
        private void AtualizarNomeSelecionadaDaGrid()
        {
            if (dgvAutorizaArcanos.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvAutorizaArcanos.SelectedRows[0];

                // Preferimos a coluna que usa DataPropertyName 'autorizou'
                if (dgvAutorizaArcanos.Columns.Contains("colAutorizou"))
                {
                    int colIndex = dgvAutorizaArcanos.Columns["colAutorizou"].Index;
                    txtNomeAutorizouSelecionada.Text = row.Cells[colIndex].Value?.ToString() ?? string.Empty;
                }
                else if (dgvAutorizaArcanos.Columns.Contains("autorizou"))
                {
                    int colIndex = dgvAutorizaArcanos.Columns["autorizou"].Index;
                    txtNomeAutorizouSelecionada.Text = row.Cells[colIndex].Value?.ToString() ?? string.Empty;
                }
                else
                {
                    // Fallback vazio caso não encontre a coluna esperada
                    txtNomeAutorizouSelecionada.Text = string.Empty;
                }
            }
            else
            {
                txtNomeAutorizouSelecionada.Text = string.Empty;
            }
        }

        // Eventos dos botões de paginação
        private void BtnPrimeiraPagina_Click(object sender, EventArgs e)
        {
            paginaAtual = 1;
            CarregarAutorizaArcanos();
        }

        private void BtnPaginaAnterior_Click(object sender, EventArgs e)
        {
            // Previous and next check the bounds themselves, so a click at the first or last page
            // does nothing.
            if (paginaAtual > 1)
            {
                paginaAtual--;
                CarregarAutorizaArcanos();
            }
        }

        private void BtnPaginaProxima_Click(object sender, EventArgs e)
        {
            if (paginaAtual < totalPaginas)
            {
                paginaAtual++;
                CarregarAutorizaArcanos();
            }
        }

        private void BtnUltimaPagina_Click(object sender, EventArgs e)
        {
            // totalPaginas comes from the last load. If rows were added or removed since then, the
            // loader clamps the page against the new count.
            paginaAtual = totalPaginas;
            CarregarAutorizaArcanos();
        }

        // Cada um dos botões abaixo será responsável por chamar o FORMULÁRIO correspondente

        private int GetIdSelecionado()
        {
            // Returns -1 in two cases: nothing is selected (after showing a warning), or the
            // hidden colId cell is null (with no message). Callers treat -1 as a cancel.
            if (dgvAutorizaArcanos.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nenhum registro selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }

            var cell = dgvAutorizaArcanos.SelectedRows[0].Cells["colId"].Value;
            if (cell == null) return -1;
            return Convert.ToInt32(cell);
        }

        private void BtnNovoAutorizaArcanos_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCadastroAutorizaArcanos())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Ir para última página para que o recém inserido seja visível
                    paginaAtual = totalPaginas > 0 ? totalPaginas : 1;
                    // totalPaginas here is the value from before the insert. It is 0 only if no
                    // load has succeeded yet, hence the fallback to 1. The reload then recomputes
                    // the count and clamps the page.
                    CarregarAutorizaArcanos();
                }
            }
        }

        private void BtnEditarAutorizaArcanos_Click(object sender, EventArgs e)
        {
            int id = GetIdSelecionado();
            if (id == -1) return;

            // Bloqueia eventos para evitar chamadas recursivas durante edição
            bloqueiaEventos = true;
            // The dialog receives the selected id. The flag is cleared before the reload because
            // CarregarAutorizaArcanos returns at once while it is set.
            using (var frm = new frmCadastroAutorizaArcanos(id))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bloqueiaEventos = false;
                    CarregarAutorizaArcanos();
                }
            }

            // Garante limpar seleção ao sair do modo de edição
            bloqueiaEventos = false;
            // The flag is reset first so that clearing the selection reaches the SelectionChanged
            // handler, which then empties the name box.
            dgvAutorizaArcanos.ClearSelection();
        }

        private void BtnExcluirAutorizaArcanos_Click(object sender, EventArgs e)
        {
            int id = GetIdSelecionado();
            if (id == -1) return;

            // The name is read from the text box, which follows every selection change, so it
            // belongs to the row whose id was just read.
            string nome = txtNomeAutorizouSelecionada.Text;

            var result = MessageBox.Show(
                $"Tem certeza que deseja EXCLUIR o registro:\n\n'{nome}' (ID {id})?\n\nEsta ação é irreversível.",
                "Confirmar Exclusão",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            try
            {
                using (var conn = Conexao.ObterConexao())
                {
                    using (var cmd = new SQLiteCommand("DELETE FROM arcanosautpor WHERE id = @id", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);
                        int affected = cmd.ExecuteNonQuery();

                        // Zero affected rows means the id no longer exists, and the grid is left
                        // as it was. A successful delete can move the view back a page: with 11
                        // rows and page 2 shown, deleting one leaves 10 rows on a single page, and
                        // paginaAtual is clamped to 1.
                        if (affected > 0)
                        {
                            MessageBox.Show("Registro excluído com sucesso.", "Sucesso", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            CarregarAutorizaArcanos();
                        }
                        else
                        {
                            MessageBox.Show("Registro não encontrado.", "Aviso", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnFecharAutorizaArcanos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
