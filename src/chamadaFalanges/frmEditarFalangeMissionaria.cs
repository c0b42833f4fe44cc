/*
 * Modal editing dialog for one row of the falange_missionaria table, chosen by the id passed to
 * the constructor. The constructor builds the controls, reads that row into the text boxes, and
 * loads a PNG named after the row's ordem value into the picture box. The user can edit three
 * fields (primeira, adj_apoio, adj_apoio_emissao); the other fields are read-only. Saving is
 * allowed only when UsuarioLogado.Nivel is "Administrador". A save writes those three trimmed
 * values back by id and closes the dialog with DialogResult.OK. The displayed image is disposed
 * when the form closes.
 */
using PrireTro.Properties;
using System.Drawing;
using System.Data.SQLite;

namespace PrireTro.src.chamadaFalanges
{
    public class frmEditarFalangeMissionaria : Form
    {
        /// <summary>
        /// Primary key of the row that is loaded at construction and targeted by the UPDATE in
        /// btnSalvar_Click.
        /// </summary>
        private readonly int idFalange;
        private readonly string nomeFalange;
        /// <summary>
        /// Folder searched for falange_{ordem}.png images; it is set once in the constructor.
        /// </summary>
        private readonly string pastaImagens;

        private System.ComponentModel.IContainer? components = null;
        private Button btnSalvar;
        private Button btnCancelar;
        private PictureBox pcbFotoFalange;
        private Label lblNome;
        private TextBox txtNomeFalange;
        private Label lblOrdem;
        private TextBox txtOrdemChamada;
        private Label lblSufixoLua;
        private TextBox txtSufixoLua;
        private Label lblSufixoSol;
        private TextBox txtSufixoSol;
        private Label lblPrimeira;
        private TextBox txtPrimeira;
        private Label lblAdjApoio;
        private TextBox txtAdjApoio;
        private Label lblAdjApoioEmissao;
        private TextBox txtAdjApoioEmissao;

