/*
 * Builds a fixed A4 PDF report from one title and a list of text lines, asks the user where to
 * save it, and offers to open it afterwards. GerarEImprimir starts the flow. SalvarEPromptAbrir
 * runs the save dialog and message boxes and calls CriarConteudoPDF. CriarConteudoPDF writes the
 * header table from CriarHeader, a rule, each text line through AdicionarParagrafo in a colour
 * picked from its prefix, and a closing rule. The nested RodapeEvent is attached to the writer
 * before the document opens; it draws a footer on each page and fills a shared template with the
 * page total only when the document closes. Errors raised while writing the PDF are shown in a
 * message box instead of leaving GerarEImprimir.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics; // Necessário para Process.Start
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    /// <summary>
    /// Every member is static and the body text, fonts and image paths are constants, so each run
    /// produces the same content; only the footer's user name and time change.
    /// </summary>
    public class RandyNinfaLua
    {
        // Título Principal do PDF
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\nNINFA LUA AJANÃ\nATRÁS DO LANÇA LILÁS";

        // TEXTO_CHAVE: Conteúdo do relatório
        private static readonly string[] TEXTO_CHAVE =
        {
            "* - Após a Emissão da Ninfa Sol que está entre o 3º Lança Vermelha e o Ajanã à sua direita, a ninfa Sol encerrará da seguinte forma: 'Ninfa Adjuração, barra zero, barra barra, com os poderes do Grandioso Mestre Lázaro, me entrego neste Sanday com todo Amor, em nome de Simiromba Nosso Pai!' - NINGUÉM A CHAMARÁ, ou seja, logo após a Ninfa Sol dizer este trecho, faça sua Emissão e a Chave, como descrito abaixo:'",
            "EU (Emissão).",
            "NINFA AJANÃ, NA LEGIÃO DO GRANDIOSO MESTRE LÁZARO, BARRA ZERO, BARRA BARRA VERTICAL.",
            "SALVE DEUS!",
            "* - OBSERVAÇÕES:",
            "* - Quando você terminar a Emissão e a Chave acima, o Ajanã fará a Prece do Apará.",
            "* - Assim que o Ajanã terminar a Prece do Apará ele se senta e, sob o Comando do Reino Central, os Doutrinadores farão 1 (uma) Elevação;",
            "* - Assim que os Doutrinadores fizerem esta Elevação, todos os Aparás incorporam os Médicos e/ou as Sereias.",
            "* - Durante a incorporação os Doutrinadores imantram o Hino das Ninfas uma vez, assim que terminar o Mantra as Entidades desincorporam.",
            "** - IMPORTANTE:",
            "** - 1. Enquanto o Ajanã e a Ninfa Sol estiverem emitindo, mantenha os braços levantados em forma de antenas (posição que fazemos a Emissão)!",
            "** - 2. Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // Definições de Fontes
        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// Default body font, 11-point bold Helvetica in black. It is used for lines with neither
        /// marker prefix and for the placeholder text when a header image is missing.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Chosen for lines starting with "* -".
        /// </summary>
        private static readonly Font fAzulObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// Chosen for lines starting with "** -". The two prefixes never both match, because "** -"
        /// has a second asterisk where "* -" needs a space.
        /// </summary>
        private static readonly Font fVermelhoObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Absolute image paths checked with File.Exists when the header is built. If a file is
        /// absent, that header cell shows a text placeholder and generation continues.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\emblemaApara.png";

        /// <summary>
        /// Inicia o processo de geração e impressão do relatório de Ninfa Lua Lilás.
        /// </summary>
        public static void GerarEImprimir()
        {
            // Only supplies the file name proposed in the save dialog; the user can change it
            // before saving.
            SalvarEPromptAbrir("Memória Ninfa Lua Lilás no Randy.pdf");
        }

        /// <summary>
        /// Does nothing if the dialog is not confirmed. Generation errors and file-opening errors
        /// are caught separately, so a file that was written but cannot be launched produces a
        /// warning, not the generation error box.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog once the whole flow, including the follow-up
            // message boxes, has finished.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória da Ninfa Lua Lilás no Randy";

                // Any result other than OK, such as Cancel or closing the dialog, skips generation
                // entirely.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = sfd.FileName;

                    try
                    {
                        // Writes the complete file before the success prompt. If it throws,
                        // control jumps to the outer catch and the prompt is never shown.
                        CriarConteudoPDF(caminhoCompleto);


                        DialogResult result = MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            // Abre o arquivo diretamente
                            try
                            {
                                // With UseShellExecute set to true, the operating system opens the
                                // PDF path with the application associated with .pdf, instead of
                                // trying to run the file as a program.
                                ProcessStartInfo psi = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true
                                };
                                Process.Start(psi);
                            }
                            catch (Exception ex)
                            {
                                // This catch is nested so that a launch failure does not reach the
                                // outer handler and get reported as a failure to generate a file
                                // that was in fact saved.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                                "Aviso de Abertura",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The text shown is the wrapped message from CriarConteudoPDF, which
                        // already starts with its own failure prefix.
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // A4 is about 595 by 842 points.
            Document document = new Document(PageSize.A4);
            // Margins in points, in the order left, right, top, bottom. The 72-point bottom margin
            // leaves room for the footer that RodapeEvent draws at 52 points from the page edge.
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // FileMode.Create replaces any existing file at the chosen path. The stream stays
                // open until the document has been closed inside this block.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    // CoverAdded is false here, so the footer skips no page and numbers pages from
                    // 1.
                    var rodapeEvent = new RodapeEvent
                    {
                        UsuarioLogado = UsuarioLogado.Nome,
                        CoverAdded = false
                    };
                    // This must be set before document.Open, because OnOpenDocument creates the
                    // fonts and the total-pages template that OnEndPage draws with.
                    writer.PageEvent = rodapeEvent;

                    document.Open();

                    // The header table goes first, so it sits at the top of page 1 only; it is not
                    // repeated on later pages.
                    document.Add(CriarHeader(document));

                    // LineSeparator arguments: 1-point thickness, 100 percent of the column width,
                    // black, centred, and an offset of -1 that places the rule just below the
                    // baseline.
                    Paragraph linhaColoridaTopo = new Paragraph(
                        new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    linhaColoridaTopo.SpacingAfter = 5f;
                    document.Add(linhaColoridaTopo);

                    // A paragraph holding a single space adds one blank line of vertical gap.
                    document.Add(new Paragraph(" ")); // Espaço após o cabeçalho

                    // Each array element becomes a separate paragraph, in array order. Line breaks
                    // and page breaks come from iText's layout.
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        Font fonteParaAdicionar = fNormal;

                        // Both checks run in turn, but at most one can match. A line with neither
                        // prefix keeps the black body font.
                        if (linha.StartsWith("* -"))
                        {
                            fonteParaAdicionar = fAzulObservacao;
                        }
                        if (linha.StartsWith("** -"))
                        {
                            fonteParaAdicionar = fVermelhoObservacao;
                        }

                        AdicionarParagrafo(document, linha, fonteParaAdicionar);
                    }

                    Paragraph linhaColoridaBaixo = new Paragraph(
                        new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    linhaColoridaBaixo.SpacingBefore = 10f;
                    document.Add(linhaColoridaBaixo);

                    // Closing the document calls OnCloseDocument, which writes the page total, and
                    // completes the PDF while the FileStream is still open.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Rewraps the error, keeping only the original message text, which
                // SalvarEPromptAbrir then shows to the user.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        // =====================================================================
        // HEADER
        // =====================================================================
        private static PdfPTable CriarHeader(Document document)
        {
            // Three columns: left image, title, right image.
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.WidthPercentage = 100;
            // Relative widths of 15:70:15 over the 451 points between the side margins give
            // columns of about 68, 316 and 68 points.
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            headerTable.SpacingAfter = 5;

            // Célula 1: Imagem da Seta
            PdfPCell cellSeta = new PdfPCell();
            cellSeta.Border = Rectangle.NO_BORDER;
            cellSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Checks for the file before loading it, so a missing image becomes a text placeholder
            // instead of an exception from Image.GetInstance.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image logo = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the image's aspect ratio while fitting it inside an 80 by 80
                // point box.
                logo.ScaleToFit(80, 80);
                cellSeta.AddElement(logo);
            }
            else
            {
                cellSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            headerTable.AddCell(cellSeta);

            // Célula 2: Título
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = Rectangle.NO_BORDER;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;
            // The title contains two \n breaks, so it renders as three centred lines in the middle
            // cell.
            Paragraph tituloPara = new Paragraph(TITULO_CHAVE, fontTitulo);
            tituloPara.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(tituloPara);
            headerTable.AddCell(cellTitulo);

            // Célula 3: Imagem do Logo (CADGER)
            PdfPCell cellLogo = new PdfPCell();
            cellLogo.Border = Rectangle.NO_BORDER;
            cellLogo.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellLogo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Same missing-file fallback as the left cell, using the second image path.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image logo = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                logo.ScaleToFit(80, 80);
                cellLogo.AddElement(logo);
            }
            else
            {
                cellLogo.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            // All three cells fill exactly one row of the three-column table.
            headerTable.AddCell(cellLogo);

            return headerTable;
        }

        // Método para adicionar parágrafo e espaçamento padrão
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            // A fixed leading of 0 plus a multiplier of 1.5 gives 1.5 times the font size, which
            // is 16.5 points for the 11-point body fonts.
            paragrafo.SetLeading(0f, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f; // Indent de 1.27cm
            document.Add(paragrafo);
        }


        /// <summary>
        /// Page event handler for the footer. The writer calls OnOpenDocument once, OnEndPage after
        /// every page and OnCloseDocument once at the end, and these three methods share the fonts
        /// and the template stored in the fields.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Grey is used for the fixed footer words; the user name and the time are drawn in
            /// blue.
            /// </summary>
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            /// <summary>
            /// A single template is placed on every page. Writing the total into it once, at close,
            /// makes the same number appear in every footer.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            public bool CoverAdded { get; set; } = false;
            public string UsuarioLogado { get; set; } = "";
            private const float FONT_SIZE = 9;

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // Helvetica with CP1252 encoding, not embedded; this encoding covers accented
                // Portuguese letters such as "á" in "Usuário" and "Página".
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                // The template is a 60 by 50 point canvas, enough room for the digits of the page
                // total at 9 points.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int paginaReal = writer.PageNumber;
                // With CoverAdded, the first page gets no footer and later pages count from one
                // lower; for example, physical page 3 shows "Página 2".
                int paginaFormatada = CoverAdded ? paginaReal - 1 : paginaReal;
                if (CoverAdded && paginaReal == 1) return;

                PdfContentByte cb = writer.DirectContent;
                // With a bottom margin of 72, the footer text baseline sits at 52 points and the
                // grey rule at 64 points above the page edge.
                float bottomPos = document.BottomMargin - 20;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, bottomPos + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, bottomPos + 12);
                cb.Stroke();

                string prefixo_texto = "Gerado por ";
                // A null, empty or whitespace-only user name is replaced by the word "Usuário".
                string usuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string separador_texto = " em ";
                // The time is read separately for each page, so pages that finish in different
                // minutes can show different times.
                string dataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                float posX = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(posX, bottomPos);
                cb.ShowText(prefixo_texto);
                cb.EndText();

                // After each run, x moves forward by that run's measured width at 9 points, so the
                // grey and blue pieces sit edge to edge even though the font changes between them.
                posX += baseFontNormal.GetWidthPoint(prefixo_texto, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(posX, bottomPos);
                cb.ShowText(usuario);
                cb.EndText();

                posX += baseFontItalic.GetWidthPoint(usuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(posX, bottomPos);
                cb.ShowText(separador_texto);
                cb.EndText();

                posX += baseFontNormal.GetWidthPoint(separador_texto, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(posX, bottomPos);
                cb.ShowText(dataHora);
                cb.EndText();

                string prefixoPagina = $"Página {paginaFormatada} de ";
                float prefixoWidth = baseFontNormal.GetWidthPoint(prefixoPagina, FONT_SIZE);
                float margemDireita = 40f;
                float baseX = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                // Right-aligns the prefix so it ends 40 points inside the right margin edge. On A4
                // that edge is at 523 points, so the prefix ends at about 483.
                cb.SetTextMatrix(baseX - prefixoWidth - margemDireita, bottomPos);
                cb.ShowText(prefixoPagina);
                cb.EndText();
                // Places the still-empty template at about 485 points, 2 points after the prefix;
                // its digits are drawn later, in OnCloseDocument.
                cb.AddTemplate(templateTotal, baseX - margemDireita + 2, bottomPos);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // Uses the writer's page number minus one as the count of pages written. For
                // example, if the number reads 4 here, the total is 3.
                int paginaReal = writer.PageNumber - 1;
                int totalPaginas = CoverAdded ? paginaReal - 1 : paginaReal;
                // The total is clamped to at least 1 so the footer never reads zero or a negative
                // number, for example when CoverAdded is set and only one page exists.
                if (totalPaginas < 1) totalPaginas = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Text starts at the template's origin, which was placed at the footer's baseline,
                // so the digits line up with "Página X de ".
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalPaginas.ToString());
                templateTotal.EndText();
            }
        }
    }
}
