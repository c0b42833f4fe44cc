namespace PrireTro.src.relatorios.devas
{
    partial class frmCalendarioAnual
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lblAno = new System.Windows.Forms.Label();
            cmbAno = new System.Windows.Forms.ComboBox();
            btnGerar = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblAno
            // 
            lblAno.AutoSize = true;
            lblAno.BackColor = System.Drawing.Color.Transparent;
            lblAno.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAno.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            lblAno.Location = new System.Drawing.Point(8, 25);
            lblAno.Name = "lblAno";
            lblAno.Size = new System.Drawing.Size(221, 22);
            lblAno.TabIndex = 3;
            lblAno.Text = "Selecione o ano do calendário:";
            // 
            // cmbAno
            // 
            cmbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAno.Font = new System.Drawing.Font("Segoe UI", 11F);
            cmbAno.FormattingEnabled = true;
            cmbAno.Location = new System.Drawing.Point(28, 64);
            cmbAno.Name = "cmbAno";
            cmbAno.Size = new System.Drawing.Size(180, 28);
            cmbAno.TabIndex = 0;
            // 
            // btnGerar
            // 
            btnGerar.BackColor = System.Drawing.Color.Green;
            btnGerar.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            btnGerar.ForeColor = System.Drawing.Color.White;
            btnGerar.Location = new System.Drawing.Point(28, 111);
            btnGerar.Name = "btnGerar";
            btnGerar.Size = new System.Drawing.Size(180, 32);
            btnGerar.TabIndex = 1;
            btnGerar.Text = "Gerar Calendário";
            btnGerar.UseVisualStyleBackColor = false;
            btnGerar.Click += btnGerar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.Red;
            btnCancelar.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.Location = new System.Drawing.Point(28, 162);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(180, 32);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // frmCalendarioAnual
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.FundoAgua;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(247, 210);
            Controls.Add(btnCancelar);
            Controls.Add(btnGerar);
            Controls.Add(cmbAno);
            Controls.Add(lblAno);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalendarioAnual";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Calendário Anual";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.ComboBox cmbAno;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
