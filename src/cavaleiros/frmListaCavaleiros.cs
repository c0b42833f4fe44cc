/*
 * Shows the rows of the SQLite table cavaleiros ten at a time in a grid, filtered by a name
 * substring typed into the search box. The three paging fields are shared state. Every handler
 * only changes paginaAtual and calls CarregarCavaleiros, which counts the matching rows, derives
 * and clamps the page, fetches that page, binds it and then refreshes the status label and paging
 * buttons through AtualizarStatusPagina. Delete, create and sync actions each reload the grid the
 * same way after they succeed.
 */
using System.Data;
using System.Data.SQLite;
using PrireTro.Services;

namespace PrireTro.src.cavaleiros
{
    public partial class frmListaCavaleiros : Form
    {
        /// <summary>
        /// Used both in the page-count division and in the LIMIT clause, so changing it keeps the
        /// two consistent.
        /// </summary>
        private const int TAMANHO_PAGINA = 10;
        /// <summary>
        /// Pages are 1-based; CarregarCavaleiros clamps this value before computing the OFFSET.
        /// </summary>
        private int paginaAtual = 1;
        private int totalRegistros = 0;
        /// <summary>
        /// Stays 0 when no row matches, which AtualizarStatusPagina uses to disable every paging
        /// button.
        /// </summary>
        private int totalPaginas = 0;

        public frmListaCavaleiros()
        {
            InitializeComponent();
            ConfigurarDataGridView();
            // Must follow ConfigurarDataGridView, because with AutoGenerateColumns off the grid
            // shows only the columns added there.
            CarregarCavaleiros();

            // Eventos móveis:
            txtBuscaCavaleiro.TextChanged += TxtBuscaCavaleiro_TextChanged;
            // These handlers are attached after the first load, so that load does not run them.
            dgvCavaleiros.SelectionChanged += DgvCavaleiros_SelectionChanged;

            // Eventos fixos:
            btnPrimeiraPagina.Click += BtnPrimeiraPagina_Click;
            btnPaginaAnterior.Click += BtnPaginaAnterior_Click;
            btnPaginaProxima.Click += BtnPaginaProxima_Click;
            btnUltimaPagina.Click += BtnUltimaPagina_Click;
            btnNovoCavaleiro.Click += BtnNovoCavaleiro_Click;
            btnExcluirCavaleiro.Click += BtnExcluirCavaleiro_Click;
            btnFecharCavaleiros.Click += BtnFecharCavaleiros_Click;
        }

