/*
 * Modal dialog that lets the user pick one continent label from a fixed list in a combo box. Gerar
 * PDF stores the selected item's text in ContinenteSelecionado and closes with DialogResult.OK.
 * Cancelar closes with DialogResult.Cancel and leaves the property null.
 */
using PrireTro.Properties;
using System.Drawing;

namespace PrireTro.src.chamadaOficial
{
    public class frmSelecionarContinente : Form
    {
        private System.ComponentModel.IContainer? components = null;
        private ComboBox comboContinente;
        private Button btnGerar;
        private Button btnCancelar;

        /// <summary>
        /// Holds the full item text including its number prefix, such as "02 - ALUFÃ"; it stays
        /// null unless Gerar PDF is clicked.
        /// </summary>
        public string? ContinenteSelecionado { get; private set; }

        public frmSelecionarContinente()
        {
            InitializeComponent();
            CarregarContinentes();

            // Click handlers are attached here, after the controls exist, rather than in
            // InitializeComponent.
            btnGerar.Click += btnGerar_Click;
            btnCancelar.Click += btnCancelar_Click;
        }

        private void CarregarContinentes()
        {
            comboContinente.Items.AddRange(new string[]
            {
                "0 - INEXISTENTE", "0.1 - REGÊNCIA", "01 - INEXISTENTE", "02 - ALUFÃ", "03 - ADEJÃ", "04 - JANATÃ", "05 - JANARÃ",
                "06 - YUCATÃ", "07 - YUMATÃ", "08 – ALUXÃ", "09 – URUATÃ", "10 – AMAYÃ", "11 – MUYATÃ", "12 – URUAMÊ", "13 – UMAYTÃ",
                "14 – JAPUACY", "15 – JURUÃ", "16 – TAPUÃ", "17 – YPUACY", "18 – JURUPY", "19 – UMARAY", "20 – YPUENA", "21 – MARABÔ",
                "22 – CAMUTY", "23 – CAYRÃ", "24 – JAGUARU", "25 – ARUANÃ", "26 – TAPUY", "27 – JANAY", "28 – ABATÃ", "29 – CARYBÃS",
                "30 – YORIMÃ", "31 – TAPUÃ", "32 – MATURÊ", "33 – KOAÇÃ", "34 – ARIATÃ", "35 – ARUAÇÃ", "36 – JARANÃ", "37 – TAPURUÃ",
                "38 – TAPURÊ", "39 – MUAÇUY", "40 – MURUGY", "41 – YTUPURÃ", "42 – TURUÃ", "43 – TAPURÃ", "44 – JARUÃ", "45 – ARAPÓS",
                "46 – UMARYÃ", "47 – MAGANO", "48 – JALERO"
            });
            // Preselects the first entry, so Gerar PDF returns that entry if the user changes
            // nothing.
            comboContinente.SelectedIndex = 0;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // The ?. leaves the property null when the combo box has no selected item.
            ContinenteSelecionado = comboContinente.SelectedItem?.ToString();
            DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarContinente));
            comboContinente = new ComboBox();
            btnGerar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            // 
            // comboContinente
            // 
            comboContinente.FormattingEnabled = true;
            comboContinente.Location = new Point(12, 23);
            comboContinente.Name = "comboContinente";
            comboContinente.Size = new Size(174, 23);
            comboContinente.TabIndex = 0;
            // 
            // btnGerar
            // 
            btnGerar.BackColor = Color.Chartreuse;
            btnGerar.Location = new Point(192, 22);
            btnGerar.Name = "btnGerar";
            btnGerar.Size = new Size(75, 23);
            btnGerar.TabIndex = 1;
            btnGerar.Text = "Gerar PDF";
            btnGerar.UseVisualStyleBackColor = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.IndianRed;
            btnCancelar.Location = new Point(192, 51);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // frmSelecionarContinente
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(294, 113);
            Controls.Add(btnCancelar);
            Controls.Add(btnGerar);
            Controls.Add(comboContinente);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmSelecionarContinente";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Selecionar o Continente";
            ResumeLayout(false);
        }

    }
}
