/*
 * Asks the user where to save, writes an A4 PDF describing the required uniform, and offers to
 * open it. GerarEImprimir passes a default file name to SalvarEPromptAbrir, which shows the save
 * dialog and calls CriarConteudoPDF only when the user confirms. CriarConteudoPDF adds content in
 * a fixed order: a three-column header from CriarHeader, a horizontal rule, three image-and-text
 * rows from CriarLinhaImagemTexto, then closing paragraphs through AdicionarParagrafo.
 * PageBorderEvent draws a frame as each page ends. Images are read from fixed disk paths, and a
 * missing or unreadable image is replaced by placeholder text so generation carries on. The fonts
 * and texts are static readonly fields that every builder shares.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro.src.relatorios.desenvolvimento
{
    /// <summary>
    /// Every method is static and none keeps per-call state, so repeated calls reuse only the
    /// shared readonly fonts and texts.
    /// </summary>
    internal class GeradorModeloUniformeMestre
    {
        // --- CONSTANTES DE CONFIGURAÇÃO ---
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Header images are scaled by CriarCelulaImagem to fit 72 x 72 points. When the file is
        /// absent, that cell shows its alternate text instead.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";

        /// <summary>
        /// Each garment path is checked with File.Exists before loading and scaled to fit 100 x 100
        /// points. If the file is missing, its row shows FALTA IMAGEM in place of the picture.
        /// </summary>
        private const string IMG_JALECO = @"C:\Devas\imagens\relatorios\desenvolvimento\jalecoBranco.png";
        private const string IMG_CALCA_FRENTE = @"C:\Devas\imagens\relatorios\desenvolvimento\calçaPretaFrente.png";
        private const string IMG_CALCA_COSTAS = @"C:\Devas\imagens\relatorios\desenvolvimento\calçaPretaCostas.png";

        /// <summary>
        /// The embedded newline splits the title into two centred lines in the header cell.
        /// CriarHeader appends one more newline so the link starts on its own line.
        /// </summary>
        private const string TITULO_PRINCIPAL = "DESENVOLVIMENTO DE MÉDIUNS\nMODELO DE UNIFORME PARA MESTRES";
        private const string LINK_TEXTO = "www.loja-uniformes.example";

        /// <summary>
        /// The fonts are created once when the type is first used and are reused by every PDF
        /// generated. fontLink is bold, underlined and pure blue (0, 0, 255) to mark the clickable
        /// chunk.
        /// </summary>
        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        private static readonly Font fontSubtitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12, BaseColor.BLACK);
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);
        private static readonly Font fontLink = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, iTextSharp.text.Font.UNDERLINE, new BaseColor(0, 0, 255));

        // --- TEXTOS ---
        private static readonly string TEXTO_JALECO =
            "Jaleco de cor branca, sem bolsos.\n" +
            "O punho da manga deve ser aberto, com um botão.\n" +
            "O tamanho deve ser abaixo da linha da cintura (cinto da calça) cerca\n" +
            "de 10 a 15 centímetros.\n" +
            "Deve ser usado por fora da calça.";

        private static readonly string TEXTO_CALCA_FRENTE =
            "Calça de cor preta, modelo social - FRENTE.\n" +
            "Bolsos do lado esquerdo e do lado direito.";

        private static readonly string TEXTO_CALCA_COSTAS =
            "Calça de cor preta, modelo social - PARTE DE TRÁS.\n" +
            "Bolsos do lado esquerdo e do lado direito.";

        /// <summary>
        /// The double newline leaves a blank line after the first sentence. The text is rendered
        /// justified, with 10 points of space after it.
        /// </summary>
        private static readonly string TEXTO_PADRAO =
            "Este Uniforme poderá ser confeccionado pelo próprio Médium, em costureira ou alfaiate de sua preferência.\n\n" +
            "Independente de confeccionar este uniforme em costureira / alfaiate ou por meios próprios, procure se informar com a Coordenadora do Templo, se possível solicitando um modelo já pronto, caso confeccione com costureira / Alfaiate que não pertença à Doutrina, para evitar divergências no padrão.\n" +
            "\n" +
            "Mantenha seu uniforme sempre limpo.\n" +
            "\n" +
            "Não confeccione o uniforme sem antes consultar o seu Instrutor e/ou a Coordenadora do Templo!";

        private static readonly string TEXTO_OBSERVACAO =
            "O uniforme deve obedecer rigorosamente o padrão, não podendo ser usado com adornos, enfeites ou outros adereços que não sejam aqueles previstos no modelo.";


        /// <summary>
        /// Gera o PDF do Modelo de Uniforme para Mestres e abre a janela para salvar.
        /// </summary>
        public static void GerarEImprimir()
        {
            // This name is only the dialog's suggestion, and the user may change it before saving.
            SalvarEPromptAbrir("Modelo Uniforme Mestre.pdf");
        }

        /// <summary>
        /// Runs the whole user-facing flow: dialog, generation, confirmation and optional opening.
        /// Cancelling the dialog returns without creating a file. Exceptions from generation are
        /// caught here and shown in an error box, so they never reach callers of GerarEImprimir.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog when the flow ends, on the error paths as well.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                // Only .pdf files are listed. With the dialog's default AddExtension, .pdf is
                // appended when the user types a name without an extension.
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Modelo de Uniforme para Mestres";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = saveFileDialog.FileName;

                    try
                    {
                        // Generation runs on the calling UI thread, so the window does not respond
                        // until the file has been written.
                        CriarConteudoPDF(caminhoArquivo);

                        if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", "Geração Concluída", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true has the shell open the file with whatever
                                // program is associated with PDFs. On .NET Core and later the
                                // default is false, and starting a document path that way fails.
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                // A failure here is only a warning, because the file was already
                                // written; the user is told to open it by hand.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}", "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the document to caminhoArquivo, replacing any existing file because of
        /// FileMode.Create. The writer and its page event must be attached before Open, since
        /// OnEndPage fires for each finished page, including the last one during Close. Any
        /// exception is rethrown as a new Exception whose message adds a prefix to the inner
        /// message only.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            // The 40-point margins keep the content inside the frame that PageBorderEvent draws 10
            // points from the page edges.
            document.SetMargins(40, 40, 40, 40);

            try
            {
                using (FileStream stream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);
                    writer.PageEvent = new PageBorderEvent();

                    document.Open();

                    document.Add(CriarHeader());
                    // A 1-point black line spans 100% of the text width. The -1 offset lowers it
                    // below the baseline, so it separates the header from the rows.
                    document.Add(new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1))) { SpacingAfter = 5 });
                    // Each row is its own two-column table, so the rows stack one after another,
                    // each with its own spacing before and after.
                    document.Add(CriarLinhaImagemTexto(IMG_JALECO, TEXTO_JALECO));
                    document.Add(CriarLinhaImagemTexto(IMG_CALCA_FRENTE, TEXTO_CALCA_FRENTE));
                    document.Add(CriarLinhaImagemTexto(IMG_CALCA_COSTAS, TEXTO_CALCA_COSTAS));

                    // The leading newline adds an empty line above the heading.
                    AdicionarParagrafo(document, "\nOBSERVAÇÕES:", fontSubtitulo, Element.ALIGN_LEFT, 5f);
                    AdicionarParagrafo(document, TEXTO_OBSERVACAO, fNormal, Element.ALIGN_JUSTIFIED, 10f);
                    AdicionarParagrafo(document, TEXTO_PADRAO, fNormal, Element.ALIGN_JUSTIFIED, 10f);
                    AdicionarParagrafo(document, "A partir da 5ª Aula o Mestre poderá ser emplacado, desde que esteja com o Uniforme correto e tenha sido liberado pelo Coordenador do Desenvolvimento.", fontSubtitulo, Element.ALIGN_CENTER, 10f);
                    AdicionarParagrafo(document, "\nSalve Deus!\nQue o Pai Seta Branca e os seus Mentores estejam sempre lhe assistindo.", fNormal, Element.ALIGN_CENTER, 10f);

                    // Close ends the last page, which fires OnEndPage for it, and flushes the PDF
                    // before the using block disposes the stream.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        /// <summary>
        /// Strokes a 1-point black rectangle inset 10 points from each edge as every page ends. On
        /// A4 (595 x 842 points) the box starts at (10, 10) and is 575 wide and 822 high. It draws
        /// on DirectContent, which lies above the page's text and images.
        /// </summary>
        internal class PageBorderEvent : PdfPageEventHelper
        {
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                PdfContentByte cb = writer.DirectContent;
                cb.SetColorStroke(BaseColor.BLACK);
                cb.SetLineWidth(1f);
                float offset = 10f;

                Rectangle pageSize = document.PageSize;
                // GetLeft and GetBottom return the edges moved inward by offset. Width and height
                // subtract the offset twice, once for each side.
                float left = pageSize.GetLeft(offset);
                float bottom = pageSize.GetBottom(offset);
                float width = pageSize.Width - (2 * offset);
                float height = pageSize.Height - (2 * offset);

                cb.Rectangle(left, bottom, width, height);
                cb.Stroke();
            }
        }

        /// <summary>
        /// Builds a borderless full-width table split 15:70:15, with an image on the left, the
        /// title and link in the middle, and a second image on the right. With A4 and 40-point
        /// margins the text width is 515 points, so each side column is about 77 points, just wide
        /// enough for a 72-point image.
        /// </summary>
        private static PdfPTable CriarHeader()
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            // DefaultCell settings apply only to cells created from plain content. The three cells
            // here are built explicitly, so each one sets its own Border and Padding.
            table.DefaultCell.Border = 0;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 2;

            table.AddCell(CriarCelulaImagem(CAMINHO_IMAGEM_SETA, "FALTA IMAGEM PAI SETA BRANCA", Element.ALIGN_LEFT, 72, 72));

            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = 0;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellTitulo.Padding = 0;

            Paragraph pTitulo = new Paragraph();
            pTitulo.Alignment = Element.ALIGN_CENTER;
            pTitulo.SpacingAfter = 2;
            // The trailing newline places the link chunk on the line below the two title lines.
            pTitulo.Add(new Chunk($"{TITULO_PRINCIPAL}\n", fontTitulo));

            iTextSharp.text.Chunk chunkLink = new iTextSharp.text.Chunk(LINK_TEXTO, fontLink);
            chunkLink.SetAnchor($"http://{LINK_TEXTO}");
            pTitulo.Add(chunkLink);

            cellTitulo.AddElement(pTitulo);
            table.AddCell(cellTitulo);

            table.AddCell(CriarCelulaImagem(CAMINHO_IMAGEM_LOGOCADGER, "FALTA IMAGEM LOGOCADGER", Element.ALIGN_RIGHT, 72, 72));

            return table;
        }

        /// <summary>
        /// Returns a borderless, vertically centred cell. It holds the image scaled proportionally
        /// to fit largura x altura, or textoAlternativo in fNormal when the file does not exist or
        /// cannot be loaded. For example, a 300 x 150 image with 72 x 72 limits ends up 72 x 36.
        /// </summary>
        private static PdfPCell CriarCelulaImagem(string caminhoImagem, string textoAlternativo, int alinhamentoHorizontal, float largura, float altura)
        {
            PdfPCell cell = new PdfPCell();
            cell.Border = 0;
            cell.HorizontalAlignment = alinhamentoHorizontal;
            cell.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell.Padding = 0;

            if (File.Exists(caminhoImagem))
            {
                try
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(caminhoImagem);
                    img.ScaleToFit(largura, altura);
                    cell.AddElement(img);
                }
                catch
                {
                    // A load failure falls back to the same alternate text as a missing file, so
                    // one bad image does not abort the PDF.
                    cell.Phrase = new Phrase(textoAlternativo, fNormal);
                }
            }
            else
            {
                cell.Phrase = new Phrase(textoAlternativo, fNormal);
            }

            return cell;
        }

        /// <summary>
        /// Builds one full-width row: a 25% cell with the image scaled to fit 100 x 100 points, and
        /// a 75% cell with the justified description. At 515 points of text width the image column
        /// is about 129 points, which fits 100 points of image plus 5 points of padding on each
        /// side.
        /// </summary>
        private static PdfPTable CriarLinhaImagemTexto(string caminhoImagem, string textoDescritivo)
        {
            PdfPTable table = new PdfPTable(2);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 25f, 75f });
            table.DefaultCell.Border = 0;
            table.SpacingBefore = 5;
            table.SpacingAfter = 10;

            PdfPCell cellImagem = new PdfPCell();
            cellImagem.Border = 0;
            cellImagem.HorizontalAlignment = Element.ALIGN_LEFT;
            cellImagem.VerticalAlignment = Element.ALIGN_TOP;
            cellImagem.Padding = 5;

            if (File.Exists(caminhoImagem))
            {
                try
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(caminhoImagem);
                    img.ScaleToFit(100f, 100f);
                    cellImagem.AddElement(img);
                }
                catch
                {
                    // The same placeholder is used whether the file is unreadable or absent.
                    cellImagem.Phrase = new Phrase("FALTA IMAGEM", fNormal);
                }
            }
            else
            {
                cellImagem.Phrase = new Phrase("FALTA IMAGEM", fNormal);
            }

            table.AddCell(cellImagem);

            Paragraph pTexto = new Paragraph(textoDescritivo, fNormal);
            pTexto.Alignment = Element.ALIGN_JUSTIFIED;
            pTexto.SpacingAfter = 0;
            pTexto.SpacingBefore = 0;
            // The leading is 0 fixed plus 1.15 times the font size, so with fNormal at 11 points
            // the lines sit about 12.65 points apart.
            pTexto.SetLeading(0f, 1.15f);

            PdfPCell cellTexto = new PdfPCell(pTexto);
            cellTexto.Border = 0;
            cellTexto.HorizontalAlignment = Element.ALIGN_LEFT;
            cellTexto.VerticalAlignment = Element.ALIGN_TOP;
            cellTexto.Padding = 5;

            table.AddCell(cellTexto);

            return table;
        }

        /// <summary>
        /// Appends one paragraph straight to the open document, using the given font, alignment and
        /// space after. It uses the same 1.15 leading as the row descriptions, so body text spacing
        /// matches throughout.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte, int alinhamento, float espacamentoApos)
        {
            Paragraph p = new Paragraph(texto, fonte);
            p.SpacingAfter = espacamentoApos;
            p.Alignment = alinhamento;
            p.SetLeading(0f, 1.15f);
            document.Add(p);
        }
    }
}
