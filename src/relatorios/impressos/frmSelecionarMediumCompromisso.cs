/*
 * Fills a temple combo box from the SQLite table templos, reloads the médium list whenever another
 * temple is picked, and turns the médiuns selected there into one Compromisso de Elevação PDF.
 * Construction loads the temples, then wires the events. Choosing a real temple runs a
 * parameterized query that binds the list box to a DataTable. The PDF button checks both
 * selections and asks for a save path. It then fetches each selected médium through
 * CompromissoElevacaoRepository, skipping any not found, and passes the collected list to
 * CompromissoElevacaoPdfGenerator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Threading; // Adicionado para o Thread.Sleep
using System.Windows.Forms;
using PrireTro.src.relatorios.impressos.compromissoElevacao;

namespace PrireTro.src.relatorios.impressos
{
    public partial class frmSelecionarMediumCompromisso : Form
    {
        public frmSelecionarMediumCompromisso()
        {
            InitializeComponent();

            // Carregar os dropdowns
            CarregarTemplos();

            // Eventos
            cmbTemplo.SelectedIndexChanged += cmbTemplo_SelectedIndexChanged;
            // The handlers are attached only after CarregarTemplos has run. Binding the temple
            // table and selecting the placeholder therefore never fire
            // cmbTemplo_SelectedIndexChanged during construction.
            btnGerarPDF.Click += btnGerarPDF_Click;
            btnCancelar.Click += (s, e) => this.Close();

            // Garante que a listbox comece sem dados
            lstMediuns.DataSource = null;
        }

        private void CarregarTemplos()
        {
            try
            {
                DataTable dtComboTemplos = new DataTable();
                // The columns are declared before Fill, so Fill maps the query's id and nome into
                // them by name. The placeholder row therefore stays first, ahead of the temples
                // sorted by name.
                dtComboTemplos.Columns.Add("id", typeof(int));
                dtComboTemplos.Columns.Add("nome", typeof(string));

                // Coluna de escolha para indicar que não há templo
                dtComboTemplos.Rows.Add(0, "Selecione o Templo!");

                using (SQLiteConnection conn = Conexao.ObterConexao())
                using (SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT id, nome FROM templos ORDER BY nome ASC", conn))
                {
                    da.Fill(dtComboTemplos);

                    // DisplayMember and ValueMember are set before DataSource, so the bound items
                    // show nome and report id as SelectedValue.
                    cmbTemplo.DisplayMember = "nome";
                    cmbTemplo.ValueMember = "id";
                    cmbTemplo.DataSource = dtComboTemplos;
                }

                // Value 0 selects the placeholder row. If the load threw, DataSource was never set
                // and SelectedValue stays null, which both the event handler and the PDF button
                // check.
                cmbTemplo.SelectedValue = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao carregar templos:\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbTemplo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTemplo.SelectedValue == null) return;

            int idTemplo = Convert.ToInt32(cmbTemplo.SelectedValue);

            // Id 0 is reserved for the placeholder row, so it is read as "no temple chosen".
            if (idTemplo == 0)
            {
                // Limpa a lista de médiuns caso o usuário volte para "Selecione um Templo"
                lstMediuns.DataSource = null;
                // Items can only be cleared once the binding is removed, because a bound ListBox
                // rejects direct changes to its Items collection.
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
                    // The temple id goes in as a parameter rather than being joined into the SQL
                    // text.
                    cmd.Parameters.AddWithValue("@idTemplo", idTemplo);
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        lstMediuns.DisplayMember = "nome";
                        lstMediuns.ValueMember = "id";
                        // Assigning a new DataTable replaces the previous temple's médiuns.
                        // Because the list box uses MultiExtended selection, SelectedItems can
                        // hold several rows.
                        lstMediuns.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao carregar médiuns:\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarPDF_Click(object sender, EventArgs e)
        {
            // This repeats the placeholder check, since the button can be pressed while the combo
            // box is null or still at id 0.
            if (cmbTemplo.SelectedValue == null || Convert.ToInt32(cmbTemplo.SelectedValue) == 0)
            {
                MessageBox.Show("Selecione um Templo antes de gerar o PDF.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (lstMediuns.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selecione um ou mais médiuns antes de gerar o PDF.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 2. Abrir a seleção de caminho e nome do arquivo
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Compromisso de Elevação";
                // Sugere um nome de arquivo padrão.
                sfd.FileName = "Compromisso_Elevacao.pdf";

                // Cancelling the dialog skips everything below, and no data is read.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoSalvo = sfd.FileName;

                    List<MediumCompromisso> listaMediunsParaPdf = new List<MediumCompromisso>();

                    // 3. Loop que obtém dados do DB e IMEDIATAMENTE fecha a conexão
                    try
                    {
                        // Items bound from a DataTable arrive as DataRowView. Any other item type
                        // is read through a dynamic id member.
                        foreach (var item in lstMediuns.SelectedItems)
                        {
                            int idMedium;
                            if (item is DataRowView row)
                            {
                                idMedium = Convert.ToInt32(row["id"]);
                            }
                            else
                            {
                                idMedium = Convert.ToInt32(((dynamic)item).id);
                            }

                            // One repository call is made per selected médium. A null result
                            // counts as "not found" and only produces a warning, so the loop
                            // continues with the next one.
                            MediumCompromisso medium = CompromissoElevacaoRepository.ObterDadosDoMediun(idMedium);

                            if (medium != null)
                            {
                                listaMediunsParaPdf.Add(medium);

                                // Uma pequena pausa de 50ms entre as consultas ao banco.
                                System.Threading.Thread.Sleep(50);
                            }
                            else
                            {
                                MessageBox.Show($"Aviso: Médium ID {idMedium} não encontrado ou dados incompletos. Pulando.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the whole operation and discards the médiuns already
                        // collected, so no partial PDF is produced.
                        MessageBox.Show($"Erro CRÍTICO ao obter dados do médium: {ex.Message}\nO processamento será interrompido.", "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    // Verificação se a lista de dados para PDF está vazia
                    if (listaMediunsParaPdf.Count == 0)
                    {
                        MessageBox.Show("Nenhum médium com dados válidos foi encontrado. O PDF não será gerado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // 4. GERAÇÃO DO PDF
                    try
                    {
                        // The generator writes to the path chosen in the dialog, and any exception
                        // it throws goes to the "Erro de Geração" handler below.
                        new CompromissoElevacaoPdfGenerator().Gerar(caminhoSalvo, listaMediunsParaPdf);

                        MessageBox.Show(
                            $"Compromisso de Elevação gerado com sucesso em:\n{caminhoSalvo}",
                            "Sucesso",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                        );

                        // Opcional: Abrir o arquivo
                        if (MessageBox.Show("Deseja abrir o PDF gerado agora?", "Abrir PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // With UseShellExecute set to true, the operating system opens the
                                // file with the application associated with .pdf.
                                Process.Start(new ProcessStartInfo(caminhoSalvo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                // A failure to open the file is caught here, so it is not reported
                                // as a PDF generation error even though the PDF was already
                                // written.
                                MessageBox.Show("Erro ao tentar abrir o PDF: " + ex.Message, "Erro de Execução", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            $"Erro ao gerar o PDF:\n{ex.Message}",
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
                // Se o usuário cancelar o SaveFileDialog, nada acontece.
            }
        }
    }
}
