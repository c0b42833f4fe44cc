/*
 * A modal picker that lets the user choose a temple and then a medium registered to it, returning
 * the medium's id to the caller. Loading the form fills the temple list from the templos table,
 * with a placeholder whose value is 0. Changing the temple clears or reloads the medium list from
 * the mediuns table, filtered by templo_atual. Each list item is an anonymous object with Text and
 * Value properties, read back by reflection. The caller should read SelectedMediunId only after
 * ShowDialog returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PrireTro.src;
using System.Data.SQLite;

namespace PrireTro.src.relatorios.fichasAutorizacoes
{
    public class frmSelecionarMediun : Form
    {
        private System.ComponentModel.IContainer components;
        private ComboBox cboTemplos;
        private Label lblTemplo;
        private Label lblMedium;
        private ComboBox cboMediuns;
        private Button btnCancelar;
        private Button btnOk;
        private PictureBox picLogo;
        private Label lblTitulo;

        /// <summary>
        /// Stays -1 unless the OK handler succeeds, so a cancelled or closed dialog leaves it at
        /// -1.
        /// </summary>
        public int SelectedMediunId { get; private set; } = -1;

        public frmSelecionarMediun()
        {
            InitializeComponent();

            // Handlers are wired after InitializeComponent because the controls do not exist
            // before it runs.
            this.Load += FrmSelecionarMediun_Load;
            btnOk.Click += BtnOk_Click;
            btnCancelar.Click += BtnCancelar_Click;
            cboTemplos.SelectedIndexChanged += CboTemplos_SelectedIndexChanged;
        }

        private void FrmSelecionarMediun_Load(object sender, EventArgs e)
        {
            LoadTemplos();
        }

        /// <summary>
        /// Rebuilds the temple list on each call, putting the placeholder first so index 0 always
        /// means "no temple chosen".
        /// </summary>
        private void LoadTemplos()
        {
            cboTemplos.Items.Clear();
            cboTemplos.DisplayMember = "Text"; // Especifica a propriedade a ser exibida
            cboTemplos.ValueMember = "Value";  // Especifica a propriedade de valor

            // Adiciona item placeholder
            cboTemplos.Items.Add(new { Text = "Selecione o Templo", Value = 0 });

            // A fresh connection is opened and disposed for this query alone; nothing is held
            // between loads.
            using (var conn = Conexao.ObterConexao())
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT id, nome FROM templos ORDER BY nome";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int id = Convert.ToInt32(reader["id"]);
                        string nome = reader["nome"]?.ToString();
                        cboTemplos.Items.Add(new { Text = nome, Value = id });
                    }
                }
            }

            // Seleciona o placeholder
            cboTemplos.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs whenever the temple selection changes, including the programmatic SelectedIndex = 0
        /// at the end of LoadTemplos, which lands on the placeholder and empties the medium list.
        /// </summary>
        private void CboTemplos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplos.SelectedItem == null) return;

            object selectedTemplo = cboTemplos.SelectedItem;
            // The unboxing cast to int works because every item's Value is built from an int,
            // including the placeholder's 0.
            int selectedValue = (int)selectedTemplo.GetType().GetProperty("Value").GetValue(selectedTemplo);

            // Value 0 is the placeholder, so a temple whose real id is 0 would be treated as no
            // selection.
            if (selectedValue == 0)
            {
                cboMediuns.Items.Clear();
                cboMediuns.Text = "";
                return;
            }

            LoadMediuns(selectedValue);
        }

        /// <summary>
        /// The temple id is passed as a parameter rather than spliced into the SQL text.
        /// </summary>
        private void LoadMediuns(int temploId)
        {
            cboMediuns.Items.Clear();
            cboMediuns.DisplayMember = "Text"; // Especifica a propriedade a ser exibida
            cboMediuns.ValueMember = "Value";  // Especifica a propriedade de valor

            using (var conn = Conexao.ObterConexao())
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = @"
                    SELECT id, nome 
                    FROM mediuns 
                    WHERE templo_atual = @tid 
                    ORDER BY nome
                ";
                cmd.Parameters.AddWithValue("@tid", temploId);

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int id = Convert.ToInt32(reader["id"]);
                        string nome = reader["nome"]?.ToString();
                        cboMediuns.Items.Add(new { Text = nome, Value = id });
                    }
                }
            }

            // With no rows, only the display text is set and SelectedItem stays null, so pressing
            // OK still shows the warning.
            if (cboMediuns.Items.Count > 0)
                cboMediuns.SelectedIndex = 0;
            else
                cboMediuns.Text = "Nenhum médium encontrado";
        }

        /// <summary>
        /// Choosing the placeholder temple empties the medium list, so the null check on
        /// cboMediuns.SelectedItem is what blocks that case.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (cboMediuns.SelectedItem == null || cboTemplos.SelectedItem == null)
            {
                MessageBox.Show(
                    this,                                 // parent = seu Form
                    "Selecione o templo e o médium.",     // mensagem
                    "Atenção",                            // título
                    MessageBoxButtons.OK,                  // só um botão OK
                    MessageBoxIcon.Warning                 // ícone de aviso
                );
                return;
            }

            // Como o item do ComboBox é um objeto anônimo com .Value e .Text, usamos GetType().GetProperty()
            object selectedItem = cboMediuns.SelectedItem;
            var prop = selectedItem.GetType().GetProperty("Value");
            // Only the medium's id is returned; the temple chosen is not exposed to the caller.
            SelectedMediunId = (int)prop.GetValue(selectedItem);

            // Setting DialogResult before Close lets ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Frees designer-created components before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarMediun));
            cboTemplos = new ComboBox();
            lblTemplo = new Label();
            lblMedium = new Label();
            cboMediuns = new ComboBox();
            btnCancelar = new Button();
            btnOk = new Button();
            picLogo = new PictureBox();
            lblTitulo = new Label();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            SuspendLayout();
            // 
            // cboTemplos
            // 
            cboTemplos.FormattingEnabled = true;
            cboTemplos.Location = new Point(84, 80);
            cboTemplos.Name = "cboTemplos";
            cboTemplos.Size = new Size(352, 23);
            cboTemplos.TabIndex = 0;
            // 
            // lblTemplo
            // 
            lblTemplo.AutoSize = true;
            lblTemplo.BackColor = Color.Transparent;
            lblTemplo.BorderStyle = BorderStyle.Fixed3D;
            lblTemplo.Location = new Point(15, 83);
            lblTemplo.Name = "lblTemplo";
            lblTemplo.Size = new Size(53, 17);
            lblTemplo.TabIndex = 5;
            lblTemplo.Text = "Templo:";
            // 
            // lblMedium
            // 
            lblMedium.AutoSize = true;
            lblMedium.BackColor = Color.Transparent;
            lblMedium.BorderStyle = BorderStyle.Fixed3D;
            lblMedium.Location = new Point(15, 129);
            lblMedium.Name = "lblMedium";
            lblMedium.Size = new Size(58, 17);
            lblMedium.TabIndex = 6;
            lblMedium.Text = "Médium:";
            // 
            // cboMediuns
            // 
            cboMediuns.FormattingEnabled = true;
            cboMediuns.Location = new Point(84, 126);
            cboMediuns.Name = "cboMediuns";
            cboMediuns.Size = new Size(352, 23);
            cboMediuns.TabIndex = 1;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.Red;
            btnCancelar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.White;
            btnCancelar.Location = new Point(315, 172);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(121, 33);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Fechar Janela";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.GreenYellow;
            btnOk.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOk.Location = new Point(84, 172);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(112, 33);
            btnOk.TabIndex = 2;
            btnOk.Text = "Gerar PDF";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // picLogo
            // 
            picLogo.BackColor = Color.Transparent;
            picLogo.Image = PrireTro.Properties.Resources.logocadger;
            picLogo.Location = new Point(12, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(86, 45);
            picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            picLogo.TabIndex = 131;
            picLogo.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = Color.Transparent;
            lblTitulo.BorderStyle = BorderStyle.Fixed3D;
            lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTitulo.ForeColor = Color.Blue;
            lblTitulo.Location = new Point(113, 25);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(312, 23);
            lblTitulo.TabIndex = 4;
            lblTitulo.Text = "Selecione abaixo o Templo e o Médium";
            // 
            // frmSelecionarMediun
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(488, 220);
            Controls.Add(lblTitulo);
            Controls.Add(picLogo);
            Controls.Add(btnCancelar);
            Controls.Add(btnOk);
            Controls.Add(lblMedium);
            Controls.Add(cboMediuns);
            Controls.Add(lblTemplo);
            Controls.Add(cboTemplos);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmSelecionarMediun";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Castelo dos Nordalor - Emissão de Fichas";
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
