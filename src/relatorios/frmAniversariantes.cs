/*
 * Form that picks a month and a temple, then lists the mediums born in that month in the standard
 * document. The constructor fills the months from the current culture. It fills the temples from
 * the database, with an extra first row for all temples. The query compares characters 4–5 of the
 * dd/MM/yyyy birth text with the chosen month.
 */
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using PrireTro.Properties;

namespace PrireTro.src.relatorios
{
    /// <summary>
    /// Os médiuns nascidos no mês escolhido (de um templo ou de todos), um por linha na ordem dos
    /// dias, no documento padrão. A data de nascimento é gravada como texto dd/MM/yyyy.
    /// </summary>
    public class frmAniversariantes : Form
    {
        private Label lblMes;
        private ComboBox cboMes;
        private Label lblTemplo;
        private ComboBox cboTemplo;
        private Button btnGerar;
        private Button btnCancelar;

        public frmAniversariantes()
        {
            InitializeComponent();
            // MonthNames has 13 entries, the last one empty, so only the first 12 are used.
            cboMes.Items.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames.Take(12).ToArray());
            // Month N sits at index N-1, so the current month is selected.
            cboMes.SelectedIndex = DateTime.Today.Month - 1;

            var templos = new DataTable();
            using (var conn = Conexao.ObterConexao())
            using (var adapter = new SQLiteDataAdapter("SELECT id, nome FROM templos ORDER BY nome", conn))
                adapter.Fill(templos);
            // This row gets id 0, which the query reads as "no temple filter" through @templo = 0.
            DataRow todos = templos.NewRow();
            todos["id"] = 0;
            todos["nome"] = "Todos os templos";
            templos.Rows.InsertAt(todos, 0);
            cboTemplo.DisplayMember = "nome";
            cboTemplo.ValueMember = "id";
            cboTemplo.DataSource = templos;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            var linhas = new List<string>();
            using (var conn = Conexao.ObterConexao())
            using (var cmd = new SQLiteCommand("SELECT nome, nascimento FROM mediuns WHERE substr(nascimento, 4, 2) = @mes " +
                                               "AND (@templo = 0 OR templo_atual = @templo) ORDER BY substr(nascimento, 1, 2), nome", conn))
            {
                // For example, March is index 2, which gives "03". It is compared with
                // substr(nascimento, 4, 2) of "dd/MM/yyyy".
                cmd.Parameters.AddWithValue("@mes", (cboMes.SelectedIndex + 1).ToString("00"));
                // Convert.ToInt64 accepts whatever numeric type the DataTable column gave
                // SelectedValue.
                cmd.Parameters.AddWithValue("@templo", Convert.ToInt64(cboTemplo.SelectedValue));
                using (var reader = cmd.ExecuteReader())
                {
                    // Each line reads "dd/MM - nome", using the first five characters of the birth
                    // text. Lines are ordered by day, then by name.
                    while (reader.Read())
                        linhas.Add($"{reader.GetString(1).Substring(0, 5)} - {reader.GetString(0)}");
                }
            }

            // With no rows, the user gets a notice and no PDF is produced.
            if (linhas.Count == 0)
            {
                MessageBox.Show("Nenhum médium encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string titulo = "ANIVERSARIANTES DO MÊS - " + cboMes.Text.ToUpper();
            // Index 0 is the "all temples" row, so a temple name is added only when a specific
            // temple is chosen.
            if (cboTemplo.SelectedIndex > 0)
                titulo += " - " + cboTemplo.Text;
            GeradorDocumentoPadrao.GerarEImprimir(titulo, $"Aniversariantes {cboMes.Text}.pdf", linhas.ToArray());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel as the dialog result.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            lblMes = new Label();
            cboMes = new ComboBox();
            lblTemplo = new Label();
            cboTemplo = new ComboBox();
            btnGerar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            // 
            // lblMes
            // 
            lblMes.AutoSize = true;
            lblMes.BackColor = Color.Transparent;
            lblMes.Location = new Point(12, 9);
            lblMes.Name = "lblMes";
            lblMes.Text = "Mês:";
            // 
            // cboMes
            // 
            cboMes.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMes.Location = new Point(12, 27);
            cboMes.Name = "cboMes";
            cboMes.Size = new Size(255, 23);
            cboMes.TabIndex = 0;
            // 
            // lblTemplo
            // 
            lblTemplo.AutoSize = true;
            lblTemplo.BackColor = Color.Transparent;
            lblTemplo.Location = new Point(12, 56);
            lblTemplo.Name = "lblTemplo";
            lblTemplo.Text = "Templo:";
            // 
            // cboTemplo
            // 
            cboTemplo.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplo.Location = new Point(12, 74);
            cboTemplo.Name = "cboTemplo";
            cboTemplo.Size = new Size(255, 23);
            cboTemplo.TabIndex = 1;
            // 
            // btnGerar
            // 
            btnGerar.BackColor = Color.Chartreuse;
            btnGerar.Location = new Point(273, 26);
            btnGerar.Name = "btnGerar";
            btnGerar.Size = new Size(75, 23);
            btnGerar.TabIndex = 2;
            btnGerar.Text = "Gerar PDF";
            btnGerar.UseVisualStyleBackColor = false;
            btnGerar.Click += btnGerar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.IndianRed;
            btnCancelar.Location = new Point(273, 73);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // frmAniversariantes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(360, 112);
            Controls.Add(lblMes);
            Controls.Add(cboMes);
            Controls.Add(lblTemplo);
            Controls.Add(cboTemplo);
            Controls.Add(btnGerar);
            Controls.Add(btnCancelar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmAniversariantes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aniversariantes do Mês";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
