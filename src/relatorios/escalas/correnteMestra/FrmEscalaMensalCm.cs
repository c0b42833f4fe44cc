/*
 * Builds a month's duty roster for the Corrente Mestra. The constructor loads temples, month names
 * and active orixás, selects the current year (clamped) and month, and fills one grid row per day.
 * Changing the year or month rebuilds the rows and drops any choices. On Gerar PDF, the grid is
 * committed, read back into EscalaDia objects by matching names to orixasAtivas, and saved to
 * escala_cm in one transaction that replaces that temple's month. Only when the save succeeds are
 * the roster and the non-blank event lines passed to GeradorEscalaMensalCm.
 */
using PrireTro.Properties;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;

namespace PrireTro.src.relatorios.escalas.correnteMestra
{
    /// <summary>Um registro da tabela orixas, como a escala o mostra.</summary>
    public class Orixa
    {
        public int Id { get; set; }
        public string NomeExibicao { get; set; }
    }

    /// <summary>
    /// Escala mensal da Corrente Mestra: templo, ano e mês; um dia por linha com três orixás ativos
    /// (o dia de lua cheia marcado) e os eventos especiais, uma linha "Nome: data" cada. Gerar PDF
    /// grava a escala do mês (tabela escala_cm, que a estatística conta) e chama GeradorEscalaMensalCm.
    /// </summary>
    public class FrmEscalaMensalCm : Form
    {
        /// <summary>Um dia da escala; orixá null sai "Vago" no PDF.</summary>
        public class EscalaDia
        {
            public DateTime Data { get; set; }
            public Orixa Orixa1 { get; set; }
            public Orixa Orixa2 { get; set; }
            public Orixa Orixa3 { get; set; }
        }

        // As escolhas de cada dia são os nomes (o Mono guarda na célula o texto escolhido, não o
        // objeto); "Vago", o primeiro, desfaz uma escolha.
        private readonly List<Orixa> orixasAtivas = new List<Orixa>();

        private System.ComponentModel.IContainer? components = null;
        private ComboBox cmbTemplo;
        private NumericUpDown numAno;
        private ComboBox cmbMes;
        private DataGridView dgvEscala;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colLua;
        private DataGridViewComboBoxColumn colOrixa1;
        private DataGridViewComboBoxColumn colOrixa2;
        private DataGridViewComboBoxColumn colOrixa3;
        private Label lblEventos;
        private TextBox txtEventos;
        private Button btnGerarPdf;
        private Button btnFechar;

        public FrmEscalaMensalCm()
        {
            InitializeComponent();
            // The out value is discarded. The combo shows each item's Nome, and btnGerarPdf
            // accepts only items that are TemploInfo.
            cmbTemplo.DataSource = TemplosDAO.ObterTodosComMinistro(out _);
            cmbTemplo.DisplayMember = "Nome";
            // MonthNames has 13 entries, the last one empty, so Take(12) keeps the real months and
            // SelectedIndex 0 to 11 maps to months 1 to 12.
            cmbMes.Items.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames.Take(12).Select(m => m.ToUpper()).ToArray());
            CarregarOrixas();

            // Clamps today's year into the spinner's 2025 to 2050 range, because setting Value
            // outside Minimum or Maximum throws. For example, in 2060 the spinner shows 2050.
            numAno.Value = Math.Min(Math.Max(DateTime.Today.Year, numAno.Minimum), numAno.Maximum);
            cmbMes.SelectedIndex = DateTime.Today.Month - 1;
            // The grid is filled once here, before the change handlers are attached, so setting
            // the year and month above does not rebuild it.
            CarregarDias();

            // Any year or month change clears every row, so orixá choices already made in the grid
            // are lost.
            numAno.ValueChanged += (s, e) => CarregarDias();
            cmbMes.SelectedIndexChanged += (s, e) => CarregarDias();
            btnGerarPdf.Click += btnGerarPdf_Click;
            btnFechar.Click += (s, e) => Close();
        }

