namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy;
partial class frmCantosRandy
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btnNinfaSolRandy;
    private System.Windows.Forms.Button btnNinfaLuaRandy;
    private System.Windows.Forms.Button btnCavaleiroAjanaRandy;
    private System.Windows.Forms.Button btnCavaleiroLancaRoseaRandy;
    private System.Windows.Forms.Button btn4CavaleiroLancaRoseaRandy;
    private System.Windows.Forms.Button btnCavaleiroLancaVermelhaRandy;
    private System.Windows.Forms.Button btn3CavaleiroLancaVermelhaRandy;
    private System.Windows.Forms.Button btnCavaleiroLancaLilasRandy;
    private System.Windows.Forms.Button btn2CavaleiroLancaLilasRandy;
    private System.Windows.Forms.Button btnReinoCentralRandy;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnFechar;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCantosRandy));
        panel1 = new System.Windows.Forms.Panel();
        btnNinfaSolRandy = new System.Windows.Forms.Button();
        btnNinfaLuaRandy = new System.Windows.Forms.Button();
        btnCavaleiroAjanaRandy = new System.Windows.Forms.Button();
        btnCavaleiroLancaRoseaRandy = new System.Windows.Forms.Button();
        btn4CavaleiroLancaRoseaRandy = new System.Windows.Forms.Button();
        btnCavaleiroLancaVermelhaRandy = new System.Windows.Forms.Button();
        btn3CavaleiroLancaVermelhaRandy = new System.Windows.Forms.Button();
        btnCavaleiroLancaLilasRandy = new System.Windows.Forms.Button();
        btn2CavaleiroLancaLilasRandy = new System.Windows.Forms.Button();
        btnReinoCentralRandy = new System.Windows.Forms.Button();
        label2 = new System.Windows.Forms.Label();
        btnFechar = new System.Windows.Forms.Button();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.BackColor = System.Drawing.Color.Teal;
        panel1.BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
        panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        panel1.Controls.Add(btnNinfaSolRandy);
        panel1.Controls.Add(btnNinfaLuaRandy);
        panel1.Controls.Add(btnCavaleiroAjanaRandy);
        panel1.Controls.Add(btnCavaleiroLancaRoseaRandy);
        panel1.Controls.Add(btn4CavaleiroLancaRoseaRandy);
        panel1.Controls.Add(btnCavaleiroLancaVermelhaRandy);
        panel1.Controls.Add(btn3CavaleiroLancaVermelhaRandy);
        panel1.Controls.Add(btnCavaleiroLancaLilasRandy);
        panel1.Controls.Add(btn2CavaleiroLancaLilasRandy);
        panel1.Controls.Add(btnReinoCentralRandy);
        panel1.Location = new System.Drawing.Point(12, 67);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(727, 284);
        panel1.TabIndex = 0;
        // 
        // btnNinfaSolRandy
        // 
        btnNinfaSolRandy.BackColor = System.Drawing.Color.Gold;
        btnNinfaSolRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnNinfaSolRandy.ForeColor = System.Drawing.Color.Black;
        btnNinfaSolRandy.Location = new System.Drawing.Point(259, 219);
        btnNinfaSolRandy.Name = "btnNinfaSolRandy";
        btnNinfaSolRandy.Size = new System.Drawing.Size(200, 33);
        btnNinfaSolRandy.TabIndex = 8;
        btnNinfaSolRandy.Text = "Ninfa Sol";
        btnNinfaSolRandy.UseVisualStyleBackColor = false;
        btnNinfaSolRandy.Click += btnNinfaSolRandy_Click;
        // 
        // btnNinfaLuaRandy
        // 
        btnNinfaLuaRandy.BackColor = System.Drawing.Color.Cyan;
        btnNinfaLuaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnNinfaLuaRandy.ForeColor = System.Drawing.Color.Black;
        btnNinfaLuaRandy.Location = new System.Drawing.Point(503, 219);
        btnNinfaLuaRandy.Name = "btnNinfaLuaRandy";
        btnNinfaLuaRandy.Size = new System.Drawing.Size(200, 33);
        btnNinfaLuaRandy.TabIndex = 9;
        btnNinfaLuaRandy.Text = "Ninfa Lua Lança Lilás";
        btnNinfaLuaRandy.UseVisualStyleBackColor = false;
        btnNinfaLuaRandy.Click += btnNinfaLuaRandy_Click;
        // 
        // btnCavaleiroAjanaRandy
        // 
        btnCavaleiroAjanaRandy.BackColor = System.Drawing.Color.DeepSkyBlue;
        btnCavaleiroAjanaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnCavaleiroAjanaRandy.ForeColor = System.Drawing.Color.Black;
        btnCavaleiroAjanaRandy.Location = new System.Drawing.Point(15, 219);
        btnCavaleiroAjanaRandy.Name = "btnCavaleiroAjanaRandy";
        btnCavaleiroAjanaRandy.Size = new System.Drawing.Size(200, 33);
        btnCavaleiroAjanaRandy.TabIndex = 7;
        btnCavaleiroAjanaRandy.Text = "Cavaleiro Ajanã";
        btnCavaleiroAjanaRandy.UseVisualStyleBackColor = false;
        btnCavaleiroAjanaRandy.Click += btnCavaleiroAjanaRandy_Click;
        // 
        // btnCavaleiroLancaRoseaRandy
        // 
        btnCavaleiroLancaRoseaRandy.BackColor = System.Drawing.Color.Pink;
        btnCavaleiroLancaRoseaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnCavaleiroLancaRoseaRandy.ForeColor = System.Drawing.Color.Black;
        btnCavaleiroLancaRoseaRandy.Location = new System.Drawing.Point(503, 143);
        btnCavaleiroLancaRoseaRandy.Name = "btnCavaleiroLancaRoseaRandy";
        btnCavaleiroLancaRoseaRandy.Size = new System.Drawing.Size(200, 33);
        btnCavaleiroLancaRoseaRandy.TabIndex = 6;
        btnCavaleiroLancaRoseaRandy.Text = "Lança Rósea";
        btnCavaleiroLancaRoseaRandy.UseVisualStyleBackColor = false;
        btnCavaleiroLancaRoseaRandy.Click += btnCavaleiroLancaRoseaRandy_Click;
        // 
        // btn4CavaleiroLancaRoseaRandy
        // 
        btn4CavaleiroLancaRoseaRandy.BackColor = System.Drawing.Color.Pink;
        btn4CavaleiroLancaRoseaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btn4CavaleiroLancaRoseaRandy.ForeColor = System.Drawing.Color.Black;
        btn4CavaleiroLancaRoseaRandy.Location = new System.Drawing.Point(503, 67);
        btn4CavaleiroLancaRoseaRandy.Name = "btn4CavaleiroLancaRoseaRandy";
        btn4CavaleiroLancaRoseaRandy.Size = new System.Drawing.Size(200, 33);
        btn4CavaleiroLancaRoseaRandy.TabIndex = 5;
        btn4CavaleiroLancaRoseaRandy.Text = "4º Lança Rósea";
        btn4CavaleiroLancaRoseaRandy.UseVisualStyleBackColor = false;
        btn4CavaleiroLancaRoseaRandy.Click += btn4CavaleiroLancaRoseaRandy_Click;
        // 
        // btnCavaleiroLancaVermelhaRandy
        // 
        btnCavaleiroLancaVermelhaRandy.BackColor = System.Drawing.Color.Red;
        btnCavaleiroLancaVermelhaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnCavaleiroLancaVermelhaRandy.ForeColor = System.Drawing.Color.White;
        btnCavaleiroLancaVermelhaRandy.Location = new System.Drawing.Point(259, 143);
        btnCavaleiroLancaVermelhaRandy.Name = "btnCavaleiroLancaVermelhaRandy";
        btnCavaleiroLancaVermelhaRandy.Size = new System.Drawing.Size(200, 33);
        btnCavaleiroLancaVermelhaRandy.TabIndex = 4;
        btnCavaleiroLancaVermelhaRandy.Text = "Lança Vermelha";
        btnCavaleiroLancaVermelhaRandy.UseVisualStyleBackColor = false;
        btnCavaleiroLancaVermelhaRandy.Click += btnCavaleiroLancaVermelhaRandy_Click;
        // 
        // btn3CavaleiroLancaVermelhaRandy
        // 
        btn3CavaleiroLancaVermelhaRandy.BackColor = System.Drawing.Color.Red;
        btn3CavaleiroLancaVermelhaRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btn3CavaleiroLancaVermelhaRandy.ForeColor = System.Drawing.Color.White;
        btn3CavaleiroLancaVermelhaRandy.Location = new System.Drawing.Point(259, 67);
        btn3CavaleiroLancaVermelhaRandy.Name = "btn3CavaleiroLancaVermelhaRandy";
        btn3CavaleiroLancaVermelhaRandy.Size = new System.Drawing.Size(200, 33);
        btn3CavaleiroLancaVermelhaRandy.TabIndex = 3;
        btn3CavaleiroLancaVermelhaRandy.Text = "3º Lança Vermelha";
        btn3CavaleiroLancaVermelhaRandy.UseVisualStyleBackColor = false;
        btn3CavaleiroLancaVermelhaRandy.Click += btn3CavaleiroLancaVermelhaRandy_Click;
        // 
        // btnCavaleiroLancaLilasRandy
        // 
        btnCavaleiroLancaLilasRandy.BackColor = System.Drawing.Color.FromArgb(200, 162, 200);
        btnCavaleiroLancaLilasRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnCavaleiroLancaLilasRandy.ForeColor = System.Drawing.Color.Black;
        btnCavaleiroLancaLilasRandy.Location = new System.Drawing.Point(15, 143);
        btnCavaleiroLancaLilasRandy.Name = "btnCavaleiroLancaLilasRandy";
        btnCavaleiroLancaLilasRandy.Size = new System.Drawing.Size(200, 33);
        btnCavaleiroLancaLilasRandy.TabIndex = 2;
        btnCavaleiroLancaLilasRandy.Text = "Lança Lilás";
        btnCavaleiroLancaLilasRandy.UseVisualStyleBackColor = false;
        btnCavaleiroLancaLilasRandy.Click += btnCavaleiroLancaLilasRandy_Click;
        // 
        // btn2CavaleiroLancaLilasRandy
        // 
        btn2CavaleiroLancaLilasRandy.BackColor = System.Drawing.Color.FromArgb(200, 162, 200);
        btn2CavaleiroLancaLilasRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btn2CavaleiroLancaLilasRandy.ForeColor = System.Drawing.Color.Black;
        btn2CavaleiroLancaLilasRandy.Location = new System.Drawing.Point(15, 67);
        btn2CavaleiroLancaLilasRandy.Name = "btn2CavaleiroLancaLilasRandy";
        btn2CavaleiroLancaLilasRandy.Size = new System.Drawing.Size(200, 33);
        btn2CavaleiroLancaLilasRandy.TabIndex = 1;
        btn2CavaleiroLancaLilasRandy.Text = "2º Lança Lilás";
        btn2CavaleiroLancaLilasRandy.UseVisualStyleBackColor = false;
        btn2CavaleiroLancaLilasRandy.Click += btn2CavaleiroLancaLilasRandy_Click;
        // 
        // btnReinoCentralRandy
        // 
        btnReinoCentralRandy.BackColor = System.Drawing.Color.DarkSeaGreen;
        btnReinoCentralRandy.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
        btnReinoCentralRandy.ForeColor = System.Drawing.Color.Black;
        btnReinoCentralRandy.Location = new System.Drawing.Point(259, 13);
        btnReinoCentralRandy.Name = "btnReinoCentralRandy";
        btnReinoCentralRandy.Size = new System.Drawing.Size(200, 33);
        btnReinoCentralRandy.TabIndex = 0;
        btnReinoCentralRandy.Text = "Reino Central";
        btnReinoCentralRandy.UseVisualStyleBackColor = false;
        btnReinoCentralRandy.Click += btnReinoCentralRandy_Click;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.BackColor = System.Drawing.Color.Transparent;
        label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        label2.ForeColor = System.Drawing.Color.Black;
        label2.Location = new System.Drawing.Point(106, 28);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(463, 20);
        label2.TabIndex = 2;
        label2.Text = "RANDY - CANTOS COM ORIENTAÇÕES (MEMÓRIA INDIVIDUAL)";
        // 
        // btnFechar
        // 
        btnFechar.BackColor = System.Drawing.Color.Red;
        btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnFechar.ForeColor = System.Drawing.Color.White;
        btnFechar.Location = new System.Drawing.Point(659, 21);
        btnFechar.Name = "btnFechar";
        btnFechar.Size = new System.Drawing.Size(80, 33);
        btnFechar.TabIndex = 1;
        btnFechar.Text = "Fechar";
        btnFechar.UseVisualStyleBackColor = false;
        btnFechar.Click += btnFechar_Click;
        // 
        // frmCantosRandy
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackgroundImage = PrireTro.Properties.Resources.FundoAgua;
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(759, 370);
        Controls.Add(btnFechar);
        Controls.Add(panel1);
        Controls.Add(label2);
        DoubleBuffered = true;
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        Name = "frmCantosRandy";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Castelo dos Devas - Chaves e Cantos do Randy";
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
