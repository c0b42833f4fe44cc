/*
 * Generates a fixed A4 PDF report with a title and a list of text lines, saving it where the user
 * chooses and optionally opening it with the system's PDF application. GerarEImprimir calls
 * SalvarEPromptAbrir, which shows the save dialog and calls CriarConteudoPDF. CriarConteudoPDF
 * writes the header from CriarHeader, a rule, each line colour-coded by its prefix through
 * AdicionarParagrafo, and a final rule. A nested RodapeEvent, registered on the writer before the
 * document opens, draws the user, the time and "Página X de N" on each page, and fills in N only
 * at close through a shared template.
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
    /// All members are static. The body text, fonts and image paths are fixed, so each report has
    /// the same content apart from the footer's user name and time.
    /// </summary>
    public class RandyNinfaSol
    {
        /// <summary>
        /// The two \n breaks make the header title render as three centred lines.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\nNINFA SOL ADJURAÇÃO\nFRENTE AO 3º LANÇA VERMELHA";

        /// <summary>
        /// Each element becomes a separate justified paragraph. The prefix "* -" selects blue, "**
        /// -" selects red, and any other start keeps black.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE =
        {
            "* - Após a emissão, o Ajanã à sua frente a chamará da seguinte forma: 'Jaguar Lua Ajanã, Lança Lilás, barra zero, barra barra vertical, ofereço minha Ninfa Adjuração, na força de Deus Pai Todo Poderoso!' - Após este trecho, faça sua Emissão e a Chave, como descrito abaixo:'",
            "EU (Emissão).",
            "NINFA ADJURAÇÃO, BARRA ZERO, BARRA BARRA, COM OS PODERES DO GRANDIOSO MESTRE LÁZARO, ME ENTREGO NESTE SANDAY COM TODO AMOR, EM NOME DE SIMIROMBA NOSSO PAI!",
            "* - OBSERVAÇÕES:",
            "* - Quando você terminar a Emissão e a Chave acima, a Ninfa Lua atrás do Lança Lilás também emitirá e, em seguinda, o Ajanã à sua frente fará a Prece do Apará.",
            "* - Assim que o Ajanã terminar a Prece do Apará ele se senta e, sob o Comando do Reino Central, os Doutrinadores farão 1 (uma) Elevação;",
            "* - Assim que os Doutrinadores fizerem esta Elevação, todos os Aparás incorporam os Médicos e/ou as Sereias.",
            "* - Durante a incorporação os Doutrinadores imantram o Hino das Ninfas uma vez, assim que terminar o Mantra as Entidades desincorporam.",
            "** - IMPORTANTE:",
            "** - 1. Enquanto o Ajanã e a Ninfa Lua atrás do Lança Lilás estiverem emitindo, mantenha os braços levantados em forma de antenas (posição que fazemos a Emissão)!",
            "** - 2. Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // Definições de Fontes
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// Default 11-point bold black body font, also used for the placeholder text when a header
        /// image is missing.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Blue variant, applied to lines starting with "* -".
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// Red variant, applied to lines starting with "** -". This prefix cannot also match "* -",
        /// because its second character is an asterisk, not a space.
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Absolute image paths checked with File.Exists when the header is built; the right-hand
        /// image file differs from the one used by the sibling report.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\emblemaDoutrinador.png";

        public static void GerarEImprimir()
        {
            // Sets only the file name proposed in the save dialog; the user can change it.
            SalvarEPromptAbrir("Memória Ninfa Sol Randy.pdf");
        }

        /// <summary>
        /// Returns without action if the dialog is not confirmed. A failure to generate and a
        /// failure to open afterwards are reported in separate boxes with different severities.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog after the whole flow, including the message
            // boxes that follow it.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória da Ninfa Sol no Randy";

                // Cancel, or any other result besides OK, leaves no file and shows nothing.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = sfd.FileName;

                    try
                    {
                        // The file is complete before the success prompt appears; an exception
                        // here skips straight to the outer catch.
                        CriarConteudoPDF(caminhoCompleto);


                        DialogResult result = MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        // Only an explicit Yes launches the file; No just ends the flow with the
                        // PDF saved.
                        if (result == DialogResult.Yes)
                        {
                            // Abre o arquivo diretamente
                            try
                            {
                                // With UseShellExecute set to true, the operating system opens the
                                // path with the application registered for .pdf files, instead of
                                // treating the file as a program to run.
                                ProcessStartInfo psi = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true
                                };
                                Process.Start(psi);
                            }
                            catch (Exception ex)
                            {
                                // This inner catch keeps a launch failure away from the outer
                                // handler, so a saved file is not reported as a generation
                                // failure.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                                "Aviso de Abertura",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Displays the wrapped message thrown by CriarConteudoPDF.
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        // Método principal para criar o PDF
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // A4 page of about 595 by 842 points.
            Document document = new Document(PageSize.A4);
            // Left 72, right 72, top 40 and bottom 72 points. The bottom margin is what places the
            // footer baseline at 52 points.
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // FileMode.Create overwrites any existing file at the chosen path; the stream
                // stays open until the document is closed within this block.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // CoverAdded is false, so the footer appears on every page and numbering
                    // starts at 1.
                    var rodapeEvent = new RodapeEvent
                    {
                        UsuarioLogado = UsuarioLogado.Nome,
                        CoverAdded = false
                    };
                    // Assigned before document.Open so that OnOpenDocument runs and creates the
                    // fonts and template that OnEndPage needs.
                    writer.PageEvent = rodapeEvent;

                    document.Open();

                    // Added once at the start, so only the first page carries the header.
                    document.Add(CriarHeader(document));

                    // Rule 1 point thick, spanning 100 percent of the width, black, centred, with
                    // an offset of -1 that sets it just below the baseline.
                    var linhaColoridaTopo = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaColoridaTopo.SpacingAfter = 5f;
                    document.Add(linhaColoridaTopo);

                    // A paragraph holding a single space gives one blank line of separation.
                    document.Add(new Paragraph(" ")); // Espaço após o cabeçalho

                    // Paragraphs are added in array order; iText decides where line and page
                    // breaks fall.
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        iTextSharp.text.Font fonteParaAdicionar = fNormal;

                        // Checked before the "** -" test, but the two prefixes never both match,
                        // so the order does not change the result.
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

                    var linhaColoridaBaixo = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaColoridaBaixo.SpacingBefore = 10f;
                    document.Add(linhaColoridaBaixo);

                    // Closing the document runs OnCloseDocument, which writes the page total into
                    // the template, and completes the file while the stream is still open.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Rethrows with a prefix plus the original message only; the caller shows that
                // text in an error box.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        // Método para CriarHeader
        private static PdfPTable CriarHeader(Document document)
        {
            // Three-column table: left image, centre title, right image.
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.WidthPercentage = 100;
            // Relative widths of 15:70:15 across the roughly 451 points between the side margins
            // give about 68, 316 and 68 points.
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            headerTable.SpacingAfter = 5;

            // Célula 1: Imagem da Seta
            PdfPCell cellSeta = new PdfPCell();
            cellSeta.Border = Rectangle.NO_BORDER;
            cellSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The existence check turns a missing image into a text placeholder instead of an
            // exception while loading it.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image logo = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the image's proportions inside an 80 by 80 point box.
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
            // Title in 14-point bold Helvetica, centred both by the cell and by the paragraph's
            // own alignment.
            Paragraph tituloPara = new Paragraph(TITULO_CHAVE, fontTitulo);
            tituloPara.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(tituloPara);
            headerTable.AddCell(cellTitulo);

            // Célula 3: Imagem do Logo (CADGER)
            PdfPCell cellLogo = new PdfPCell();
            cellLogo.Border = Rectangle.NO_BORDER;
            cellLogo.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellLogo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Same missing-file fallback as the left cell, checked against the second path.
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
            // The third cell completes the table's single row.
            headerTable.AddCell(cellLogo);

            return headerTable;
        }

        // Método para AdicionarParagrafo
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            // Adds 10 points of space after each paragraph, on top of the line leading.
            paragrafo.SpacingAfter = 10f;
            // The leading is 1.5 times the font size, which is 16.5 points for the 11-point body
            // fonts.
            paragrafo.SetLeading(0f, 1.5f);
            // Justified text, with the first line indented 36 points.
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f; // Indent de 1.27cm
            document.Add(paragrafo);
        }


        // --- CLASSE INTERNA PARA O RODAPÉ ---
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Grey is used for the fixed footer words; the user name and the time are drawn in
            /// blue.
            /// </summary>
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            /// <summary>
            /// This template is shared by every page's footer; filling it once at close shows the
            /// same total on all pages.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            public bool CoverAdded { get; set; } = false;
            public string UsuarioLogado { get; set; } = "";
            private const float FONT_SIZE = 9;

            /// <summary>
            /// Runs once when the document opens, before any page ends, so the fonts and the
            /// template exist by the time OnEndPage uses them.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // Helvetica with CP1252 encoding, not embedded; this encoding covers the accented
                // letters in "Usuário" and "Página".
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                // A 60 by 50 point canvas that holds only the digits of the total page count.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int paginaReal = writer.PageNumber;
                // With CoverAdded, the first page has no footer and displayed numbers are one
                // lower; for example, physical page 2 shows "Página 1".
                int paginaFormatada = CoverAdded ? paginaReal - 1 : paginaReal;
                if (CoverAdded && paginaReal == 1) return;

                PdfContentByte cb = writer.DirectContent;
                // With the 72-point bottom margin, the text baseline sits at 52 points and the
                // grey rule at 64.
                float bottomPos = document.BottomMargin - 20;

                // 1. Linha Cinza Superior (separadora)
                cb.SetLineWidth(0.5f);
                // A grey level of 0.75 gives a light grey stroke for the rule.
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, bottomPos + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, bottomPos + 12);
                cb.Stroke();

                // 2. Conteúdo à esquerda: Usuário e Data/Hora
                string prefixo_texto = "Gerado por ";
                // A null or blank user name falls back to the word "Usuário".
                string usuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string separador_texto = " em ";
                // The time is taken for each page separately, so pages can carry different
                // minutes.
                string dataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                float posX = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(posX, bottomPos);
                cb.ShowText(prefixo_texto);
                cb.EndText();
                // Moving x forward by each run's width at 9 points chains the pieces with no gap
                // or overlap, even though normal and italic fonts alternate.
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

                // 3. Paginação (Direita)
                string prefixoPagina = $"Página {paginaFormatada} de ";
                // The prefix is measured so it can be drawn to end at a fixed x, however many
                // digits the current page number has.
                float prefixoWidth = baseFontNormal.GetWidthPoint(prefixoPagina, FONT_SIZE);
                float margemDireita = 40f;
                // On A4 with a 72-point right margin, baseX is about 523 points.
                float baseX = document.PageSize.Width - document.RightMargin;

                // Texto fixo "Página X de "
                cb.BeginText();
                // The prefix ends 40 points before baseX, at about 483 points.
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(baseX - prefixoWidth - margemDireita, bottomPos);
                cb.ShowText(prefixoPagina);
                cb.EndText();

                // Placeholder para o Número Total ("Template")
                cb.AddTemplate(templateTotal, baseX - margemDireita + 2, bottomPos);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // Preenche o total de páginas após a contagem final
                int paginaReal = writer.PageNumber - 1;
                // The page total is the writer's page number minus one, lowered by one more when a
                // cover page exists; for example, if the number reads 3 here without a cover, the
                // total is 2.
                int totalPaginas = CoverAdded ? paginaReal - 1 : paginaReal;
                // The total is clamped so the footer never shows zero or a negative count.
                if (totalPaginas < 1) totalPaginas = 1;

                templateTotal.BeginText();
                // Uses the same font, size and grey as the prefix, so "de N" reads as one run of
                // text.
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // The template's origin was placed on the footer baseline, so drawing at (0,0)
                // lines the digits up with the prefix.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalPaginas.ToString());
                templateTotal.EndText();
            }
        }
    }
}
