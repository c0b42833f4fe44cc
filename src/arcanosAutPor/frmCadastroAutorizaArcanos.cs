/*
 * Shows a WinForms dialog that adds or edits one row of the SQLite table arcanosautpor, which
 * holds a single "autorizou" name. The parameterless constructor opens the dialog in insert mode.
 * The int constructor stores the id and reads that row at once, so saving then issues an UPDATE.
 * Saving checks the trimmed name, writes it through a connection from Conexao.ObterConexao, and
 * closes with DialogResult OK. Cancelling or a failed load ends with Cancel.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;

namespace PrireTro.src.arcanosAutPor
{
    public class frmCadastroAutorizaArcanos : Form
    {
        /// <summary>
        /// Null selects INSERT when saving; only the int constructor sets it, which switches saving
        /// to UPDATE for that id.
        /// </summary>
        private int? idEdicao = null;

        private IContainer components;
        private TextBox txtGenero;
        private Label lblGenero;
        private Label lblTitulo;
        /// <summary>
        /// Hidden; it only echoes the loaded id, and saving reads idEdicao rather than this box.
        /// </summary>
        private TextBox txtId;
        private Button btnCancelar;
        private Button btnSalvarAutArcanos;
        private PictureBox picImagemDevas;
        private TextBox txtAutorizaArcanos;
        private Label lblNomeGuia;

        public frmCadastroAutorizaArcanos()
        {
            InitializeComponent();
        }

        public frmCadastroAutorizaArcanos(int id) : this()
        {
            this.idEdicao = id;
            // Loading runs inside the constructor, before the form is shown, so a missing record
            // or load error closes the form as soon as it loads; callers should check
            // DialogResult for Cancel.
            CarregarDadosEdicao();
        }

        private void CarregarDadosEdicao()
        {
            try
            {
                using (var conn = Conexao.ObterConexao())
                {
                    string query = "SELECT id, autorizou FROM arcanosautpor WHERE id = @id";

                    using (var cmd = new SQLiteCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@id", idEdicao);

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                txtId.Text = reader["id"].ToString();
                                txtAutorizaArcanos.Text = reader["autorizou"].ToString();
                            }
                            else
                            {
                                MessageBox.Show("Registro não encontrado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.DialogResult = DialogResult.Cancel;
                                // Close is deferred to the Load event because the form has not
                                // been shown yet while the constructor runs.
                                this.Load += (s, e) => this.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar dados para Edição: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                this.Load += (s, e) => this.Close();
            }
        }

        private void btnSalvarAutArcanos_Click(object sender, EventArgs e)
        {
            // The trimmed value is what gets stored, so "  Ana " is saved as "Ana" and a
            // whitespace-only entry becomes empty and is rejected below.
            string nome = txtAutorizaArcanos.Text.Trim();

            // Validação simples
            if (string.IsNullOrWhiteSpace(nome))
            {
                MessageBox.Show("Por favor, informe o nome de quem autoriza.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAutorizaArcanos.Focus();
                return;
            }

            try
            {
                using (SQLiteConnection conn = Conexao.ObterConexao())
                {
                    SQLiteCommand cmd;

                    if (idEdicao.HasValue)
                    {
                        // MODO ALTERAÇÃO (UPDATE)
                        string queryUpdate = "UPDATE arcanosautpor SET autorizou = @autorizou WHERE id = @id";
                        cmd = new SQLiteCommand(queryUpdate, conn);
                        cmd.Parameters.AddWithValue("@id", idEdicao);
                    }
                    else
                    {
                        // MODO INCLUSÃO (INSERT)
                        string queryInsert = "INSERT INTO arcanosautpor (autorizou) VALUES (@autorizou)";
                        cmd = new SQLiteCommand(queryInsert, conn);
                    }

                    // Added after the branch because both the UPDATE and the INSERT statements use
                    // @autorizou; named parameters make the order against @id irrelevant.
                    cmd.Parameters.AddWithValue("@autorizou", nome);
                    cmd.ExecuteNonQuery();
                }

                // Set before the message box so the caller sees OK. On an exception this line is
                // skipped, and the form stays open so the user can retry.
                this.DialogResult = DialogResult.OK;
                MessageBox.Show("Dados salvos com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar dados: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelarAutArcanos_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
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
        /// TabIndex 0 on the name box, then Salvar and Cancelar, puts initial focus and tab order
        /// on the only editable field.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCadastroAutorizaArcanos));
            lblTitulo = new Label();
            txtId = new TextBox();
            btnCancelar = new Button();
            btnSalvarAutArcanos = new Button();
            picImagemDevas = new PictureBox();
            txtAutorizaArcanos = new TextBox();
            lblNomeGuia = new Label();
            ((System.ComponentModel.ISupportInitialize)picImagemDevas).BeginInit();
            SuspendLayout();
            // 
            // lblNomeGuia
            // 
            lblNomeGuia.AutoSize = true;
            lblNomeGuia.BackColor = Color.Transparent;
            lblNomeGuia.Location = new Point(147, 58);
            lblNomeGuia.Name = "lblNomeGuia";
            lblNomeGuia.Size = new Size(43, 15);
            lblNomeGuia.TabIndex = 4;
            lblNomeGuia.Text = "Nome:";
            // 
            // txtAutorizaArcanos
            // 
            txtAutorizaArcanos.Location = new Point(147, 76);
            txtAutorizaArcanos.Name = "txtAutorizaArcanos";
            txtAutorizaArcanos.Size = new Size(293, 23);
            txtAutorizaArcanos.TabIndex = 0;

            // 
            // btnSalvarAutArcanos
            // 
            btnSalvarAutArcanos.BackColor = Color.Green;
            btnSalvarAutArcanos.ForeColor = Color.White;
            btnSalvarAutArcanos.Location = new Point(147, 140);
            btnSalvarAutArcanos.Name = "btnSalvarAutArcanos";
            btnSalvarAutArcanos.Size = new Size(75, 23);
            btnSalvarAutArcanos.TabIndex = 1;
            btnSalvarAutArcanos.Text = "Salvar";
            btnSalvarAutArcanos.UseVisualStyleBackColor = false;
            btnSalvarAutArcanos.Click += btnSalvarAutArcanos_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.Red;
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Location = new Point(365, 140);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelarAutArcanos_Click;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Blue;
            lblTitulo.Location = new Point(147, 12);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(293, 23);
            lblTitulo.TabIndex = 3;
            lblTitulo.Text = "Casa Estrela - Autoriza Arcanos";
            // 
            // txtId
            // 
            txtId.Location = new Point(135, 24);
            txtId.Name = "txtId";
            txtId.Size = new Size(71, 23);
            txtId.TabIndex = 5;
            txtId.Text = "Id - Oculto";
            txtId.Visible = false;
            // 
            // picImagemDevas
            // 
            picImagemDevas.Image = Properties.Resources.ministros;
            picImagemDevas.Location = new Point(12, 12);
            picImagemDevas.Name = "picImagemDevas";
            picImagemDevas.Size = new Size(117, 151);
            picImagemDevas.SizeMode = PictureBoxSizeMode.StretchImage;
            picImagemDevas.TabIndex = 102;
            picImagemDevas.TabStop = false;
            // 
            // frmCadastroAutorizaArcanos
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(460, 179);
            Controls.Add(lblTitulo);
            Controls.Add(txtId);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvarAutArcanos);
            Controls.Add(picImagemDevas);
            Controls.Add(txtAutorizaArcanos);
            Controls.Add(lblNomeGuia);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmCadastroAutorizaArcanos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Casa Estrela - Autoriza consagrar Arcanos";
            ((System.ComponentModel.ISupportInitialize)picImagemDevas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