        private void ConfigurarDataGridView()
        {
            // With auto-generation off, each column binds only through its DataPropertyName, which
            // must match a column name in the SELECT of CarregarCavaleiros.
            dgvCavaleiros.AutoGenerateColumns = false;
            dgvCavaleiros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCavaleiros.AllowUserToAddRows = false;
            dgvCavaleiros.MultiSelect = false;


            // Colunas apenas para uso de busca/exibição de apenas Nomes de Cavaleiros.
            if (!dgvCavaleiros.Columns.Contains("colId"))
            {
                // The Contains checks keep a repeated call from adding duplicate columns; colId
                // stays hidden but GetIdCavaleiroSelecionado reads it.
                dgvCavaleiros.Columns.Add(new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "id", HeaderText = "Id", Visible = false });
            }
            if (!dgvCavaleiros.Columns.Contains("colCavaleiro"))
            {
                // DgvCavaleiros_SelectionChanged looks this column up by the name colCavaleiro.
                dgvCavaleiros.Columns.Add(new DataGridViewTextBoxColumn { Name = "colCavaleiro", DataPropertyName = "cavaleiro", HeaderText = "Cavaleiro", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }
            if (!dgvCavaleiros.Columns.Contains("colMediunidade"))
            {
                dgvCavaleiros.Columns.Add(new DataGridViewTextBoxColumn { Name = "colMediunidade", DataPropertyName = "mediunidade", HeaderText = "Mediunidade", AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells });
            }

        }

        private void CarregarCavaleiros()
        {
            try
            {
                // Trimming makes a search box holding only spaces count as no filter.
                string termoBusca = txtBuscaCavaleiro.Text.Trim();
                string whereClause = "";

                if (!string.IsNullOrWhiteSpace(termoBusca))
                {
                    // The term itself is bound as a parameter, wrapped in % so that LIKE matches
                    // it anywhere in the name.
                    whereClause = " WHERE cavaleiro LIKE @termoBusca ";
                }

                // ========================================
                // 1. CONTAR O TOTAL DE REGISTROS
                // ========================================
                using (SQLiteConnection conn = Conexao.ObterConexao())
                {
                    // The count uses the same WHERE clause as the page query, so the totals and
                    // page count describe the filtered set.
                    string sqlCount = "SELECT COUNT(*) FROM cavaleiros " + whereClause;
                    using (SQLiteCommand cmd = new SQLiteCommand(sqlCount, conn))
                    {
                        if (!string.IsNullOrWhiteSpace(whereClause))
                        {
                            cmd.Parameters.AddWithValue("@termoBusca", $"%{termoBusca}%");
                        }
                        // COUNT(*) comes back as a 64-bit value, hence the conversion to int.
                        totalRegistros = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }

                // ========================================
                // 2. CALCULAR PÁGINAS
                // ========================================
                totalPaginas = (int)Math.Ceiling((double)totalRegistros / TAMANHO_PAGINA);

                // Example: 23 matching rows give ceil(2.3) = 3 pages, so a paginaAtual of 5 left
                // over from a wider search becomes 3. With 0 rows totalPaginas is 0, this branch
                // is skipped and the page stays at 1, giving OFFSET 0. The else branch catches the
                // 0 that BtnUltimaPagina sets when there are no pages.
                if (paginaAtual > totalPaginas && totalPaginas > 0)
                {
                    paginaAtual = totalPaginas;
                }
                else if (paginaAtual <= 0)
                {
                    paginaAtual = 1;
                }

                // Número de registros para pular (OFFSET)
                int offset = (paginaAtual - 1) * TAMANHO_PAGINA;

                // ========================================
                // 3. BUSCAR APENAS OS REGISTROS DA PÁGINA ATUAL
                // ========================================
                DataTable dt = new DataTable();

                // Only the integer constant and the computed offset are interpolated into the SQL.
                // Example: page 3 gives OFFSET 20, so rows 21 to 30 are returned in name order.
                string sql = $@"
            SELECT 
                id,
                cavaleiro,
                mediunidade
            FROM cavaleiros 
            {whereClause}
            ORDER BY cavaleiro ASC 
            LIMIT {TAMANHO_PAGINA} OFFSET {offset}";

                using (SQLiteConnection conn = Conexao.ObterConexao())
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    {
                        if (!string.IsNullOrWhiteSpace(whereClause))
                        {
                            // This is a new command, so the parameter has to be bound again.
                            cmd.Parameters.AddWithValue("@termoBusca", $"%{termoBusca}%");
                        }
                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            adapter.Fill(dt);
                        }
                    }
                }

                // Binding a fresh DataTable replaces the previous page's rows entirely.
                dgvCavaleiros.DataSource = dt;

                // ========================================
                // 4. ATUALIZAR INTERFACE
                // ========================================
                AtualizarStatusPagina();

            }
            catch (Exception ex)
            {
                // Any failure in either query lands here. AtualizarStatusPagina is then skipped,
                // so the label and buttons keep their earlier state.
                MessageBox.Show($"Erro ao carregar cavaleiros: {ex.Message}", "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AtualizarStatusPagina()
        {
            lblStatusPagina.Text = $"Página {paginaAtual} de {totalPaginas} - {totalRegistros} Cavaleiros Cadastrados.";

            // Example: page 1 of 3 disables First and Previous and enables Next and Last; page 1
            // of 1 disables all four.
            bool temDados = totalRegistros > 0;

            btnPrimeiraPagina.Enabled = temDados && paginaAtual > 1;
            btnPaginaAnterior.Enabled = temDados && paginaAtual > 1;
            btnPaginaProxima.Enabled = temDados && paginaAtual < totalPaginas;
            btnUltimaPagina.Enabled = temDados && paginaAtual < totalPaginas;

            // Se não há dados, limpa o campo de seleção
            if (!temDados)
            {
                // When rows exist, the selected-name box is left to
                // DgvCavaleiros_SelectionChanged.
                txtNomeCavaleiroSelecionado.Text = string.Empty;
            }
        }
        private void TxtBuscaCavaleiro_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts at page 1 and runs both queries again.
            paginaAtual = 1;
            CarregarCavaleiros();
        }
        private void DgvCavaleiros_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCavaleiros.SelectedRows.Count > 0)
            {
                // Copies the selected row's name into the read-only box, which
                // BtnExcluirCavaleiro_Click later uses in its confirmation text.
                txtNomeCavaleiroSelecionado.Text = dgvCavaleiros.SelectedRows[0].Cells["colCavaleiro"].Value.ToString();
            }
            else
            {
                txtNomeCavaleiroSelecionado.Text = string.Empty;
            }
        }

