/*
 * Produces the "chamada oficial" PDF report from the chamadaoficial table and hosts the two
 * buttons that trigger it. Each button creates a new instance in a ReportMode, asks for a target
 * path with SaveFileDialog, and calls GerarRelatorioPDF on that instance. The mode and continent,
 * fixed per instance by the constructors, choose the SQL filter, the header title and the totals
 * sentence. GerarRelatorioPDF counts the rows and then writes a landscape, print-only encrypted A4
 * with PdfRodape footers, the MontarCabecalho banner, a striped four-column table, a totals line
 * and a generation stamp. It returns the path on success, or null after showing a message, and the
 * caller then offers to open the file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PrireTro
{
    /// <summary>
    /// Instances act both as a window and as report generators; the click handlers build fresh
    /// instances for their mode instead of using this instance's mode.
    /// </summary>
    public class frmPdfChamadaOficial : Form
    {
        // Variável para bloquear cliques rápidos
        private bool _isGeneratingReport = false;

        // Campo que indica o modo de relatorio selecionado
        private readonly ReportMode currentMode;
        /// <summary>
        /// Read only in Continente mode, for the LIKE prefix, the header title and the totals
        /// sentence; the single-argument constructors leave it empty.
        /// </summary>
        private readonly string selectedContinente;

        private System.ComponentModel.IContainer components = null;
        private Button btnGerarRelatorio;
        private Button btnGerarRelatorioArcanos;

        /// <summary>
        /// Used by the first button; chains to Geral mode with an empty continent.
        /// </summary>
        public frmPdfChamadaOficial()
            : this(ReportMode.Geral)
        {
        }

        /// <summary>
        /// Leaves the continent empty, so a Continente-mode instance made this way filters with
        /// LIKE '%', which matches every non-NULL idContinente.
        /// </summary>
        public frmPdfChamadaOficial(ReportMode mode)
        {
            InitializeComponent();
            currentMode = mode;
            selectedContinente = string.Empty;
        }

        /// <summary>
        /// Required for Continente mode: the continent string is parsed by ExtractContinentPrefix
        /// for the filter and is also printed as given in the title and totals.
        /// </summary>
        public frmPdfChamadaOficial(ReportMode mode, string continente)
        {
            InitializeComponent();
            currentMode = mode;
            selectedContinente = continente;
        }

        // Gera o PDF e retorna o caminho do arquivo salvo
        public string GerarRelatorioPDF(string pdfPath)
        {
            // All rows are loaded into memory before the file is opened, so an empty result never
            // creates or truncates the target PDF.
            DataTable dt = new DataTable();
            // Opens its own connection from Conexao.Caminho and closes it before the PDF is
            // written.
            using (var conn = new SQLiteConnection(Conexao.Caminho))
            {
                conn.Open();
                // Campos: nome, ministro, idContinente, condicao_chamada, classificacao, ordem
                string baseQuery = "SELECT nome, ministro, idContinente, condicao_chamada, classificacao, ordem FROM chamadaoficial";

                // Arcanos drops RAMA 2000 rows in SQL; rows whose classificacao is NULL also fail
                // the <> comparison and are left out, while Geral mode counts such rows as
                // Arcanos.
                string whereClause = currentMode switch
                {
                    ReportMode.Arcanos => " WHERE classificacao <> 'RAMA 2000'",
                    ReportMode.Continente => " WHERE idContinente LIKE @Continente",
                    _ => string.Empty,
                };

                // Ordenar por idContinente ASC e ordem ASC
                using (var da = new SQLiteDataAdapter(baseQuery + whereClause + " ORDER BY idContinente ASC, ordem ASC", conn))
                {
                    // Only the Continente query contains @Continente, so the parameter is bound
                    // only in that mode.
                    if (currentMode == ReportMode.Continente)
                    {
                        // For "ABC - Norte" the prefix is "ABC", bound as "ABC%", so every
                        // idContinente starting with ABC matches.
                        string prefix = ExtractContinentPrefix(selectedContinente);
                        da.SelectCommand.Parameters.AddWithValue("@Continente", prefix + "%");
                    }

                    da.Fill(dt);
                }
            }

            // An empty result shows its own notice and returns null, the same value a failure
            // returns, so callers only check for null.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Nenhum registro encontrado!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null; // Retorna nulo se não tiver dados
            }

            int totalRegistros = dt.Rows.Count;

            int totalRama2000 = 0;
            foreach (DataRow row in dt.Rows)
            {
                // The comparison is exact text, so "rama 2000" or a value with trailing spaces
                // counts as Arcanos.
                if (row["classificacao"] != DBNull.Value && row["classificacao"].ToString() == "RAMA 2000")
                {
                    totalRama2000++;
                }
            }

            // Example: 10 rows with 3 RAMA 2000 give 7 Arcanos. In Arcanos mode the SQL filter
            // makes totalRama2000 zero.
            int totalArcanos = totalRegistros - totalRama2000;

            FileStream fs = null;

            try
            {
                // FileMode.Create truncates an existing file, and FileShare.None makes the open
                // fail, caught below, if another program holds the file.
                fs = new FileStream(pdfPath, FileMode.Create, FileAccess.Write, FileShare.None);

                // A4 turned to landscape, with 40-point left, right and top margins and a 50-point
                // bottom margin that leaves room for PdfRodape's footer at BottomMargin - 10.
                using (Document doc = new Document(PageSize.A4.Rotate(), 40, 40, 40, 50))
                {
                    using (PdfWriter writer = PdfWriter.GetInstance(doc, fs))
                    {
                        byte[] senhaProprietario = Encoding.Default.GetBytes("SENHA_PROPRIETARIO_AQUI");
                        // With a null user password the PDF opens without a prompt, while the
                        // owner password limits permissions to printing; iText needs encryption
                        // set before doc.Open().
                        writer.SetEncryption(null, senhaProprietario, PdfWriter.ALLOW_PRINTING, PdfWriter.ENCRYPTION_AES_128);

                        // Must be attached before Open so that PdfRodape.OnOpenDocument creates
                        // its page-total template before the first page ends.
                        writer.PageEvent = new PdfRodape();

                        doc.Open();

                        // Chama o método com a adição do título alusivo ao modo
                        MontarCabecalho(doc, totalRegistros, totalArcanos, totalRama2000, currentMode, selectedContinente);

                        // Four columns at relative widths 5:2:2:4, so NOME takes 5/13 of the page
                        // width, about 38%.
                        PdfPTable table = new PdfPTable(4)
                        {
                            WidthPercentage = 100
                        };
                        table.SetWidths(new float[] { 5f, 2f, 2f, 4f });

                        string[] headers = new string[] { "NOME", "MINISTRO", "CONTINENTE", "CONDIÇÃO NA CHAMADA" };

                        BaseColor headerColor = new BaseColor(255, 255, 200); // Amarelo claro

                        // The header order must match the four AddCell calls per row below,
                        // because PdfPTable fills cells left to right and wraps after every four.
                        foreach (string h in headers)
                        {
                            PdfPCell cell = new PdfPCell(new Phrase(h, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10)))
                            {
                                BackgroundColor = headerColor,
                                HorizontalAlignment = Element.ALIGN_CENTER
                            };
                            table.AddCell(cell);
                        }

                        // Cores para zebra-striping
                        BaseColor corBranco = BaseColor.WHITE;
                        BaseColor corAreia = new BaseColor(240, 240, 240);

                        // rowIdx drives the stripes: even rows are white and odd rows are light
                        // gray, so row 0 is white.
                        int rowIdx = 0;
                        // Each DataRow adds exactly four cells; adding one more or one fewer would
                        // shift every later cell into the wrong column.
                        foreach (DataRow row in dt.Rows)
                        {
                            // Alteração de cor a cada linha
                            BaseColor corLinha = (rowIdx % 2 == 0) ? corBranco : corAreia;

                            // Fonte comum para facilitar
                            Font fonteRelatorio = FontFactory.GetFont(FontFactory.HELVETICA, 10);

                            // NOME
                            table.AddCell(new PdfPCell(new Phrase(row["nome"]?.ToString() ?? "", fonteRelatorio)) { BackgroundColor = corLinha });
                            // MINISTRO (Centralizado)
                            table.AddCell(new PdfPCell(new Phrase(row["ministro"]?.ToString() ?? "", fonteRelatorio)) { BackgroundColor = corLinha, HorizontalAlignment = Element.ALIGN_CENTER });
                            // CONTINENTE (Centralizado)
                            table.AddCell(new PdfPCell(new Phrase(row["idContinente"]?.ToString() ?? "", fonteRelatorio)) { BackgroundColor = corLinha, HorizontalAlignment = Element.ALIGN_CENTER });
                            // CONDIÇÃO
                            table.AddCell(new PdfPCell(new Phrase(row["condicao_chamada"]?.ToString() ?? "", fonteRelatorio)) { BackgroundColor = corLinha });

                            rowIdx++;
                        }

                        doc.Add(table);

                        doc.Add(new Paragraph("\n"));

                        // The text depends on the mode; a mode not listed here yields an empty
                        // paragraph.
                        string textoTotais = currentMode switch
                        {
                            ReportMode.Geral => $"{totalRegistros} Cadastrados, sendo {totalArcanos} Arcanos e {totalRama2000} RAMA 2000.",
                            ReportMode.Arcanos => $"{totalRegistros} Arcanos cadastrados.",
                            ReportMode.Continente => $"{totalRegistros} integrantes no Continente {selectedContinente}.",
                            _ => string.Empty,
                        };
                        Paragraph pTotais = new Paragraph(textoTotais, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10, BaseColor.BLACK))
                        {
                            Alignment = Element.ALIGN_LEFT
                        };
                        doc.Add(pTotais);

                        string dataAtual = DateTime.Now.ToString("dd/MM/yyyy");
                        string horaFormatada = DateTime.Now.ToString("HH:mm:ss");
                        // Environment.UserName is the operating-system account name, not the
                        // application user held in UsuarioLogado.
                        Paragraph pDataHoraRodape = new Paragraph($"Relatório gerado em {dataAtual} às {horaFormatada} pelo usuário {Environment.UserName}.", FontFactory.GetFont(FontFactory.HELVETICA, 10, BaseColor.BLACK))
                        {
                            Alignment = Element.ALIGN_LEFT
                        };
                        doc.Add(pDataHoraRodape);

                        // Closing the document finishes the last page, which fires PdfRodape's
                        // end-page and close-document events and fills in the page total.
                        doc.Close();
                    }
                }

                // Fim do bloco using: streams de escrita são descarregados e fechados no bloco acima.
                // Pequena espera para garantir que o SO liberou o handle do arquivo em disco
                System.Threading.Thread.Sleep(100);

                return pdfPath; // Retorna o caminho real onde o arquivo PDF foi salvo
            }
            catch (Exception ex)
            {
                // Any exception, from opening the file through closing the document, ends here; a
                // file already created by FileMode.Create stays on disk.
                MessageBox.Show("Ocorreu um erro ao gerar o PDF: " + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null; // Retorna null em caso de falha
            }
            finally
            {
                // Garante que o FileStream seja descarregado e fechado caso algo inesperado ocorra
                fs?.Dispose();
            }
        }

        /// <summary>
        /// Takes the text before the first hyphen, else before the first en dash, else the first
        /// space-separated word; "XYZ Sul" gives "XYZ". Input that is empty or only whitespace
        /// gives an empty string, which filters as LIKE '%'.
        /// </summary>
        private static string ExtractContinentPrefix(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }

            int hyphenIndex = input.IndexOf('-');
            if (hyphenIndex < 0)
            {
                // The en dash is tried only when no ASCII hyphen exists, so "A–B-C" splits at the
                // hyphen and gives "A–B".
                hyphenIndex = input.IndexOf('–');
            }

            string prefixo;
            if (hyphenIndex >= 0)
            {
                prefixo = input.Substring(0, hyphenIndex);
            }
            else
            {
                var parts = input.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                prefixo = parts.Length > 0 ? parts[0] : input;
            }

            // Trim removes the space left before the hyphen, as in "ABC - Norte".
            return prefixo.Trim();
        }

        // Metodo Tenta abrir o PDF sem forçar instalação de apps inexistentes
        private void TentarAbrirPDFSilencioso(string pdfPath)
        {
            try
            {
                // UseShellExecute must be true so the file path opens in its associated program
                // instead of being started as an executable.
                Process.Start(new ProcessStartInfo(pdfPath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("O relatório foi gerado com sucesso, mas o sistema operacional não permitiu a abertura imediata. Por favor, localize e abra manualmente: " + pdfPath + "\n\nDetalhe Técnico: " + ex.Message, "Aviso de Acesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Ignores clicks while a report is in progress; the flag is cleared in finally, so an
        /// exception still re-enables the button.
        /// </summary>
        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (_isGeneratingReport)
                return;

            try
            {
                _isGeneratingReport = true;

                // O construtor padrão assume Geral internamente
                frmPdfChamadaOficial relatorio = new frmPdfChamadaOficial();

                using (SaveFileDialog saveFile = new SaveFileDialog())
                {
                    saveFile.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                    saveFile.FileName = "ChamadaOficial-Todos.pdf";
                    saveFile.Title = "Salvar Relatório da Chamada Oficial (Todos)";

                    // The report runs only after the user confirms a path; cancelling the dialog
                    // does nothing.
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        // Chamada do método que retorna o caminho
                        string arquivoGeradoCaminho = relatorio.GerarRelatorioPDF(saveFile.FileName);

                        // Checagem se o relatório foi realmente gerado
                        if (arquivoGeradoCaminho != null)
                        {
                            if (MessageBox.Show("Relatório 'Chamada Oficial - Todos' foi salvo com sucesso! Deseja abrir o arquivo agora?", "Relatório Salvo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                TentarAbrirPDFSilencioso(arquivoGeradoCaminho);
                            }
                        }
                    }
                }
            }
            finally
            {
                _isGeneratingReport = false;
            }
        }

        /// <summary>
        /// Same save-then-offer-to-open flow as btnGerarRelatorio_Click, but the new instance runs
        /// in Arcanos mode and suggests its own file name.
        /// </summary>
        private void btnGerarRelatorioArcanos_Click(object sender, EventArgs e)
        {
            frmPdfChamadaOficial relatorio = new frmPdfChamadaOficial(ReportMode.Arcanos);

            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                saveFile.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFile.FileName = "ChamadaOficial-Arcanos.pdf";
                saveFile.Title = "Salvar Relatório da Chamada Oficial (Arcanos)";

                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    string arquivoGeradoCaminho = relatorio.GerarRelatorioPDF(saveFile.FileName);

                    if (arquivoGeradoCaminho != null)
                    {
                        if (MessageBox.Show("Relatório 'Chamada Oficial - Arcanos' foi salvo com sucesso! Deseja abrir o arquivo agora?", "Relatório Salvo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            TentarAbrirPDFSilencioso(arquivoGeradoCaminho);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a borderless three-column banner with widths 2:6:2 (20/60/20 percent): optional
        /// logos on either side and four centered text lines in the middle, followed by a gray rule
        /// and a blank line.
        /// </summary>
        private void MontarCabecalho(Document doc, int totalRegistros, int totalArcanos, int totalRama2000, ReportMode mode, string continente)
        {
            PdfPTable header = new PdfPTable(3) { WidthPercentage = 100 };
            header.SetWidths(new float[] { 2f, 6f, 2f });

            // PaddingBottom 15 keeps the logo and the text block clear of the rule below.
            PdfPCell cellLogoLeft = new PdfPCell() { Border = 0, VerticalAlignment = Element.ALIGN_MIDDLE, PaddingBottom = 15 };
            try
            {
                string caminhoLogoEsq = @"C:\Devas\imagens\logotipos\logo_esquerda.png";
                // A missing logo leaves the cell empty, and any load error is swallowed, so the
                // report is still built.
                if (File.Exists(caminhoLogoEsq))
                {
                    Image imgLogoEsq = Image.GetInstance(caminhoLogoEsq);
                    // ScaleToFit keeps the image's aspect ratio within an 80x80-point box.
                    imgLogoEsq.ScaleToFit(80f, 80f);
                    imgLogoEsq.Alignment = Element.ALIGN_CENTER;
                    cellLogoLeft.AddElement(imgLogoEsq);
                }
            }
            catch { }
            header.AddCell(cellLogoLeft);

            PdfPCell cellTexto = new PdfPCell() { Border = 0, VerticalAlignment = Element.ALIGN_MIDDLE, PaddingBottom = 15 };

            Font fontTitulo = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 14, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
            Font fontSistema = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 10, iTextSharp.text.Font.ITALIC, BaseColor.DARK_GRAY);

            Font fontChamada = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 16, iTextSharp.text.Font.BOLD, new BaseColor(0, 51, 102));
            Font fontForca = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 12, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);

            Paragraph pTitulo = new Paragraph("ASSOCIAÇÃO EXEMPLO", fontTitulo) { Alignment = Element.ALIGN_CENTER };
            Paragraph pSistema = new Paragraph("Sistema CadGer Local versão 1.0", fontSistema) { Alignment = Element.ALIGN_CENTER };

            // Título centralizado — mudar a string conforme o modo
            string chamadaTitulo;
            // Continente mode upper-cases the continent string exactly as it was passed, not the
            // extracted prefix.
            switch (mode)
            {
                case ReportMode.Continente:
                    chamadaTitulo = "CHAMADA OFICIAL DO CONTINENTE " + continente.ToUpper();
                    break;
                case ReportMode.Arcanos:
                    chamadaTitulo = "CHAMADA OFICIAL DE ARCANOS";
                    break;
                default:
                    chamadaTitulo = "CHAMADA OFICIAL DA DOUTRINA";
                    break;
            }

            Paragraph pChamada = new Paragraph(chamadaTitulo, fontChamada) { Alignment = Element.ALIGN_CENTER, SpacingBefore = 2 };
            Paragraph pForca = new Paragraph("FORÇA DECRESCENTE / GENEALOGIA", fontForca) { Alignment = Element.ALIGN_CENTER };

            cellTexto.AddElement(pTitulo);
            cellTexto.AddElement(pSistema);
            cellTexto.AddElement(pChamada);
            cellTexto.AddElement(pForca);

            header.AddCell(cellTexto);

            // Every banner cell has Border 0, so the LineSeparator below is the only line drawn
            // under the header.
            PdfPCell cellLogoRight = new PdfPCell() { Border = 0, VerticalAlignment = Element.ALIGN_MIDDLE };
            try
            {
                string caminhoLogoDir = @"C:\Devas\imagens\logotipos\logo_direita.png";
                if (File.Exists(caminhoLogoDir))
                {
                    Image imgLogoDir = Image.GetInstance(caminhoLogoDir);
                    imgLogoDir.ScaleToFit(80f, 80f);
                    imgLogoDir.Alignment = Element.ALIGN_CENTER;
                    cellLogoRight.AddElement(imgLogoDir);
                }
            }
            catch { }
            header.AddCell(cellLogoRight);

            doc.Add(header);

            // Draws a 1-point gray line across 100% of the width, offset -1 from the text
            // baseline.
            LineSeparator linha = new LineSeparator(1f, 100f, BaseColor.GRAY, Element.ALIGN_CENTER, -1);
            doc.Add(linha);
            doc.Add(new Paragraph("\n"));
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container was
        /// created, then defers to Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both buttons, wires their Click handlers, which the report flow depends on, and
        /// loads the form icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPdfChamadaOficial));
            btnGerarRelatorio = new Button();
            btnGerarRelatorioArcanos = new Button();
            SuspendLayout();
            // 
            // btnGerarRelatorio
            // 
            btnGerarRelatorio.Location = new System.Drawing.Point(12, 12);
            btnGerarRelatorio.Name = "btnGerarRelatorio";
            btnGerarRelatorio.Size = new System.Drawing.Size(150, 30);
            btnGerarRelatorio.TabIndex = 0;
            btnGerarRelatorio.Text = "Gerar Relatório";
            btnGerarRelatorio.UseVisualStyleBackColor = true;
            btnGerarRelatorio.Click += new EventHandler(btnGerarRelatorio_Click);
            // 
            // btnGerarRelatorioArcanos
            // 
            btnGerarRelatorioArcanos.Location = new System.Drawing.Point(12, 54);
            btnGerarRelatorioArcanos.Name = "btnGerarRelatorioArcanos";
            btnGerarRelatorioArcanos.Size = new System.Drawing.Size(150, 30);
            btnGerarRelatorioArcanos.TabIndex = 1;
            btnGerarRelatorioArcanos.Text = "Gerar Relatório Arcanos";
            btnGerarRelatorioArcanos.UseVisualStyleBackColor = true;
            btnGerarRelatorioArcanos.Click += new EventHandler(btnGerarRelatorioArcanos_Click);
            // 
            // frmPdfChamadaOficial
            // 
            ClientSize = new System.Drawing.Size(244, 109);
            Controls.Add(btnGerarRelatorio);
            Controls.Add(btnGerarRelatorioArcanos);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmPdfChamadaOficial";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Relatório - Chamada Oficial";
            ResumeLayout(false);
        }
    }
}
