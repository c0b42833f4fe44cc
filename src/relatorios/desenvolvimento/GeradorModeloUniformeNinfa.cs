/*
 * Asks for a save location, writes an A4 PDF describing the dress uniform, and offers to open the
 * result, following the same pattern as GeradorModeloUniformeMestre. GerarEImprimir hands a
 * default name to SalvarEPromptAbrir, which calls CriarConteudoPDF only after the user confirms
 * the dialog. The content goes in a fixed order: a header table, a rule, two image-and-text rows
 * for the front and back of the dress, then closing paragraphs. PageBorderEvent frames every page
 * as it ends. A missing or unloadable image becomes placeholder text rather than an error, and all
 * fonts and texts are shared static readonly fields.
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
    /// No member holds per-call state, so each call builds a fresh document from the same
    /// constants.
    /// </summary>
    internal class GeradorModeloUniformeNinfa
    {
        // --- CONSTANTES DE CONFIGURAÇÃO ---
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Header images are scaled to fit 72 x 72 points in the outer header columns. If a file is
        /// absent, its alternate text is shown in that cell.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";

        // Caminhos para as imagens do vestido
        private const string IMG_FRENTE = @"C:\Devas\imagens\relatorios\desenvolvimento\vestidoBrancoFrente.png";
        /// <summary>
        /// Both dress paths are checked with File.Exists and, when present, scaled to fit 100 x 100
        /// points in their row's left column.
        /// </summary>
        private const string IMG_COSTAS = @"C:\Devas\imagens\relatorios\desenvolvimento\vestidoBrancoCostas.png";

        /// <summary>
        /// The newline yields two centred title lines. One more newline is appended in CriarHeader
        /// to push the link onto the next line.
        /// </summary>
        private const string TITULO_PRINCIPAL = "DESENVOLVIMENTO DE MÉDIUNS\nMODELO DE UNIFORME PARA NINFAS";
        private const string LINK_TEXTO = "www.loja-uniformes.example";

        /// <summary>
        /// The fonts are built once and reused for every generated file. The link font is bold,
        /// underlined and blue (0, 0, 255) so the clickable text stands out.
        /// </summary>
        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        private static readonly Font fontSubtitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12, BaseColor.BLACK);
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);
        private static readonly Font fontLink = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, iTextSharp.text.Font.UNDERLINE, new BaseColor(0, 0, 255));

        // --- TEXTOS ---
        private static readonly string TEXTO_VESTIDO_FRENTE =
            "Vestido de cor branca, gola godê (PARTE DA FRENTE).\n" +
            "Manga 3/4.\n" +
            "A costura do busto deve ser dois dedos abaixo da cava da manga.\n" +
            "As fitas devem ser amarradas na frente, com \"nó de gravata\".\n" +
            "Deve ser usado com forro ou com anágua.";

        /// <summary>
        /// The \r\n pairs inside this text are line breaks in the row's description cell, so the
        /// wording breaks at those points regardless of the column width.
        /// </summary>
        private static readonly string TEXTO_VESTIDO_COSTAS =
            "Vestido de cor branca, gola godê (PARTE DE TRÁS).\n" +
            "A fita da direita deve cruzar para a esquerda e a da esquerda deve cruzar\r\npara a direita (para amarrar na frente), sendo que, para Ninfa Lua, a fita da\r\nesquerda vai por baixo da fita da direita e, para Ninfa Sol, a fita da direita vai por baixo da fita da fita da esquerda.";

        /// <summary>
        /// The blank lines created by \n\n and the standalone \n separate the guidance into visual
        /// blocks within one justified paragraph.
        /// </summary>
        private static readonly string TEXTO_PADRAO =
            "Este Uniforme poderá ser confeccionado pela própria Ninfa, em costureira ou alfaiate de sua preferência.\n\n" +
            "Independente de confeccionar este uniforme em costureira / alfaiate ou por meios próprios, procure se informar com a Coordenadora do Templo, se possível solicitando um modelo já pronto, caso confeccione com costureira / Alfaiate que não pertença à Doutrina, para evitar divergências no padrão.\n" +
            "\n" +
            "Mantenha seu uniforme sempre limpo.\n" +
            "\n" +
            "Não confeccione o uniforme sem antes consultar o seu Instrutor e/ou a Coordenadora do Templo!";

        private static readonly string TEXTO_OBSERVACAO =
            "O uniforme deve obedecer rigorosamente o padrão, não podendo ser usado com adornos, enfeites ou outros adereços que não sejam aqueles previstos no modelo.";


        /// <summary>
        /// Gera o PDF do Modelo de Uniforme para Ninfas e abre a janela para salvar.
        /// </summary>
        public static void GerarEImprimir()
        {
            // The suggested file name can be changed by the user in the dialog.
            SalvarEPromptAbrir("Modelo Uniforme Ninfa.pdf");
        }

        /// <summary>
        /// Coordinates dialog, generation, success prompt and optional opening. Returning anything
        /// other than OK from the dialog ends the method without writing. Generation errors are
        /// turned into an error message box here rather than propagated.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block releases the dialog on every exit path, including the ones that show
            // error boxes.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                // The filter lists only PDFs, and the default AddExtension appends .pdf to names
                // typed without an extension.
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Modelo de Uniforme para Ninfas";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = saveFileDialog.FileName;

                    try
                    {
                        // This work blocks the UI thread until the file is complete.
                        CriarConteudoPDF(caminhoArquivo);

                        if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", "Geração Concluída", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            try
                            {
                                // Shell execution delegates the file to the system's PDF handler.
                                // Without UseShellExecute = true, which is false by default on
                                // .NET Core, a document path cannot be started.
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                // The PDF already exists at this point, so an opening failure is
                                // shown only as a warning asking the user to open it manually.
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
        /// Creates or overwrites the file at caminhoArquivo and fills it with the layout. The page
        /// event is registered before Open so that every page, including the final one closed by
        /// document.Close, gets its border. Exceptions are replaced by one carrying only a prefixed
        /// copy of the inner message.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            // The 40-point margins keep text clear of the frame drawn 10 points inside the page
            // edges.
            document.SetMargins(40, 40, 40, 40);

            try
            {
                using (FileStream stream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);
                    writer.PageEvent = new PageBorderEvent();

                    document.Open();

                    // 1. Cabeçalho
                    document.Add(CriarHeader());
                    // This is a 1-point black rule across the full text width, lowered by the -1
                    // offset, with 5 points of space after it.
                    document.Add(new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1))) { SpacingAfter = 5 });

                    // 2. Itens do Vestido (Frente e Costas)
                    document.Add(CriarLinhaImagemTexto(IMG_FRENTE, TEXTO_VESTIDO_FRENTE));
                    // Each call returns a separate table, so front and back become two stacked
                    // rows with their own spacing.
                    document.Add(CriarLinhaImagemTexto(IMG_COSTAS, TEXTO_VESTIDO_COSTAS));

                    // 3. Rodapé e Observações
                    AdicionarParagrafo(document, "\nOBSERVAÇÕES:", fontSubtitulo, Element.ALIGN_LEFT, 5f);
                    // The first paragraph's leading newline adds an empty line above the
                    // OBSERVAÇÕES heading.
                    AdicionarParagrafo(document, TEXTO_OBSERVACAO, fNormal, Element.ALIGN_JUSTIFIED, 10f);
                    AdicionarParagrafo(document, TEXTO_PADRAO, fNormal, Element.ALIGN_JUSTIFIED, 10f);
                    AdicionarParagrafo(document, "A partir da 5ª Aula a Ninfa poderá ser emplacada, desde que esteja com o Uniforme correto e tenha sido liberada pelo Coordenador do Desenvolvimento.", fontSubtitulo, Element.ALIGN_CENTER, 10f);
                    AdicionarParagrafo(document, "\nSalve Deus!\nQue o Pai Seta Branca e os seus Mentores estejam sempre lhe assistindo.", fNormal, Element.ALIGN_CENTER, 10f);

                    // Close finalises the last page and writes the PDF structure before the stream
                    // is disposed at the end of the using block.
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
        /// As each page ends, this draws a 1-point black border 10 points inside its edges. For A4
        /// (595 x 842) that is a rectangle at (10, 10) measuring 575 by 822, drawn on DirectContent
        /// over the page content.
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
                // GetLeft and GetBottom shift the edges inward by offset. Width and height lose
                // the offset on both sides, keeping the box centred.
                float left = pageSize.GetLeft(offset);
                float bottom = pageSize.GetBottom(offset);
                float width = pageSize.Width - (2 * offset);
                float height = pageSize.Height - (2 * offset);

                cb.Rectangle(left, bottom, width, height);
                cb.Stroke();
            }
        }

        /// <summary>
        /// Returns a borderless header table at full text width, with columns in a 15:70:15 ratio:
        /// left image, centred title plus link, right image. On A4 with 40-point margins that is
        /// about 77, 360 and 77 points, so the 72-point images fit their side columns.
        /// </summary>
        private static PdfPTable CriarHeader()
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            // These defaults cover only cells created from raw content. The explicit cells below
            // set Border and Padding themselves.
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
            // The title chunk ends with a newline so the link begins on a separate line beneath
            // it.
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
        /// Produces a borderless, vertically centred cell containing the image scaled to fit
        /// largura x altura with its aspect ratio kept, or textoAlternativo when the file is
        /// missing or fails to load. A 200 x 400 image with 72 x 72 limits, for instance, becomes
        /// 36 x 72.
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
                    // Any load error yields the same alternate text as a missing file, so the
                    // header is still produced.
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
        /// Creates a full-width row split 25:75, with the image (at most 100 x 100 points) on the
        /// left and the justified description on the right, both top-aligned with 5 points of
        /// padding. At 515 points of width the left column is about 129 points, enough for the
        /// image plus its padding.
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
                    // This placeholder is used for both unreadable and absent images.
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
            // A fixed leading of 0 plus a multiplier of 1.15 gives about 12.65 points between
            // lines at the 11-point fNormal size.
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
        /// Adds a paragraph directly to the open document with the chosen font, alignment and space
        /// after, applying the same 1.15 line spacing as the row descriptions.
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
