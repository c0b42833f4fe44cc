/*
 * Small dialog that collects two names and refuses to go on while either is blank. It then builds
 * a single body line from the names and passes it, with a title and PDF file name, to
 * GeradorDocumentoPadrao.GerarEImprimir before closing. Cancel closes it with DialogResult.Cancel
 * and generates nothing.
 */
using PrireTro.Properties;
using System.Drawing;

namespace PrireTro.src.relatorios.impressos.outrosImpressos
{
    /// <summary>
    /// Pede os dois nomes que a linha de RandyAjana.cs:47 deixa em aberto e gera essa linha,
    /// preenchida, como documento.
    /// </summary>
    public class frmEmMissao : Form
    {
        private System.ComponentModel.IContainer? components = null;
        private Label lblMinistro;
        private TextBox txtMinistro;
        private Label lblMestre;
        private TextBox txtMestre;
        private Button btnGerar;
        private Button btnCancelar;

        public frmEmMissao()
        {
            InitializeComponent();

            // The Click handlers are attached here, after InitializeComponent has created the
            // buttons, because the designer code below wires no events.
            btnGerar.Click += btnGerar_Click;
            btnCancelar.Click += btnCancelar_Click;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Both names are required, and text made only of spaces counts as blank. A warning is
            // shown and nothing is generated.
            if (string.IsNullOrWhiteSpace(txtMinistro.Text) || string.IsNullOrWhiteSpace(txtMestre.Text))
            {
                MessageBox.Show("Informe o nome do Ministro e o nome do Mestre.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each name is trimmed and uppercased before it goes into the line, so "  joão silva "
            // becomes "JOÃO SILVA".
            GeradorDocumentoPadrao.GerarEImprimir("EM MISSÃO DO ADJUNTO", "Em Missão do Adjunto.pdf",
                $"EM MISSÃO ESPECIAL DO ADJUNTO {txtMinistro.Text.Trim().ToUpper()}, KOATAY 108 MESTRE {txtMestre.Text.Trim().ToUpper()}.");
            // The form closes only after the document call has returned.
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblMinistro = new Label();
            txtMinistro = new TextBox();
            lblMestre = new Label();
            txtMestre = new TextBox();
            btnGerar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            // 
            // lblMinistro
            // 
            lblMinistro.AutoSize = true;
            lblMinistro.BackColor = Color.Transparent;
            lblMinistro.Location = new Point(12, 9);
            lblMinistro.Name = "lblMinistro";
            lblMinistro.Text = "Nome do Ministro do mestre:";
            // 
            // txtMinistro
            // 
            txtMinistro.Location = new Point(12, 27);
            txtMinistro.Name = "txtMinistro";
            txtMinistro.Size = new Size(255, 23);
            txtMinistro.TabIndex = 0;
            // 
            // lblMestre
            // 
            lblMestre.AutoSize = true;
            lblMestre.BackColor = Color.Transparent;
            lblMestre.Location = new Point(12, 56);
            lblMestre.Name = "lblMestre";
            lblMestre.Text = "Nome do Mestre:";
            // 
            // txtMestre
            // 
            txtMestre.Location = new Point(12, 74);
            txtMestre.Name = "txtMestre";
            txtMestre.Size = new Size(255, 23);
            txtMestre.TabIndex = 1;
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
            // 
            // frmEmMissao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(360, 112);
            Controls.Add(lblMinistro);
            Controls.Add(txtMinistro);
            Controls.Add(lblMestre);
            Controls.Add(txtMestre);
            Controls.Add(btnGerar);
            Controls.Add(btnCancelar);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "frmEmMissao";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Em Missão do Adjunto ...";
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