        private void BtnPrimeiraPagina_Click(object sender, EventArgs e)
        {
            paginaAtual = 1;
            CarregarCavaleiros();
        }

        private void BtnPaginaAnterior_Click(object sender, EventArgs e)
        {
            // This guard repeats the Enabled rule in AtualizarStatusPagina, so a call while the
            // button is disabled does nothing.
            if (paginaAtual > 1)
            {
                paginaAtual--;
                CarregarCavaleiros();
            }
        }

        private void BtnPaginaProxima_Click(object sender, EventArgs e)
        {
            // Stops at the last page computed by the most recent load.
            if (paginaAtual < totalPaginas)
            {
                paginaAtual++;
                CarregarCavaleiros();
            }
        }

        private void BtnUltimaPagina_Click(object sender, EventArgs e)
        {
            // When there are no pages this sets 0, which CarregarCavaleiros then turns back into
            // 1.
            paginaAtual = totalPaginas;
            CarregarCavaleiros();
        }

        private int GetIdCavaleiroSelecionado()
        {
            if (dgvCavaleiros.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nenhum Cavaleiro selecionado para a ação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // -1 is the no-selection sentinel. The warning is already shown here, so callers
                // only need to return.
                return -1;
            }
            // Reads the hidden colId column that was bound to the id field.
            return Convert.ToInt32(dgvCavaleiros.SelectedRows[0].Cells["colId"].Value);
        }

        private void BtnExcluirCavaleiro_Click(object sender, EventArgs e)
        {
            int id = GetIdCavaleiroSelecionado();
            if (id == -1) return;

            // The name comes from the box that SelectionChanged fills, so it names the same row as
            // id.
            string nomeCavaleiro = txtNomeCavaleiroSelecionado.Text;

            if (MessageBox.Show($"Tem certeza que deseja EXCLUIR o Cavaleiro:\n\n'{nomeCavaleiro}' (ID: {id})?\n\nEsta ação é irreversível.", "Confirmar Exclusão",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    string sql = "DELETE FROM cavaleiros WHERE id = @id";
                    using (SQLiteConnection conn = Conexao.ObterConexao())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                        {
                            cmd.Parameters.AddWithValue("@id", id);
                            // Only exactly one affected row counts as success and triggers a
                            // reload; zero rows shows the not-found warning.
                            if (cmd.ExecuteNonQuery() == 1)
                            {
                                MessageBox.Show("Cavaleiro excluído com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                CarregarCavaleiros();
                            }
                            else
                            {
                                MessageBox.Show("O registro não foi encontrado ou já foi excluído.", "Erro de Exclusão", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao tentar excluir: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BtnNovoCavaleiro_Click(object sender, EventArgs e)
        {
            using (frmCadastroCavaleiros frm = new frmCadastroCavaleiros())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Uses the page count from before the insert. CarregarCavaleiros recounts the
                    // rows and clamps the page afterwards.
                    paginaAtual = (totalPaginas > 0) ? totalPaginas : 1;
                    CarregarCavaleiros();
                }
            }
        }

        private void BtnFecharCavaleiros_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnSincronizarCavaleiros_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second sync from starting while this one is awaited;
            // finally re-enables it on both success and failure.
            btnSincronizarCavaleiros.Enabled = false;

            try
            {
                // The service receives the progress bar and status label so that it can report
                // progress on this form.
                var service = new PrireTro.Services.CavaleirosSyncService(
                    progressBarCavaleiros,
                    lblStatusCavaleiros);

                int total = await service.SincronizarCavaleirosAsync();
                // Because the await resumes on the form's UI context, this reload can touch the
                // grid directly. It runs before the message box, so the grid already shows the
                // synced rows.
                CarregarCavaleiros();

                MessageBox.Show(
                    $"Cavaleiros sincronizados: {total}",
                    "Sincronização concluída",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "Erro na sincronização",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                btnSincronizarCavaleiros.Enabled = true;
            }
        }
    }
}