        public frmEditarFalangeMissionaria(int id, string nome)
        {
            InitializeComponent();
            // Turns off automatic validation when focus moves between controls.
            this.AutoValidate = AutoValidate.Disable;
            idFalange = id;
            nomeFalange = nome;
            // The second argument is a rooted path, so Path.Combine returns it unchanged and the
            // startup folder plays no part in the result.
            pastaImagens = Path.Combine(
                Application.StartupPath,
                @"C:\Devas\imagens\chamadafalanges\");
            // Must run after InitializeComponent because it writes into the controls created
            // there. It must also run after pastaImagens is set because ExibirImagem reads that
            // field.
            CarregarDadosFalange();
        }
        /// <summary>
        /// Reads the row with the matching id and copies its columns into the text boxes. If no row
        /// matches, the boxes stay empty and no image is shown. Any failure, such as an unknown
        /// column or an unreachable database, is shown in a message box instead of being thrown, so
        /// construction still completes.
        /// </summary>
        private void CarregarDadosFalange()
        {
            try
            {
                using (var connection = new SQLiteConnection(Conexao.caminho))
                using (var command = new SQLiteCommand(
                    "SELECT * FROM falange_missionaria WHERE id = @id",
                    connection))
                {
                    command.Parameters.AddWithValue("@id", idFalange);
                    connection.Open();

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // A NULL column arrives as DBNull, whose ToString gives an empty
                            // string, so each box gets text rather than null.
                            txtOrdemChamada.Text = reader["ordem"]?.ToString();
                            txtNomeFalange.Text = reader["nome"]?.ToString();
                            txtSufixoLua.Text = reader["sufixo_lua"]?.ToString();
                            txtSufixoSol.Text = reader["sufixo_sol"]?.ToString();
                            txtPrimeira.Text = reader["primeira"]?.ToString();
                            txtAdjApoio.Text = reader["adj_apoio"]?.ToString();
                            txtAdjApoioEmissao.Text = reader["adj_apoio_emissao"]?.ToString();
                            // The ordem value picks the image file; for example, ordem 3 loads
                            // falange_3.png.
                            ExibirImagem(reader["ordem"]?.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar dados: " + ex.Message, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Replaces the picture box image with falange_{ordem}.png from pastaImagens. It clears the
        /// image when ordem is blank or the file does not exist, and it reports read or decode
        /// errors in a message box.
        /// </summary>
        private void ExibirImagem(string ordem)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ordem))
                {
                    // Disposing the previous image before dropping the reference releases its GDI+
                    // resources.
                    pcbFotoFalange.Image?.Dispose();
                    pcbFotoFalange.Image = null;
                    return;
                }

                string caminhoImagem = Path.Combine(pastaImagens, $"falange_{ordem}.png");

                if (!File.Exists(caminhoImagem))
                {
                    pcbFotoFalange.Image?.Dispose();
                    pcbFotoFalange.Image = null;
                    return;
                }

                // FileShare.Read lets other readers open the file while it is being loaded.
                using (var stream = new FileStream(caminhoImagem, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var originalImage = Image.FromStream(stream))
                {
                    // GDI+ needs the source stream to stay open for the life of an image made by
                    // Image.FromStream. A clone is kept so the using blocks can close both the
                    // stream and the original.
                    var novaImagem = (Image)originalImage.Clone();
                    var oldImage = pcbFotoFalange.Image;
                    pcbFotoFalange.Image = novaImagem;
                    // The old image is disposed only after the picture box points at the new one,
                    // so a disposed image is never on display.
                    oldImage?.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao carregar imagem: {ex.Message}",
                    "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Botões
        /// <summary>
        /// Writes the three editable fields back to the row; the name, order and suffix fields are
        /// not part of the UPDATE.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison; any other level is refused
            // before the database is touched.
            if (UsuarioLogado.Nivel != "Administrador")
            {
                MessageBox.Show("Este recurso é restrito a usuários com nível de Administrador.",
                                 "Acesso Negado",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning);

                return;
            }

            try
            {
                using (var connection = new SQLiteConnection(Conexao.caminho))
                using (var command = new SQLiteCommand(
                    @"UPDATE falange_missionaria 
                     SET primeira = @primeira,
                         adj_apoio = @adj_apoio,
                         adj_apoio_emissao = @adj_apoio_emissao
                     WHERE id = @id",
                    connection))
                {
                    // Values are trimmed, so a field holding only spaces is stored as an empty
                    // string.
                    command.Parameters.AddWithValue("@primeira", txtPrimeira.Text.Trim());
                    command.Parameters.AddWithValue("@adj_apoio", txtAdjApoio.Text.Trim());
                    command.Parameters.AddWithValue("@adj_apoio_emissao", txtAdjApoioEmissao.Text.Trim());
                    command.Parameters.AddWithValue("@id", idFalange);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                MessageBox.Show("Alterações salvas com sucesso!",
                        "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar: " + ex.Message, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // None keeps the dialog open so the user can retry or cancel after an error.
                this.DialogResult = DialogResult.None;
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        /// <summary>
        /// Releases the image the picture box still holds. Any exception from that is swallowed so
        /// the base close handling still runs.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                pcbFotoFalange.Image?.Dispose();
            }
            catch { }
            base.OnFormClosed(e);
        }

        #region Código do Construtor
        /// <summary>
        /// Disposes the designer container when present, then the form and its child controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places the controls. The name, order and suffix boxes are ReadOnly with a
        /// gray background, while the three editable boxes take tab indexes 4 to 6.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarFalangeMissionaria));
            btnSalvar = new Button();
            btnCancelar = new Button();
            pcbFotoFalange = new PictureBox();
            lblNome = new Label();
            txtNomeFalange = new TextBox();
            lblOrdem = new Label();
            txtOrdemChamada = new TextBox();
            lblSufixoLua = new Label();
            txtSufixoLua = new TextBox();
            lblSufixoSol = new Label();
            txtSufixoSol = new TextBox();
            lblPrimeira = new Label();
            txtPrimeira = new TextBox();
            lblAdjApoio = new Label();
            txtAdjApoio = new TextBox();
            lblAdjApoioEmissao = new Label();
            txtAdjApoioEmissao = new TextBox();
            ((System.ComponentModel.ISupportInitialize)pcbFotoFalange).BeginInit();
            SuspendLayout();
            // 
            // btnSalvar
            // 
            btnSalvar.BackColor = Color.FromArgb(192, 255, 192);
            btnSalvar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnSalvar.Location = new Point(12, 230);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 7;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = false;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.LightCoral;
            btnCancelar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCancelar.Location = new Point(460, 230);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(100, 28);
            btnCancelar.TabIndex = 8;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // pcbFotoFalange
            // 
            pcbFotoFalange.Location = new Point(12, 12);
            pcbFotoFalange.Name = "pcbFotoFalange";
            pcbFotoFalange.Size = new Size(120, 120);
            pcbFotoFalange.SizeMode = PictureBoxSizeMode.Zoom;
            pcbFotoFalange.TabIndex = 0;
            pcbFotoFalange.TabStop = false;
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.BackColor = Color.Transparent;
            lblNome.BorderStyle = BorderStyle.Fixed3D;
            lblNome.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblNome.ForeColor = Color.Black;
            lblNome.Location = new Point(140, 14);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(46, 17);
            lblNome.TabIndex = 9;
            lblNome.Text = "Nome:";
            // 
            // txtNomeFalange
            // 
            txtNomeFalange.BackColor = Color.LightGray;
            txtNomeFalange.Location = new Point(200, 11);
            txtNomeFalange.Name = "txtNomeFalange";
            txtNomeFalange.ReadOnly = true;
            txtNomeFalange.Size = new Size(360, 23);
            txtNomeFalange.TabIndex = 0;
            // 
            // lblOrdem
            // 
            lblOrdem.AutoSize = true;
            lblOrdem.BackColor = Color.Transparent;
            lblOrdem.BorderStyle = BorderStyle.Fixed3D;
            lblOrdem.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblOrdem.ForeColor = Color.Black;
            lblOrdem.Location = new Point(140, 44);
            lblOrdem.Name = "lblOrdem";
            lblOrdem.Size = new Size(120, 17);
            lblOrdem.TabIndex = 10;
            lblOrdem.Text = "Ordem na Chamada:";
            // 
            // txtOrdemChamada
            // 
            txtOrdemChamada.BackColor = Color.LightGray;
            txtOrdemChamada.Location = new Point(260, 41);
            txtOrdemChamada.Name = "txtOrdemChamada";
            txtOrdemChamada.ReadOnly = true;
            txtOrdemChamada.Size = new Size(60, 23);
            txtOrdemChamada.TabIndex = 1;
            // 
            // lblSufixoLua
            // 
            lblSufixoLua.AutoSize = true;
            lblSufixoLua.BackColor = Color.Transparent;
            lblSufixoLua.BorderStyle = BorderStyle.Fixed3D;
            lblSufixoLua.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblSufixoLua.ForeColor = Color.Black;
            lblSufixoLua.Location = new Point(140, 74);
            lblSufixoLua.Name = "lblSufixoLua";
            lblSufixoLua.Size = new Size(70, 17);
            lblSufixoLua.TabIndex = 11;
            lblSufixoLua.Text = "Sufixo Lua:";
            // 
            // txtSufixoLua
            // 
            txtSufixoLua.BackColor = Color.LightGray;
            txtSufixoLua.Location = new Point(220, 71);
            txtSufixoLua.Name = "txtSufixoLua";
            txtSufixoLua.ReadOnly = true;
            txtSufixoLua.Size = new Size(150, 23);
            txtSufixoLua.TabIndex = 2;
            // 
            // lblSufixoSol
            // 
            lblSufixoSol.AutoSize = true;
            lblSufixoSol.BackColor = Color.Transparent;
            lblSufixoSol.BorderStyle = BorderStyle.Fixed3D;
            lblSufixoSol.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblSufixoSol.ForeColor = Color.Black;
            lblSufixoSol.Location = new Point(390, 74);
            lblSufixoSol.Name = "lblSufixoSol";
            lblSufixoSol.Size = new Size(68, 17);
            lblSufixoSol.TabIndex = 12;
            lblSufixoSol.Text = "Sufixo Sol:";
            // 
            // txtSufixoSol
            // 
            txtSufixoSol.BackColor = Color.LightGray;
            txtSufixoSol.Location = new Point(460, 71);
            txtSufixoSol.Name = "txtSufixoSol";
            txtSufixoSol.ReadOnly = true;
            txtSufixoSol.Size = new Size(100, 23);
            txtSufixoSol.TabIndex = 3;
            // 
            // lblPrimeira
            // 
            lblPrimeira.AutoSize = true;
            lblPrimeira.BackColor = Color.Transparent;
            lblPrimeira.BorderStyle = BorderStyle.Fixed3D;
            lblPrimeira.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblPrimeira.ForeColor = Color.Black;
            lblPrimeira.Location = new Point(140, 104);
            lblPrimeira.Name = "lblPrimeira";
            lblPrimeira.Size = new Size(74, 17);
            lblPrimeira.TabIndex = 13;
            lblPrimeira.Text = "Primeira(o):";
            // 
            // txtPrimeira
            // 
            txtPrimeira.Location = new Point(220, 101);
            txtPrimeira.Name = "txtPrimeira";
            txtPrimeira.Size = new Size(340, 23);
            txtPrimeira.TabIndex = 4;
            // 
            // lblAdjApoio
            // 
            lblAdjApoio.AutoSize = true;
            lblAdjApoio.BackColor = Color.Transparent;
            lblAdjApoio.BorderStyle = BorderStyle.Fixed3D;
            lblAdjApoio.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAdjApoio.ForeColor = Color.Black;
            lblAdjApoio.Location = new Point(12, 144);
            lblAdjApoio.Name = "lblAdjApoio";
            lblAdjApoio.Size = new Size(108, 17);
            lblAdjApoio.TabIndex = 14;
            lblAdjApoio.Text = "Adjunto de Apoio:";
            // 
            // txtAdjApoio
            // 
            txtAdjApoio.Location = new Point(150, 141);
            txtAdjApoio.Name = "txtAdjApoio";
            txtAdjApoio.Size = new Size(410, 23);
            txtAdjApoio.TabIndex = 5;
            // 
            // lblAdjApoioEmissao
            // 
            lblAdjApoioEmissao.AutoSize = true;
            lblAdjApoioEmissao.BackColor = Color.Transparent;
            lblAdjApoioEmissao.BorderStyle = BorderStyle.Fixed3D;
            lblAdjApoioEmissao.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblAdjApoioEmissao.ForeColor = Color.Black;
            lblAdjApoioEmissao.Location = new Point(12, 178);
            lblAdjApoioEmissao.Name = "lblAdjApoioEmissao";
            lblAdjApoioEmissao.Size = new Size(229, 17);
            lblAdjApoioEmissao.TabIndex = 15;
            lblAdjApoioEmissao.Text = "Adjunto de Apoio na Emissão das Ninfas:";
            // 
            // txtAdjApoioEmissao
            // 
            txtAdjApoioEmissao.Location = new Point(12, 196);
            txtAdjApoioEmissao.Name = "txtAdjApoioEmissao";
            txtAdjApoioEmissao.Size = new Size(548, 23);
            txtAdjApoioEmissao.TabIndex = 6;
            // 
            // frmEditarFalangeMissionaria
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(572, 270);
            Controls.Add(btnCancelar);
            Controls.Add(btnSalvar);
            Controls.Add(txtAdjApoioEmissao);
            Controls.Add(lblAdjApoioEmissao);
            Controls.Add(txtAdjApoio);
            Controls.Add(lblAdjApoio);
            Controls.Add(txtPrimeira);
            Controls.Add(lblPrimeira);
            Controls.Add(txtSufixoSol);
            Controls.Add(lblSufixoSol);
            Controls.Add(txtSufixoLua);
            Controls.Add(lblSufixoLua);
            Controls.Add(txtOrdemChamada);
            Controls.Add(lblOrdem);
            Controls.Add(txtNomeFalange);
            Controls.Add(lblNome);
            Controls.Add(pcbFotoFalange);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarFalangeMissionaria";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Editar - Falange Missionária";
            ((System.ComponentModel.ISupportInitialize)pcbFotoFalange).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
