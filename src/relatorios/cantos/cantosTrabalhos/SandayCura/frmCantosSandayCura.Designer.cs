using System.ComponentModel;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    partial class frmCantosSandayCura
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Button btnCoordenador2;
        private Button btnCoordenador1;
        private Button btnAjana;
        private Button btnLancaRoseaCura;
        private Button btnLancaLilasCura;
        private Button btnDirigenteCura;
        private Label label3;
        private Button btnFechar;
        private Button btnPreceDoApara;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCantosSandayCura));
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPreceDoApara = new System.Windows.Forms.Button();
            this.btnCoordenador2 = new System.Windows.Forms.Button();
            this.btnCoordenador1 = new System.Windows.Forms.Button();
            this.btnAjana = new System.Windows.Forms.Button();
            this.btnLancaRoseaCura = new System.Windows.Forms.Button();
            this.btnLancaLilasCura = new System.Windows.Forms.Button();
            this.btnDirigenteCura = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnPreceDoApara);
            this.panel3.Controls.Add(this.btnCoordenador2);
            this.panel3.Controls.Add(this.btnCoordenador1);
            this.panel3.Controls.Add(this.btnAjana);
            this.panel3.Controls.Add(this.btnLancaRoseaCura);
            this.panel3.Controls.Add(this.btnLancaLilasCura);
            this.panel3.Controls.Add(this.btnDirigenteCura);
            this.panel3.Location = new System.Drawing.Point(39, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(625, 290);
            this.panel3.TabIndex = 0;
            this.btnPreceDoApara.BackColor = System.Drawing.Color.Cyan;
            this.btnPreceDoApara.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceDoApara.ForeColor = System.Drawing.Color.Black;
            this.btnPreceDoApara.Location = new System.Drawing.Point(230, 226);
            this.btnPreceDoApara.Name = "btnPreceDoApara";
            this.btnPreceDoApara.Size = new System.Drawing.Size(155, 38);
            this.btnPreceDoApara.TabIndex = 6;
            this.btnPreceDoApara.Text = "Prece do Apará";
            this.btnPreceDoApara.UseVisualStyleBackColor = false;
            this.btnPreceDoApara.Click += new System.EventHandler(this.btnPreceDoApara_Click);
            this.btnCoordenador2.BackColor = System.Drawing.Color.Teal;
            this.btnCoordenador2.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnCoordenador2.ForeColor = System.Drawing.Color.White;
            this.btnCoordenador2.Location = new System.Drawing.Point(345, 98);
            this.btnCoordenador2.Name = "btnCoordenador2";
            this.btnCoordenador2.Size = new System.Drawing.Size(262, 33);
            this.btnCoordenador2.TabIndex = 4;
            this.btnCoordenador2.Text = "Coordenador da Anodização";
            this.btnCoordenador2.UseVisualStyleBackColor = false;
            this.btnCoordenador2.Click += new System.EventHandler(this.btnCoordenador2_Click);
            this.btnCoordenador1.BackColor = System.Drawing.Color.Teal;
            this.btnCoordenador1.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnCoordenador1.ForeColor = System.Drawing.Color.White;
            this.btnCoordenador1.Location = new System.Drawing.Point(345, 34);
            this.btnCoordenador1.Name = "btnCoordenador1";
            this.btnCoordenador1.Size = new System.Drawing.Size(262, 33);
            this.btnCoordenador1.TabIndex = 3;
            this.btnCoordenador1.Text = "Coordenador Parte Externa";
            this.btnCoordenador1.UseVisualStyleBackColor = false;
            this.btnCoordenador1.Click += new System.EventHandler(this.btnCoordenador1_Click);
            this.btnAjana.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAjana.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnAjana.ForeColor = System.Drawing.Color.Black;
            this.btnAjana.Location = new System.Drawing.Point(345, 162);
            this.btnAjana.Name = "btnAjana";
            this.btnAjana.Size = new System.Drawing.Size(262, 33);
            this.btnAjana.TabIndex = 5;
            this.btnAjana.Text = "Ajanã no Aledá";
            this.btnAjana.UseVisualStyleBackColor = false;
            this.btnAjana.Click += new System.EventHandler(this.btnAjana_Click);
            this.btnLancaRoseaCura.BackColor = System.Drawing.Color.Pink;
            this.btnLancaRoseaCura.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnLancaRoseaCura.ForeColor = System.Drawing.Color.Black;
            this.btnLancaRoseaCura.Location = new System.Drawing.Point(10, 162);
            this.btnLancaRoseaCura.Name = "btnLancaRoseaCura";
            this.btnLancaRoseaCura.Size = new System.Drawing.Size(262, 33);
            this.btnLancaRoseaCura.TabIndex = 2;
            this.btnLancaRoseaCura.Text = "Cavaleiro da Lança Rósea";
            this.btnLancaRoseaCura.UseVisualStyleBackColor = false;
            this.btnLancaRoseaCura.Click += new System.EventHandler(this.btnLancaRoseaCura_Click);
            this.btnLancaLilasCura.BackColor = System.Drawing.Color.FromArgb(200, 162, 200);
            this.btnLancaLilasCura.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnLancaLilasCura.ForeColor = System.Drawing.Color.Black;
            this.btnLancaLilasCura.Location = new System.Drawing.Point(10, 98);
            this.btnLancaLilasCura.Name = "btnLancaLilasCura";
            this.btnLancaLilasCura.Size = new System.Drawing.Size(262, 33);
            this.btnLancaLilasCura.TabIndex = 1;
            this.btnLancaLilasCura.Text = "Cavaleiro da Lança Lilás";
            this.btnLancaLilasCura.UseVisualStyleBackColor = false;
            this.btnLancaLilasCura.Click += new System.EventHandler(this.btnLancaLilasCura_Click);
            this.btnDirigenteCura.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnDirigenteCura.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.btnDirigenteCura.ForeColor = System.Drawing.Color.Black;
            this.btnDirigenteCura.Location = new System.Drawing.Point(10, 34);
            this.btnDirigenteCura.Name = "btnDirigenteCura";
            this.btnDirigenteCura.Size = new System.Drawing.Size(262, 33);
            this.btnDirigenteCura.TabIndex = 0;
            this.btnDirigenteCura.Text = "Mestre Dirigente";
            this.btnDirigenteCura.UseVisualStyleBackColor = false;
            this.btnDirigenteCura.Click += new System.EventHandler(this.btnDirigenteCura_Click);
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(173, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(356, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "SANDAY CURA - CANTOS / PRECES / ORIENTAÇÕES";
            this.btnFechar.BackColor = System.Drawing.Color.Red;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(584, 26);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(692, 379);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCantosSandayCura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templo Aurora - Chaves, Preces e Cantos do Sanday de Cura";
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
