/*
 * Shows a grid of id/nome rows loaded from a query the caller supplies. Optional Novo and Editar
 * buttons are driven by factory delegates, and AdicionarAcao adds extra action buttons. Each Novo
 * or Editar opens the returned form modally, disposes it and re-runs the query. Escolher reuses
 * the same form with no factories to return one picked id.
 */
using PrireTro.Properties;
using System.Data;
using System.Data.SQLite;
using System.Drawing;

namespace PrireTro
{
    /// <summary>
    /// Lista simples de registros (id e nome) de uma tabela, com Novo e Editar. Serve de escolha
    /// para os formulários que recebem o id do registro. A consulta deve trazer as colunas id e
    /// nome; depois de cada Novo ou Editar a lista é relida.
    /// </summary>
    public class frmListaRegistros : Form
    {
        private readonly string sql;
        private readonly Func<Form> novo;
        private readonly Func<int, string, Form> editar;

        private DataGridView dgvRegistros;
        private FlowLayoutPanel painelBotoes;
        private Button btnNovo;
        private Button btnEditar;
        private Button btnFechar;

        public frmListaRegistros(string titulo, string sql, Func<Form> novo, Func<int, string, Form> editar)
        {
            this.sql = sql;
            this.novo = novo;
            this.editar = editar;

            InitializeComponent();
            Text = titulo;
            // A null factory hides its button, so the list can be read-only.
            btnNovo.Visible = novo != null;
            btnEditar.Visible = editar != null;

            btnNovo.Click += btnNovo_Click;
            btnEditar.Click += btnEditar_Click;
            btnFechar.Click += (s, e) => Close();
            // RowIndex is -1 for the header row, so only double-clicks on data rows open the
            // editor, and only when an editar factory exists.
            dgvRegistros.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && editar != null) btnEditar_Click(s, e); };

            CarregarRegistros();
        }

        /// <summary>Mais um botão, antes de Fechar, que recebe o id do registro selecionado.</summary>
        public void AdicionarAcao(string texto, Action<int> acao)
        {
            var botao = new Button { BackColor = Color.LightSkyBlue, Size = btnEditar.Size, Text = texto, UseVisualStyleBackColor = false };
            botao.Click += (s, e) =>
            {
                if (dgvRegistros.CurrentRow == null)
                    MessageBox.Show("Selecione um registro na lista.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    acao(Convert.ToInt32(dgvRegistros.CurrentRow.Cells["colId"].Value));
            };
            painelBotoes.Controls.Add(botao);
            // The new button is appended after Fechar, so Fechar is moved back to the end. For
            // example, adding Escolher to Novo, Editar, Fechar gives Novo, Editar, Escolher,
            // Fechar.
            painelBotoes.Controls.SetChildIndex(btnFechar, painelBotoes.Controls.Count - 1);
        }

        /// <summary>A lista só para escolher um registro: devolve o id escolhido, ou null.</summary>
        public static int? Escolher(IWin32Window dono, string titulo, string sql)
        {
            int? escolhido = null;
            using (var lista = new frmListaRegistros(titulo, sql, null, null))
            {
                // The action records the id and closes the dialog. Closing with Fechar or the
                // window's close box leaves escolhido null.
                lista.AdicionarAcao("Escolher", id => { escolhido = id; lista.Close(); });
                lista.ShowDialog(dono);
            }
            return escolhido;
        }

        private void CarregarRegistros()
        {
            try
            {
                DataTable dt = new DataTable();
                using (var conn = Conexao.ObterConexao())
                using (var da = new SQLiteDataAdapter(sql, conn))
                {
                    da.Fill(dt);
                }
                // With AutoGenerateColumns off, only colId and colNome appear, bound through
                // DataPropertyName to the id and nome columns. If the query fails, the message
                // appears and the grid keeps its previous rows.
                dgvRegistros.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a lista: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            using (Form form = novo())
            {
                form.ShowDialog(this);
            }
            // The list is reloaded whatever result the dialog returned.
            CarregarRegistros();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvRegistros.CurrentRow == null)
            {
                MessageBox.Show("Selecione um registro na lista.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int id = Convert.ToInt32(dgvRegistros.CurrentRow.Cells["colId"].Value);
            // The hidden colId supplies the id passed to the editor. A null name cell gives null
            // rather than text.
            string nome = dgvRegistros.CurrentRow.Cells["colNome"].Value?.ToString();
            using (Form form = editar(id, nome))
            {
                form.ShowDialog(this);
            }
            CarregarRegistros();
        }

        private void InitializeComponent()
        {
            dgvRegistros = new DataGridView();
            painelBotoes = new FlowLayoutPanel();
            btnNovo = new Button();
            btnEditar = new Button();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // dgvRegistros
            // 
            dgvRegistros.AllowUserToAddRows = false;
            dgvRegistros.AutoGenerateColumns = false;
            dgvRegistros.Dock = DockStyle.Fill;
            dgvRegistros.MultiSelect = false;
            dgvRegistros.Name = "dgvRegistros";
            dgvRegistros.ReadOnly = true;
            dgvRegistros.RowHeadersVisible = false;
            dgvRegistros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRegistros.Columns.Add(new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "id", HeaderText = "Id", Visible = false });
            dgvRegistros.Columns.Add(new DataGridViewTextBoxColumn { Name = "colNome", DataPropertyName = "nome", HeaderText = "Nome", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // 
            // painelBotoes
            // 
            painelBotoes.BackColor = Color.Transparent;
            painelBotoes.Dock = DockStyle.Bottom;
            painelBotoes.Height = 40;
            painelBotoes.Name = "painelBotoes";
            painelBotoes.Controls.Add(btnNovo);
            painelBotoes.Controls.Add(btnEditar);
            painelBotoes.Controls.Add(btnFechar);
            // 
            // btnNovo
            // 
            btnNovo.BackColor = Color.Chartreuse;
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(90, 27);
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = false;
            // 
            // btnEditar
            // 
            btnEditar.BackColor = Color.Gold;
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(90, 27);
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = false;
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.IndianRed;
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(90, 27);
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            // 
            // frmListaRegistros
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(460, 380);
            Controls.Add(dgvRegistros);
            Controls.Add(painelBotoes);
            Name = "frmListaRegistros";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