        private void CarregarOrixas()
        {
            using (SQLiteConnection conn = Conexao.ObterConexao())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT id, nome_exibicao FROM orixas WHERE ativo = 1 ORDER BY nome_exibicao", conn))
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    orixasAtivas.Add(new Orixa { Id = dr.GetInt32(0), NomeExibicao = dr["nome_exibicao"].ToString() });
            }
            // All three columns get the same list: "Vago" first, then the names in the query's
            // alphabetical order. If two orixás share a display name, the lookup in MontarEscala
            // always resolves to the first.
            foreach (var coluna in new[] { colOrixa1, colOrixa2, colOrixa3 })
                coluna.Items.AddRange(new[] { "Vago" }.Concat(orixasAtivas.Select(o => o.NomeExibicao)).ToArray());
        }

        // Uma linha por dia do mês (a data no Tag da linha); o dia de LuasCheias leva "Lua cheia".
        private void CarregarDias()
        {
            // SelectedIndex + 1 turns the combo index into a calendar month. luaCheia is compared
            // to each day with ==, so it must have no time part for its row to be marked.
            int ano = (int)numAno.Value, mes = cmbMes.SelectedIndex + 1;
            DateTime luaCheia = LuasCheias.ObterLuaCheia(ano, mes);
            dgvEscala.Rows.Clear();
            // Walks from day 1 until AddDays crosses into the next month. For example, February
            // 2028 is a leap month and yields 29 rows.
            for (DateTime dia = new DateTime(ano, mes, 1); dia.Month == mes; dia = dia.AddDays(1))
            {
                // Rows.Add returns the new row's index, which is used to fetch the row. The "dd/MM
                // ddd" text is for display only; Tag keeps the real date for MontarEscala.
                DataGridViewRow linha = dgvEscala.Rows[dgvEscala.Rows.Add(dia.ToString("dd/MM ddd"), dia == luaCheia ? "Lua cheia" : "")];
                linha.Tag = dia;
                if (dia == luaCheia)
                    linha.DefaultCellStyle.BackColor = Color.LightYellow;
            }
        }

        private List<EscalaDia> MontarEscala()
        {
            // Maps a cell's text back to an orixá by display name. "Vago", an empty cell or a name
            // not in orixasAtivas gives null, which SalvarEscala stores as NULL.
            Orixa Escolhido(DataGridViewRow linha, DataGridViewColumn coluna) =>
                orixasAtivas.FirstOrDefault(o => o.NomeExibicao == linha.Cells[coluna.Index].Value as string);

            // Reads the rows in grid order and casts each Tag to DateTime, which relies on every
            // row having come from CarregarDias.
            return dgvEscala.Rows.Cast<DataGridViewRow>().Select(linha => new EscalaDia
            {
                Data = (DateTime)linha.Tag,
                Orixa1 = Escolhido(linha, colOrixa1),
                Orixa2 = Escolhido(linha, colOrixa2),
                Orixa3 = Escolhido(linha, colOrixa3)
            }).ToList();
        }

        private void btnGerarPdf_Click(object sender, EventArgs e)
        {
            // With no temple selected, the method warns and returns before anything is read, saved
            // or generated.
            if (!(cmbTemplo.SelectedItem is TemploInfo templo))
            {
                MessageBox.Show("Por favor, selecione o Templo!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // EndEdit commits a combo cell still being edited, so a choice made just before the
            // click is included in the roster.
            dgvEscala.EndEdit();
            int ano = (int)numAno.Value, mes = cmbMes.SelectedIndex + 1;
            List<EscalaDia> escala = MontarEscala();
            // A failed save shows the error and returns, so no PDF is generated for a roster that
            // was not stored.
            try
            {
                SalvarEscala(templo.Id, ano, mes, escala);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gravar a escala: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Drops blank and whitespace-only lines from the events box. The rest pass as typed,
            // with no check of the "Nome: data" form.
            List<string> eventos = txtEventos.Lines.Where(l => !string.IsNullOrWhiteSpace(l)).ToList();
            GeradorEscalaMensalCm.GerarEImprimir(escala, ano, mes, eventos, templo.Id);
            // The confirmation appears after GerarEImprimir returns and names the current user's
            // Documents folder.
            MessageBox.Show($"Escala gravada. O PDF da escala é gerado na pasta {Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)}.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Substitui a escala gravada do mesmo templo e mês.
        private static void SalvarEscala(int temploId, int ano, int mes, List<EscalaDia> escala)
        {
            // The delete and every insert share one transaction, committed only after the last
            // row. An exception disposes the transaction uncommitted, which rolls it back and
            // leaves the previously stored month untouched.
            using (SQLiteConnection conn = Conexao.ObterConexao())
            using (SQLiteTransaction transacao = conn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM escala_cm WHERE templo_id = @templo AND data LIKE @mes", conn, transacao))
                {
                    cmd.Parameters.AddWithValue("@templo", temploId);
                    // Dates are stored as yyyy-MM-dd text, so this pattern matches exactly one
                    // month. For example, temple 3 in March 2026 deletes rows matching
                    // "2026-03-%".
                    cmd.Parameters.AddWithValue("@mes", $"{ano:D4}-{mes:D2}-%");
                    cmd.ExecuteNonQuery();
                }
                foreach (EscalaDia dia in escala)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO escala_cm (templo_id, data, orixa1, orixa2, orixa3) VALUES (@templo, @data, @orixa1, @orixa2, @orixa3)", conn, transacao))
                    {
                        cmd.Parameters.AddWithValue("@templo", temploId);
                        cmd.Parameters.AddWithValue("@data", dia.Data.ToString("yyyy-MM-dd"));
                        // A Vago day has a null orixá, so ?. yields null and ?? stores DBNull. The
                        // object cast lets an int and DBNull share one expression.
                        cmd.Parameters.AddWithValue("@orixa1", (object)dia.Orixa1?.Id ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@orixa2", (object)dia.Orixa2?.Id ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@orixa3", (object)dia.Orixa3?.Id ?? DBNull.Value);
                        cmd.ExecuteNonQuery();
                    }
                }
                transacao.Commit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowUserToAddRows and AllowUserToDeleteRows are false, so the grid only ever holds the
        /// rows CarregarDias creates, each with a date Tag.
        /// </summary>
        private void InitializeComponent()
        {
            cmbTemplo = new ComboBox();
            numAno = new NumericUpDown();
            cmbMes = new ComboBox();
            dgvEscala = new DataGridView();
            colData = new DataGridViewTextBoxColumn();
            colLua = new DataGridViewTextBoxColumn();
            colOrixa1 = new DataGridViewComboBoxColumn();
            colOrixa2 = new DataGridViewComboBoxColumn();
            colOrixa3 = new DataGridViewComboBoxColumn();
            lblEventos = new Label();
            txtEventos = new TextBox();
            btnGerarPdf = new Button();
            btnFechar = new Button();
            ((System.ComponentModel.ISupportInitialize)numAno).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvEscala).BeginInit();
            SuspendLayout();
            // 
            // cmbTemplo
            // 
            cmbTemplo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTemplo.Location = new Point(12, 12);
            cmbTemplo.Name = "cmbTemplo";
            cmbTemplo.Size = new Size(330, 23);
            cmbTemplo.TabIndex = 0;
            // 
            // numAno
            // 
            numAno.Location = new Point(352, 12);
            numAno.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            numAno.Minimum = new decimal(new int[] { 2025, 0, 0, 0 });
            numAno.Name = "numAno";
            numAno.Size = new Size(70, 23);
            numAno.TabIndex = 1;
            // 
            // cmbMes
            // 
            cmbMes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMes.Location = new Point(432, 12);
            cmbMes.Name = "cmbMes";
            cmbMes.Size = new Size(140, 23);
            cmbMes.TabIndex = 2;
            // 
            // dgvEscala
            // 
            dgvEscala.AllowUserToAddRows = false;
            dgvEscala.AllowUserToDeleteRows = false;
            dgvEscala.Columns.AddRange(new DataGridViewColumn[] { colData, colLua, colOrixa1, colOrixa2, colOrixa3 });
            dgvEscala.Location = new Point(12, 45);
            dgvEscala.Name = "dgvEscala";
            dgvEscala.RowHeadersVisible = false;
            dgvEscala.Size = new Size(620, 420);
            dgvEscala.TabIndex = 3;
            // 
            // colData, colLua, colOrixa1..3
            // 
            colData.HeaderText = "Data";
            colData.Name = "colData";
            colData.ReadOnly = true;
            colData.Width = 90;
            colLua.HeaderText = "Lua";
            colLua.Name = "colLua";
            colLua.ReadOnly = true;
            colLua.Width = 80;
            colOrixa1.HeaderText = "1º Orixá";
            colOrixa1.Name = "colOrixa1";
            colOrixa1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colOrixa2.HeaderText = "2º Orixá";
            colOrixa2.Name = "colOrixa2";
            colOrixa2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colOrixa3.HeaderText = "3º Orixá";
            colOrixa3.Name = "colOrixa3";
            colOrixa3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // lblEventos
            // 
            lblEventos.AutoSize = true;
            lblEventos.BackColor = Color.Transparent;
            lblEventos.Location = new Point(12, 472);
            lblEventos.Name = "lblEventos";
            lblEventos.Text = "Eventos especiais (um por linha - Nome: data ou período):";
            // 
            // txtEventos
            // 
            txtEventos.Location = new Point(12, 492);
            txtEventos.Multiline = true;
            txtEventos.Name = "txtEventos";
            txtEventos.ScrollBars = ScrollBars.Vertical;
            txtEventos.Size = new Size(620, 90);
            txtEventos.TabIndex = 4;
            // 
            // btnGerarPdf
            // 
            btnGerarPdf.BackColor = Color.Chartreuse;
            btnGerarPdf.Location = new Point(432, 592);
            btnGerarPdf.Name = "btnGerarPdf";
            btnGerarPdf.Size = new Size(95, 27);
            btnGerarPdf.TabIndex = 5;
            btnGerarPdf.Text = "Gerar PDF";
            btnGerarPdf.UseVisualStyleBackColor = false;
            // 
            // btnFechar
            // 
            btnFechar.BackColor = Color.IndianRed;
            btnFechar.Location = new Point(537, 592);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(95, 27);
            btnFechar.TabIndex = 6;
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            // 
            // FrmEscalaMensalCm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(644, 630);
            Controls.Add(cmbTemplo);
            Controls.Add(numAno);
            Controls.Add(cmbMes);
            Controls.Add(dgvEscala);
            Controls.Add(lblEventos);
            Controls.Add(txtEventos);
            Controls.Add(btnGerarPdf);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            Name = "FrmEscalaMensalCm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Escala Mensal - Corrente Mestra / Retiros";
            ((System.ComponentModel.ISupportInitialize)numAno).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvEscala).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
