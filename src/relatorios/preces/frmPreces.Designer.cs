namespace PrireTro.src.relatorios.preces
{
    partial class frmPreces
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreces));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnPaiNossoPajezinho = new System.Windows.Forms.Button();
            this.btnPreceKatshimoshy = new System.Windows.Forms.Button();
            this.btnPreceLuz = new System.Windows.Forms.Button();
            this.btnPreceEquilibrio = new System.Windows.Forms.Button();
            this.btnPreceDeSaba = new System.Windows.Forms.Button();
            this.btnPreceDoApara = new System.Windows.Forms.Button();
            this.btnPreceTapir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(38, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(383, 27);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "PRECES PARA IMPRIMIR / GERAR EM PDF";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel5.BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.btnPaiNossoPajezinho);
            this.panel5.Controls.Add(this.btnPreceKatshimoshy);
            this.panel5.Controls.Add(this.btnPreceLuz);
            this.panel5.Controls.Add(this.btnPreceEquilibrio);
            this.panel5.Controls.Add(this.btnPreceDeSaba);
            this.panel5.Controls.Add(this.btnPreceDoApara);
            this.panel5.Controls.Add(this.btnPreceTapir);
            this.panel5.Location = new System.Drawing.Point(12, 45);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(514, 357);
            this.panel5.TabIndex = 0;
            // 
            // btnPaiNossoPajezinho
            // 
            this.btnPaiNossoPajezinho.BackColor = System.Drawing.Color.Orange;
            this.btnPaiNossoPajezinho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPaiNossoPajezinho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnPaiNossoPajezinho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaiNossoPajezinho.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPaiNossoPajezinho.ForeColor = System.Drawing.Color.Black;
            this.btnPaiNossoPajezinho.Location = new System.Drawing.Point(154, 280);
            this.btnPaiNossoPajezinho.Name = "btnPaiNossoPajezinho";
            this.btnPaiNossoPajezinho.Size = new System.Drawing.Size(155, 50);
            this.btnPaiNossoPajezinho.TabIndex = 6;
            this.btnPaiNossoPajezinho.Text = "Pai Nosso das Crianças - Pajezinho";
            this.btnPaiNossoPajezinho.UseVisualStyleBackColor = false;
            this.btnPaiNossoPajezinho.Click += new System.EventHandler(this.btnPaiNossoPajezinho_Click);
            // 
            // btnPreceKatshimoshy
            // 
            this.btnPreceKatshimoshy.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnPreceKatshimoshy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceKatshimoshy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnPreceKatshimoshy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceKatshimoshy.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceKatshimoshy.ForeColor = System.Drawing.Color.White;
            this.btnPreceKatshimoshy.Location = new System.Drawing.Point(292, 189);
            this.btnPreceKatshimoshy.Name = "btnPreceKatshimoshy";
            this.btnPreceKatshimoshy.Size = new System.Drawing.Size(155, 50);
            this.btnPreceKatshimoshy.TabIndex = 5;
            this.btnPreceKatshimoshy.Text = "Prece Cigana Katshimoshy";
            this.btnPreceKatshimoshy.UseVisualStyleBackColor = false;
            this.btnPreceKatshimoshy.Click += new System.EventHandler(this.btnPreceKatshimoshy_Click);
            // 
            // btnPreceLuz
            // 
            this.btnPreceLuz.BackColor = System.Drawing.Color.Green;
            this.btnPreceLuz.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceLuz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnPreceLuz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceLuz.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceLuz.ForeColor = System.Drawing.Color.White;
            this.btnPreceLuz.Location = new System.Drawing.Point(14, 189);
            this.btnPreceLuz.Name = "btnPreceLuz";
            this.btnPreceLuz.Size = new System.Drawing.Size(155, 50);
            this.btnPreceLuz.TabIndex = 4;
            this.btnPreceLuz.Text = "Prece Luz";
            this.btnPreceLuz.UseVisualStyleBackColor = false;
            this.btnPreceLuz.Click += new System.EventHandler(this.btnPreceLuz_Click);
            // 
            // btnPreceEquilibrio
            // 
            this.btnPreceEquilibrio.BackColor = System.Drawing.Color.Yellow;
            this.btnPreceEquilibrio.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceEquilibrio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnPreceEquilibrio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceEquilibrio.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceEquilibrio.ForeColor = System.Drawing.Color.Black;
            this.btnPreceEquilibrio.Location = new System.Drawing.Point(292, 102);
            this.btnPreceEquilibrio.Name = "btnPreceEquilibrio";
            this.btnPreceEquilibrio.Size = new System.Drawing.Size(155, 50);
            this.btnPreceEquilibrio.TabIndex = 3;
            this.btnPreceEquilibrio.Text = "Prece do Equilíbrio";
            this.btnPreceEquilibrio.UseVisualStyleBackColor = false;
            this.btnPreceEquilibrio.Click += new System.EventHandler(this.btnPreceEquilibrio_Click);
            // 
            // btnPreceDeSaba
            // 
            this.btnPreceDeSaba.BackColor = System.Drawing.Color.Red;
            this.btnPreceDeSaba.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceDeSaba.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnPreceDeSaba.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceDeSaba.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceDeSaba.ForeColor = System.Drawing.Color.White;
            this.btnPreceDeSaba.Location = new System.Drawing.Point(14, 102);
            this.btnPreceDeSaba.Name = "btnPreceDeSaba";
            this.btnPreceDeSaba.Size = new System.Drawing.Size(155, 50);
            this.btnPreceDeSaba.TabIndex = 2;
            this.btnPreceDeSaba.Text = "Prece de Sabá";
            this.btnPreceDeSaba.UseVisualStyleBackColor = false;
            this.btnPreceDeSaba.Click += new System.EventHandler(this.btnPreceDeSaba_Click);
            // 
            // btnPreceDoApara
            // 
            this.btnPreceDoApara.BackColor = System.Drawing.Color.Silver;
            this.btnPreceDoApara.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceDoApara.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btnPreceDoApara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceDoApara.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceDoApara.ForeColor = System.Drawing.Color.Black;
            this.btnPreceDoApara.Location = new System.Drawing.Point(292, 17);
            this.btnPreceDoApara.Name = "btnPreceDoApara";
            this.btnPreceDoApara.Size = new System.Drawing.Size(155, 50);
            this.btnPreceDoApara.TabIndex = 1;
            this.btnPreceDoApara.Text = "Prece do Apará";
            this.btnPreceDoApara.UseVisualStyleBackColor = false;
            this.btnPreceDoApara.Click += new System.EventHandler(this.btnPreceDoApara_Click);
            // 
            // btnPreceTapir
            // 
            this.btnPreceTapir.BackColor = System.Drawing.Color.Blue;
            this.btnPreceTapir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreceTapir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnPreceTapir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreceTapir.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPreceTapir.ForeColor = System.Drawing.Color.White;
            this.btnPreceTapir.Location = new System.Drawing.Point(14, 17);
            this.btnPreceTapir.Name = "btnPreceTapir";
            this.btnPreceTapir.Size = new System.Drawing.Size(155, 50);
            this.btnPreceTapir.TabIndex = 0;
            this.btnPreceTapir.Text = "Prece de Tapir";
            this.btnPreceTapir.UseVisualStyleBackColor = false;
            this.btnPreceTapir.Click += new System.EventHandler(this.btnPreceTapir_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Red;
            this.btnFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(446, 6);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmPreces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ClientSize = new System.Drawing.Size(543, 414);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPreces";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Casa Aurora - Preces";
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnPreceTapir;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnPreceDoApara;
        private System.Windows.Forms.Button btnPreceDeSaba;
        private System.Windows.Forms.Button btnPreceEquilibrio;
        private System.Windows.Forms.Button btnPreceLuz;
        private System.Windows.Forms.Button btnPreceKatshimoshy;
        private System.Windows.Forms.Button btnPaiNossoPajezinho;
    }
}
