/*
 * Provides a dialog for adding or editing a commander row in the orixas table, with its full name,
 * its display name and an active flag. The parameterless constructor opens an empty form for a new
 * record, while the id constructor keeps the id in a hidden box and fills the fields from the
 * database. Saving checks both names, then runs either an INSERT or an UPDATE through
 * Conexao.ObterConexao. The outcome reaches the caller through DialogResult before the form
 * closes.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.escalas
{
    public class frmCadastroCmt : Form
    {
        /// <summary>
        /// Set to true only by the id constructor and false otherwise; BtnSalvar_Click reads it to
        /// choose between UPDATE and INSERT.
        /// </summary>
        private bool isEdicao;
        private System.ComponentModel.IContainer components;
        private Button btnCancelar;
        private Button btnSalvar;
        private PictureBox picImagemCmt;
        private CheckBox chkAtivo;
        private TextBox txtNomeCompleto;
        private Label lblNomeCompleto;
        private Label lblTitulo;
        private Label lblNomeExibicao;
        private TextBox txtNomeExibicao;
        /// <summary>
        /// Hidden box holding the record id in edit mode; AtualizarComandante reads the id back
        /// from its text.
        /// </summary>
        private TextBox txtId;

        /// <summary>
        /// Opens in new-record mode, with the active box checked by default.
        /// </summary>
        public frmCadastroCmt()
        {
            // Must run before the handlers are attached, because it is what creates the buttons.
            InitializeComponent();
            this.Text = "Cadastro de Novo Comandante (Orixá)";
            chkAtivo.Checked = true;

            // Registro explícito dos eventos (Padronizado)
            btnSalvar.Click += BtnSalvar_Click;
            btnCancelar.Click += BtnCancelar_Click;
        }

        /// <summary>
        /// Opens in edit mode and loads the stored values for the given id into the fields.
        /// </summary>
        public frmCadastroCmt(int idComandante)
        {
            InitializeComponent();
            this.Text = $"Editar Comandante (ID: {idComandante})";
            isEdicao = true;
            txtId.Text = idComandante.ToString();

            // Registro explícito dos eventos (Padronizado)
            btnSalvar.Click += BtnSalvar_Click;
            btnCancelar.Click += BtnCancelar_Click;

            CarregarDadosComandante(idComandante);
        }

        /// <summary>
        /// Fills the fields from the row with this id; if the row is missing or the read fails, it
        /// shows an error and sets DialogResult to Cancel.
        /// </summary>
        private void CarregarDadosComandante(int id)
        {
            try
            {
                string sql = "SELECT nome_completo, nome_exibicao, ativo FROM orixas WHERE id = @id";
                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtNomeCompleto.Text = dr["nome_completo"].ToString()!;
                            txtNomeExibicao.Text = dr["nome_exibicao"].ToString()!;
                            // Only a stored value of 1 checks the box, so 0 or any other number
                            // leaves it unchecked; a NULL makes Convert throw and lands in the
                            // catch below.
                            chkAtivo.Checked = Convert.ToInt32(dr["ativo"]) == 1;
                        }
                        else
                        {
                            MessageBox.Show("Registro não encontrado para edição.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar dados: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void BtnCancelar_Click(object? sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BtnSalvar_Click(object? sender, EventArgs e)
        {
            // Rejects a name that is empty or only whitespace; focus always goes to the full-name
            // box, even when only the display name is blank.
            if (string.IsNullOrWhiteSpace(txtNomeCompleto.Text) || string.IsNullOrWhiteSpace(txtNomeExibicao.Text))
            {
                MessageBox.Show("Os campos 'Nome Completo' e 'Nome na Exibição' são obrigatórios.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeCompleto.Focus();
                return;
            }

            // Database errors from either path are shown here and the form stays open, so the user
            // can retry.
            try
            {
                if (isEdicao)
                    AtualizarComandante();
                else
                    SalvarNovoComandante();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar registro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SalvarNovoComandante()
        {
            string sql = "INSERT INTO orixas (nome_completo, nome_exibicao, ativo, data_criacao) VALUES (@nome_completo, @nome_exibicao, @ativo, @data_criacao)";
            using (SQLiteConnection conn = Conexao.ObterConexao())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@nome_completo", txtNomeCompleto.Text.Trim());
                cmd.Parameters.AddWithValue("@nome_exibicao", txtNomeExibicao.Text.Trim());
                cmd.Parameters.AddWithValue("@ativo", chkAtivo.Checked ? 1 : 0);
                // Stored as text in local time, in the form year-month-day hour:minute:second with
                // a 24-hour clock.
                cmd.Parameters.AddWithValue("@data_criacao", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.ExecuteNonQuery();

                // OK tells the caller that a row was inserted.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void AtualizarComandante()
        {
            // Throws FormatException if txtId does not hold an integer; the exception is caught in
            // BtnSalvar_Click.
            int id = Convert.ToInt32(txtId.Text);
            string sql = "UPDATE orixas SET nome_completo = @nome_completo, nome_exibicao = @nome_exibicao, ativo = @ativo WHERE id = @id";
            using (SQLiteConnection conn = Conexao.ObterConexao())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@nome_completo", txtNomeCompleto.Text.Trim());
                cmd.Parameters.AddWithValue("@nome_exibicao", txtNomeExibicao.Text.Trim());
                cmd.Parameters.AddWithValue("@ativo", chkAtivo.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@id", id);
                // Zero affected rows means no row has this id anymore, so the result is Cancel;
                // the form closes in both cases.
                if (cmd.ExecuteNonQuery() > 0)
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls; the tab order runs full name, display name, Ativo,
        /// Salvar, Cancelar, and txtId stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastroCmt));
            btnCancelar = new Button();
            btnSalvar = new Button();
            picImagemCmt = new PictureBox();
            chkAtivo = new CheckBox();
            txtNomeCompleto = new TextBox();
            lblNomeCompleto = new Label();
            lblTitulo = new Label();
            lblNomeExibicao = new Label();
            txtNomeExibicao = new TextBox();
            txtId = new TextBox();
            ((System.ComponentModel.ISupportInitialize)picImagemCmt).BeginInit();
            SuspendLayout();
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.Red;
            btnCancelar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Location = new Point(344, 161);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 4;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // btnSalvar
            // 
            btnSalvar.BackColor = Color.Green;
            btnSalvar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnSalvar.ForeColor = Color.White;
            btnSalvar.Location = new Point(14, 161);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(75, 23);
            btnSalvar.TabIndex = 3;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = false;
            // 
            // picImagemCmt
            // 
            picImagemCmt.BackColor = Color.Transparent;
            picImagemCmt.Image = Properties.Resources.logocadger;
            picImagemCmt.Location = new Point(14, 14);
            picImagemCmt.Name = "picImagemCmt";
            picImagemCmt.Size = new Size(102, 47);
            picImagemCmt.SizeMode = PictureBoxSizeMode.AutoSize;
            picImagemCmt.TabIndex = 73;
            picImagemCmt.TabStop = false;
            // 
            // chkAtivo
            // 
            chkAtivo.AutoSize = true;
            chkAtivo.BackColor = Color.Transparent;
            chkAtivo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            chkAtivo.Location = new Point(365, 116);
            chkAtivo.Name = "chkAtivo";
            chkAtivo.Size = new Size(56, 19);
            chkAtivo.TabIndex = 2;
            chkAtivo.Text = "Ativo";
            chkAtivo.UseVisualStyleBackColor = false;
            // 
            // txtNomeCompleto
            // 
            txtNomeCompleto.Location = new Point(123, 76);
            txtNomeCompleto.Name = "txtNomeCompleto";
            txtNomeCompleto.Size = new Size(296, 23);
            txtNomeCompleto.TabIndex = 0;
            // 
            // lblNomeCompleto
            // 
            lblNomeCompleto.AutoSize = true;
            lblNomeCompleto.BackColor = Color.Transparent;
            lblNomeCompleto.BorderStyle = BorderStyle.Fixed3D;
            lblNomeCompleto.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNomeCompleto.Location = new Point(15, 80);
            lblNomeCompleto.Name = "lblNomeCompleto";
            lblNomeCompleto.Size = new Size(106, 17);
            lblNomeCompleto.TabIndex = 7;
            lblNomeCompleto.Text = "Nome: Completo:";
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Black;
            lblTitulo.Location = new Point(129, 26);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(296, 23);
            lblTitulo.TabIndex = 5;
            lblTitulo.Text = "REGISTRO DE MESTRE COMANDANTE";
            lblTitulo.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblNomeExibicao
            // 
            lblNomeExibicao.AutoSize = true;
            lblNomeExibicao.BackColor = Color.Transparent;
            lblNomeExibicao.BorderStyle = BorderStyle.Fixed3D;
            lblNomeExibicao.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNomeExibicao.Location = new Point(15, 118);
            lblNomeExibicao.Name = "lblNomeExibicao";
            lblNomeExibicao.Size = new Size(97, 17);
            lblNomeExibicao.TabIndex = 8;
            lblNomeExibicao.Text = "Nome: na Escala";
            // 
            // txtNomeExibicao
            // 
            txtNomeExibicao.Location = new Point(123, 114);
            txtNomeExibicao.Name = "txtNomeExibicao";
            txtNomeExibicao.Size = new Size(217, 23);
            txtNomeExibicao.TabIndex = 1;
            // 
            // txtId
            // 
            txtId.BackColor = Color.PeachPuff;
            txtId.Location = new Point(12, 54);
            txtId.Name = "txtId";
            txtId.Size = new Size(36, 23);
            txtId.TabIndex = 6;
            txtId.Visible = false;
            // 
            // frmCadastroCmt
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(447, 202);
            Controls.Add(lblTitulo);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(picImagemCmt);
            Controls.Add(chkAtivo);
            Controls.Add(txtNomeExibicao);
            Controls.Add(lblNomeExibicao);
            Controls.Add(txtId);
            Controls.Add(txtNomeCompleto);
            Controls.Add(lblNomeCompleto);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmCadastroCmt";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Templo Modelo - Cadastro de Comandante";
            ((System.ComponentModel.ISupportInitialize)picImagemCmt).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
