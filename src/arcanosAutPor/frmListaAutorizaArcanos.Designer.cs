using System;
using System.Windows.Forms;

namespace PrireTro.src.arcanosAutPor
{
    partial class frmListaAutorizaArcanos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaAutorizaArcanos));
            this.btnFecharAutorizaArcanos = new System.Windows.Forms.Button();
            this.lblNomeAutorizaArcanos = new System.Windows.Forms.Label();
            this.lblStatusPagina = new System.Windows.Forms.Label();
            this.btnUltimaPagina = new System.Windows.Forms.Button();
            this.btnPaginaProxima = new System.Windows.Forms.Button();
            this.btnPaginaAnterior = new System.Windows.Forms.Button();
            this.btnPrimeiraPagina = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnExcluirAutorizaArcanos = new System.Windows.Forms.Button();
            this.btnEditarAutorizaArcanos = new System.Windows.Forms.Button();
            this.txtNomeAutorizouSelecionada = new System.Windows.Forms.TextBox();
            this.btnNovoAutorizaArcanos = new System.Windows.Forms.Button();
            this.txtBuscaAutorizaArcanos = new System.Windows.Forms.TextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.dgvAutorizaArcanos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutorizaArcanos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFecharAutorizaArcanos
            // 
            this.btnFecharAutorizaArcanos.BackColor = System.Drawing.Color.Red;
            this.btnFecharAutorizaArcanos.ForeColor = System.Drawing.Color.White;
            this.btnFecharAutorizaArcanos.Location = new System.Drawing.Point(438, 50);
            this.btnFecharAutorizaArcanos.Name = "btnFecharAutorizaArcanos";
            this.btnFecharAutorizaArcanos.Size = new System.Drawing.Size(75, 23);
            this.btnFecharAutorizaArcanos.TabIndex = 10;
            this.btnFecharAutorizaArcanos.Text = "FECHAR";
            this.btnFecharAutorizaArcanos.UseVisualStyleBackColor = false;
            this.btnFecharAutorizaArcanos.Click += new System.EventHandler(this.BtnFecharAutorizaArcanos_Click);
            // 
            // lblNomeAutorizaArcanos
            // 
            this.lblNomeAutorizaArcanos.AutoSize = true;
            this.lblNomeAutorizaArcanos.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeAutorizaArcanos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNomeAutorizaArcanos.Location = new System.Drawing.Point(12, 58);
            this.lblNomeAutorizaArcanos.Name = "lblNomeAutorizaArcanos";
            this.lblNomeAutorizaArcanos.Size = new System.Drawing.Size(162, 17);
            this.lblNomeAutorizaArcanos.TabIndex = 9;
            this.lblNomeAutorizaArcanos.Text = "Digite um nome para buscar:";
            // 
            // lblStatusPagina
            // 
            this.lblStatusPagina.AutoSize = true;
            this.lblStatusPagina.Location = new System.Drawing.Point(12, 453);
            this.lblStatusPagina.Name = "lblStatusPagina";
            this.lblStatusPagina.Size = new System.Drawing.Size(127, 15);
            this.lblStatusPagina.TabIndex = 13;
            this.lblStatusPagina.Text = "Contagem de registros";
            // 
            // btnUltimaPagina
            // 
            this.btnUltimaPagina.Location = new System.Drawing.Point(303, 412);
            this.btnUltimaPagina.Name = "btnUltimaPagina";
            this.btnUltimaPagina.Size = new System.Drawing.Size(75, 23);
            this.btnUltimaPagina.TabIndex = 7;
            this.btnUltimaPagina.Text = "Última";
            this.btnUltimaPagina.UseVisualStyleBackColor = true;
            // 
            // btnPaginaProxima
            // 
            this.btnPaginaProxima.Location = new System.Drawing.Point(222, 412);
            this.btnPaginaProxima.Name = "btnPaginaProxima";
            this.btnPaginaProxima.Size = new System.Drawing.Size(75, 23);
            this.btnPaginaProxima.TabIndex = 6;
            this.btnPaginaProxima.Text = "Próxima";
            this.btnPaginaProxima.UseVisualStyleBackColor = true;
            // 
            // btnPaginaAnterior
            // 
            this.btnPaginaAnterior.Location = new System.Drawing.Point(97, 412);
            this.btnPaginaAnterior.Name = "btnPaginaAnterior";
            this.btnPaginaAnterior.Size = new System.Drawing.Size(75, 23);
            this.btnPaginaAnterior.TabIndex = 5;
            this.btnPaginaAnterior.Text = "Anterior";
            this.btnPaginaAnterior.UseVisualStyleBackColor = true;
            // 
            // btnPrimeiraPagina
            // 
            this.btnPrimeiraPagina.Location = new System.Drawing.Point(12, 412);
            this.btnPrimeiraPagina.Name = "btnPrimeiraPagina";
            this.btnPrimeiraPagina.Size = new System.Drawing.Size(75, 23);
            this.btnPrimeiraPagina.TabIndex = 4;
            this.btnPrimeiraPagina.Text = "Primeiro";
            this.btnPrimeiraPagina.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(101, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 109;
            this.pictureBox1.TabStop = false;
            // 
            // btnExcluirAutorizaArcanos
            // 
            this.btnExcluirAutorizaArcanos.BackColor = System.Drawing.Color.Red;
            this.btnExcluirAutorizaArcanos.ForeColor = System.Drawing.Color.White;
            this.btnExcluirAutorizaArcanos.Location = new System.Drawing.Point(215, 91);
            this.btnExcluirAutorizaArcanos.Name = "btnExcluirAutorizaArcanos";
            this.btnExcluirAutorizaArcanos.Size = new System.Drawing.Size(82, 23);
            this.btnExcluirAutorizaArcanos.TabIndex = 3;
            this.btnExcluirAutorizaArcanos.Text = "EXCLUIR";
            this.btnExcluirAutorizaArcanos.UseVisualStyleBackColor = false;
            // 
            // btnEditarAutorizaArcanos
            // 
            this.btnEditarAutorizaArcanos.BackColor = System.Drawing.Color.Blue;
            this.btnEditarAutorizaArcanos.ForeColor = System.Drawing.Color.White;
            this.btnEditarAutorizaArcanos.Location = new System.Drawing.Point(134, 91);
            this.btnEditarAutorizaArcanos.Name = "btnEditarAutorizaArcanos";
            this.btnEditarAutorizaArcanos.Size = new System.Drawing.Size(75, 23);
            this.btnEditarAutorizaArcanos.TabIndex = 1;
            this.btnEditarAutorizaArcanos.Text = "EDITAR";
            this.btnEditarAutorizaArcanos.UseVisualStyleBackColor = false;
            // 
            // txtNomeAutorizouSelecionada
            // 
            this.txtNomeAutorizouSelecionada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeAutorizouSelecionada.Location = new System.Drawing.Point(12, 91);
            this.txtNomeAutorizouSelecionada.Name = "txtNomeAutorizouSelecionada";
            this.txtNomeAutorizouSelecionada.ReadOnly = true;
            this.txtNomeAutorizouSelecionada.Size = new System.Drawing.Size(116, 23);
            this.txtNomeAutorizouSelecionada.TabIndex = 11;
            // 
            // btnNovoAutorizaArcanos
            // 
            this.btnNovoAutorizaArcanos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnNovoAutorizaArcanos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnNovoAutorizaArcanos.Location = new System.Drawing.Point(372, 91);
            this.btnNovoAutorizaArcanos.Name = "btnNovoAutorizaArcanos";
            this.btnNovoAutorizaArcanos.Size = new System.Drawing.Size(141, 23);
            this.btnNovoAutorizaArcanos.TabIndex = 2;
            this.btnNovoAutorizaArcanos.Text = "Cadastrar Novo";
            this.btnNovoAutorizaArcanos.UseVisualStyleBackColor = false;
            // 
            // txtBuscaAutorizaArcanos
            // 
            this.txtBuscaAutorizaArcanos.Location = new System.Drawing.Point(193, 54);
            this.txtBuscaAutorizaArcanos.Name = "txtBuscaAutorizaArcanos";
            this.txtBuscaAutorizaArcanos.Size = new System.Drawing.Size(172, 23);
            this.txtBuscaAutorizaArcanos.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitulo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitulo.Location = new System.Drawing.Point(123, 20);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(390, 23);
            this.lblTitulo.TabIndex = 8;
            this.lblTitulo.Text = "Listagem de quem Autorizou ou Autoriza Arcanos";
            // 
            // dgvAutorizaArcanos
            // 
            this.dgvAutorizaArcanos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutorizaArcanos.Location = new System.Drawing.Point(12, 120);
            this.dgvAutorizaArcanos.Name = "dgvAutorizaArcanos";
            this.dgvAutorizaArcanos.ReadOnly = true;
            this.dgvAutorizaArcanos.Size = new System.Drawing.Size(501, 286);
            this.dgvAutorizaArcanos.TabIndex = 12;
            // 
            // frmListaAutorizaArcanos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrireTro.Properties.Resources.FundoAgua;
            this.ClientSize = new System.Drawing.Size(532, 481);
            this.Controls.Add(this.btnFecharAutorizaArcanos);
            this.Controls.Add(this.lblNomeAutorizaArcanos);
            this.Controls.Add(this.lblStatusPagina);
            this.Controls.Add(this.btnUltimaPagina);
            this.Controls.Add(this.btnPaginaProxima);
            this.Controls.Add(this.btnPaginaAnterior);
            this.Controls.Add(this.btnPrimeiraPagina);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnExcluirAutorizaArcanos);
            this.Controls.Add(this.btnEditarAutorizaArcanos);
            this.Controls.Add(this.txtNomeAutorizouSelecionada);
            this.Controls.Add(this.btnNovoAutorizaArcanos);
            this.Controls.Add(this.txtBuscaAutorizaArcanos);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.dgvAutorizaArcanos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmListaAutorizaArcanos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Casa Aurora - Lista de quem Autoriza Arcanos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutorizaArcanos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnFecharAutorizaArcanos;
        private System.Windows.Forms.Label lblNomeAutorizaArcanos;
        private System.Windows.Forms.Label lblStatusPagina;
        private System.Windows.Forms.Button btnUltimaPagina;
        private System.Windows.Forms.Button btnPaginaProxima;
        private System.Windows.Forms.Button btnPaginaAnterior;
        private System.Windows.Forms.Button btnPrimeiraPagina;
        internal System.Windows.Forms.DataGridView dgvAutorizaArcanos;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnExcluirAutorizaArcanos;
        private System.Windows.Forms.Button btnEditarAutorizaArcanos;
        private System.Windows.Forms.TextBox txtNomeAutorizouSelecionada;
        private System.Windows.Forms.Button btnNovoAutorizaArcanos;
        private System.Windows.Forms.TextBox txtBuscaAutorizaArcanos;
        private System.Windows.Forms.Label lblTitulo;
    }
}
