/*
 * Windows form that lets the user pick a temple from a combo box and then one or more of its
 * mediums, and writes one PDF with an initiation leaflet per selected medium. The constructor
 * binds the temple list before it subscribes to the combo's selection event, so only user choices
 * reload the medium list from the database. The PDF button calls PanfletoIniciacaoPdfGenerator in
 * a fixed order: start the document at a chosen path, add each medium, then finalize and save.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using PrireTro.src.relatorios.fichasAutorizacoes.panfletoIniciacao;

namespace PrireTro.src.relatorios.fichasAutorizacoes
{
    public partial class frmSelecionarMediunIniciacao : Form
    {
        public frmSelecionarMediunIniciacao()
        {
            InitializeComponent();
            CarregarTemplos();
            // Subscribed only after CarregarTemplos has bound the combo and selected the
            // placeholder, so loading does not run the handler and the medium list stays empty
            // until the user picks a temple.
            cmbTemplo.SelectedIndexChanged += cmbTemplo_SelectedIndexChanged;
            btnGerarPDF.Click += btnGerarPDF_Click;
            btnCancelar.Click += (s, e) => this.Close();

            // 🔹 ListBox deve começar vazio
            lstMediuns.DataSource = null;
        }

        /// <summary>
        /// Carrega todos os templos. Primeiro item: "Selecione o Templo!"
        /// </summary>
        private void CarregarTemplos()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("nome", typeof(string));

                // The placeholder row goes in before Fill, so it stays first whatever the ORDER BY
                // returns; its id 0 is what the selection handler treats as no temple chosen.
                dt.Rows.Add(0, "Selecione o Templo!");

                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT id, nome FROM templos ORDER BY nome ASC", conn))
                {
                    // Fill appends the query rows after the placeholder; the query's column names
                    // match the preset id and nome columns, so the values land in them instead of
                    // in new columns.
                    da.Fill(dt);
                    cmbTemplo.DisplayMember = "nome";
                    cmbTemplo.ValueMember = "id";
                    cmbTemplo.DataSource = dt;
                }

                cmbTemplo.SelectedValue = 0; // vazio inicialmente
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar templos:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbTemplo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo has no bound item, and Convert would then
            // give 0 anyway, so the handler simply returns.
            if (cmbTemplo.SelectedValue == null) return;
            int idTemplo = Convert.ToInt32(cmbTemplo.SelectedValue);

            // 🔹 Se o usuário escolheu o placeholder, limpar lista
            if (idTemplo == 0)
            {
                // Dropping DataSource detaches the previous temple's table, and Items.Clear then
                // empties whatever items are left.
                lstMediuns.DataSource = null;
                lstMediuns.Items.Clear();
                return;
            }

            CarregarMediuns(idTemplo);
        }

        private void CarregarMediuns(int idTemplo)
        {
            try
            {
                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT id, nome FROM mediuns WHERE templo_atual = @idTemplo ORDER BY nome ASC", conn))
                {
                    // Each call builds a fresh table and replaces the DataSource, so a temple with
                    // no mediums shows an empty list rather than the old one.
                    cmd.Parameters.AddWithValue("@idTemplo", idTemplo);
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        lstMediuns.DisplayMember = "nome";
                        lstMediuns.ValueMember = "id";
                        lstMediuns.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar médiuns:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarPDF_Click(object sender, EventArgs e)
        {
            // The list allows extended multi-selection, so any number of mediums may be chosen;
            // none is rejected here before the save dialog opens.
            if (lstMediuns.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selecione um ou mais médiuns antes de gerar o PDF.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Panfleto de Iniciação";
                sfd.FileName = "Documento_Iniciacao.pdf";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivoCompleto = sfd.FileName;

                    try
                    {
                        // Any exception from these generator calls jumps to the outer catch,
                        // skipping FinalizarESalvarDocumento and the success message.
                        PanfletoIniciacaoPdfGenerator.IniciarNovoDocumento(caminhoArquivoCompleto);

                        foreach (var selecionado in lstMediuns.SelectedItems)
                        {
                            int idMedium;
                            // Items bound from the DataTable arrive as DataRowView; the dynamic
                            // branch reads an id member from any other item type and throws at run
                            // time if it has none.
                            if (selecionado is DataRowView drv)
                                idMedium = Convert.ToInt32(drv["id"]);
                            else
                                idMedium = Convert.ToInt32(((dynamic)selecionado).id);

                            PanfletoIniciacaoPdfGenerator.AdicionarPanfleto(idMedium);
                            // Pauses 50 ms per medium on the UI thread, so 10 selected mediums add
                            // half a second during which the form does not respond.
                            System.Threading.Thread.Sleep(50);
                        }

                        PanfletoIniciacaoPdfGenerator.FinalizarESalvarDocumento();

                        MessageBox.Show(
                            $"Panfleto de Iniciação gerado com sucesso em:\n{caminhoArquivoCompleto}",
                            "Sucesso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        // 🔹 Tentativa robusta de abrir o arquivo PDF gerado
                        try
                        {
                            // UseShellExecute set to true lets the system open the file with
                            // whatever program is associated with .pdf; a Win32Exception from a
                            // failed start is reported as a warning, separate from other errors.
                            Process.Start(new ProcessStartInfo(caminhoArquivoCompleto) { UseShellExecute = true });
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                            MessageBox.Show(
                                "Não foi possível abrir o arquivo PDF. Verifique se você possui um leitor de PDF instalado e se a associação de arquivos está correta.",
                                "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        catch (Exception exProcess)
                        {
                            MessageBox.Show(
                                "Erro ao tentar abrir o PDF: " + exProcess.Message,
                                "Erro de Execução",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            "Erro ao gerar o PDF:\n" + ex.Message,
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
