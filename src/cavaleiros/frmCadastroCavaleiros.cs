/*
 * A fixed-size dialog with a name box and a two-choice mediunidade list. Salvar checks the name,
 * inserts one row through a connection from Conexao and closes with OK; Cancelar closes with
 * Cancel.
 */
using PrireTro.Properties;
using System.Data.SQLite;
using System.Drawing;

namespace PrireTro.src.cavaleiros
{
    /// <summary>
    /// Modal dialog that adds one row to cavaleiros (name and mediunidade) and closes with
    /// DialogResult.OK after the INSERT.
    /// </summary>
    public class frmCadastroCavaleiros : Form
    {
        private Label lblCavaleiro;
        private Label lblMediunidade;
        private TextBox txtCavaleiro;
        private ComboBox cbBoxMediunidade;
        private Button btnSalvar;
        private Button btnCancelar;

        public frmCadastroCavaleiros()
        {
            InitializeComponent();

            btnSalvar.Click += btnSalvar_Click;
            btnCancelar.Click += btnCancelar_Click;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string nome = txtCavaleiro.Text.Trim();

            // The name was trimmed above, so a name made only of spaces is refused here and focus
            // goes back to the box.
            if (string.IsNullOrWhiteSpace(nome))
            {
                MessageBox.Show("Por favor, informe o nome do cavaleiro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCavaleiro.Focus();
                return;
            }

            try
            {
                // The id is left to the database. The mediunidade saved is the selected item's
                // text, Apará or Doutrinador(a).
                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO cavaleiros (cavaleiro, mediunidade) VALUES (@cavaleiro, @mediunidade)", conn))
                {
                    cmd.Parameters.AddWithValue("@cavaleiro", nome);
                    cmd.Parameters.AddWithValue("@mediunidade", cbBoxMediunidade.Text);
                    cmd.ExecuteNonQuery();
                }

                // DialogResult is set before the message box, so the caller sees OK once Close
                // runs.
                this.DialogResult = DialogResult.OK;
                MessageBox.Show("Dados salvos com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the entered values, so the user can try
                // again.
                MessageBox.Show("Erro ao salvar dados: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            lblCavaleiro = new Label();
            lblMediunidade = new Label();
            txtCavaleiro = new TextBox();
            cbBoxMediunidade = new ComboBox();
            btnSalvar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            // 
            // lblCavaleiro
            // 
            lblCavaleiro.AutoSize = true;
            lblCavaleiro.BackColor = Color.Transparent;
            lblCavaleiro.Location = new Point(12, 26);
            lblCavaleiro.Name = "lblCavaleiro";
            lblCavaleiro.Text = "Cavaleiro:";
            // 
            // lblMediunidade
            // 
            lblMediunidade.AutoSize = true;
            lblMediunidade.BackColor = Color.Transparent;
            lblMediunidade.Location = new Point(12, 55);
            lblMediunidade.Name = "lblMediunidade";
            lblMediunidade.Text = "Mediunidade:";
            // 
            // txtCavaleiro
            // 
            txtCavaleiro.Location = new Point(100, 23);
            txtCavaleiro.Name = "txtCavaleiro";
            txtCavaleiro.Size = new Size(174, 23);
            txtCavaleiro.TabIndex = 0;
            // 
            // cbBoxMediunidade
            // 
            cbBoxMediunidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoxMediunidade.Items.AddRange(new object[] { "Apará", "Doutrinador(a)" });
            cbBoxMediunidade.Location = new Point(100, 52);
            cbBoxMediunidade.Name = "cbBoxMediunidade";
            cbBoxMediunidade.Size = new Size(174, 23);
            cbBoxMediunidade.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.BackColor = Color.Chartreuse;
            btnSalvar.Location = new Point(280, 22);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(75, 23);
            btnSalvar.TabIndex = 2;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.IndianRed;
            btnCancelar.Location = new Point(280, 51);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // frmCadastroCavaleiros
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(382, 100);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(cbBoxMediunidade);
            Controls.Add(txtCavaleiro);
            Controls.Add(lblMediunidade);
            Controls.Add(lblCavaleiro);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmCadastroCavaleiros";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastrar Cavaleiro";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
