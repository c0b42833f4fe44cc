/*
 * Builds a fixed-text PDF: the user picks a save path, then a header table, separator rules and
 * one paragraph per text entry are written to that file. A page event draws a footer on each page
 * with the user name, the generation time and "Página X de N". N is not known while pages are
 * being written, so each page places a shared template and the total is drawn into it when the
 * document closes. The call order is GerarEImprimir → SalvarEPromptAbrir → CriarConteudoPDF, which
 * calls CriarHeader once and AdicionarParagrafo per line. The footer event is attached before the
 * document opens so that its fonts and template exist by the first page end.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    /// <summary>
    /// Stateless report class whose only public member is the static GerarEImprimir.
    /// </summary>
    public class RandyReinoCentral
    {
        /// <summary>
        /// Absolute image paths; CriarHeader checks that each file exists and writes a placeholder
        /// phrase when it does not, so a missing image does not stop generation.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\ReinoCentral.png";

        /// <summary>
        /// The embedded newline splits the title into two centred lines in the middle header cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\n" +
                                             "CAVALEIRO DA LANÇA REINO CENTRAL";

        /// <summary>
        /// Each entry becomes one paragraph, in array order. Entries starting exactly with "* -"
        /// are drawn in blue and all others in black bold, so " SALVE DEUS!" (leading space) and
        /// the closing lines without the prefix stay black. The lone "\n" entry adds an almost
        /// empty paragraph that serves as extra vertical space.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = {
            "* - Após receber o 'OK' do Coordenador - Cumprimenta os pacientes e o Corpo Mediúnico, recomendando aos Pacientes que mantenham a cabeça erguida, olhos abertos, mãos espalmadas sobre os joelhos com as palmas para cima e, se houver Médium de Incorporação desta ou de outra Doutrina que não incorporem.",
            "* - Após breve concentração, Volta-se para a esquerda e entrega a Lança para a Ninfa Lua que está atrás, solicitando aos Cavaleiros das Lanças que também entreguem suas Lanças para as Ninfas Lua atrás deles",
            "* - Ergue os braços em forma de antenas e pede ao Corpo mediúnico para formar a Corrente Magnética (permanece com os braços levantados, NÃO fechando a Corrente). Aguarda alguns segundos e dá início ao ritual:",
            " SALVE DEUS!",
            "MEUS IRMÃOS, CONCENTREMO-NOS PARA FORMAR NO REINO CENTRAL ESTE PODER, ESTA FORÇA PARA A CURA DESOBSESSIVA.",
            "OH PODER DO REINO CENTRAL!",
            "FORÇA ABSOLUTA QUE VEM DE DEUS PAI TODO PODEROSO!",
            "EMITE EM NOSSOS CORAÇÕES A FORÇA DO TEU IMENSO AMOR.",
            "EU, (Emissão).",
            "NA CONDIÇÃO QUE ME FOI CONFIADA, DESTE SÁBIO PODER, QUE VEM DA CORRENTE BRANCA DO ORIENTE MAIOR.",
            "QUEM FALA SOU EU, PRIMEIRO CAVALEIRO DA LANÇA REINO CENTRAL, NA LEGIÃO DO GRANDIOSO MESTRE LÁZARO, RAIO ADJURAÇÃO, SÉTIMO, BARRA ZERO BARRA, XIS BARRA, XIS BARRA ZERO, VENHO DE DEUS PAI TODO PODEROSO CONVOCAR AS SEGUINTES FORÇAS:",
            "SEGUNDO CAVALEIRO DA LANÇA LILÁS, RAIO ADJURAÇÃO, BARRA XIS, BARRA ZERO, BARRA, BARRA, BARRA. PARA CONVOCAR AS FORÇAS EM CONJUNTO DE DEUS PAI TODO PODEROSO!",
            "SEGUNDO CAVALEIRO DA LANÇA LILÁS! RAIO ADJURAÇÃO, BARRA ZERO, BARRA, BARRA, BARRA, ENTREGUE O SEU MANTRA, FAÇA A SUA EMISSÃO, SALVE DEUS!",
            "* - O Segundo Cavaleiro da Lança Lilás faz o seu Canto.",
            "\n",
            "* - Após o 2º Cavaleiro da Lança Lilás terminar o Canto, faz a Chamada ao Cavaleiro da Lança Lilás:",
            "CAVALEIRO DA LANÇA LILÁS! EMITA O SEU MANTRA.",

            "* - Após o Cavaleiro da Lança Lilás terminar o Canto, faz a Chamada ao 3º Cavaleiro da Lança Vermelha:",
            "TERCEIRO CAVALEIRO DA LANÇA VERMELHA!.",
            "RAIO ADJURAÇÃO, BARRA XIS, BARRA ZERO, BARRA, BARRA, BARRA, PARA CONVOCAR AS FORÇAS EM CONJUNTO DE DEUS PAI TODO PODEROSO!",
            "TERCEIRO CAVALEIRO DA LANÇA VERMELHA!",
            "RAIO ADJURAÇÃO, BARRA ZERO, BARRA, BARRA, BARRA, ENTREGUE O SEU MANTRA, FAÇA A SUA EMISSÃO.",
            "SALVE DEUS!",
            "* - Após o 3º Cavaleiro da Lança Vermelha terminar o Canto, faz a Chamada ao Cavaleiro da Lança Vermelha:",
            "CAVALEIRO DA LANÇA VERMELHA! EMITA O SEU MANTRA.",
            "* - Após o Cavaleiro da Lança Vermelha terminar o Canto, faz a Chamada ao 4º Cavaleiro da Lança Rósea:",
            "QUARTO CAVALEIRO DA LANÇA RÓSEA!",
            "RAIO ADJURAÇÃO, BARRA XIS, BARRA ZERO, BARRA, BARRA, BARRA, PARA CONVOCAR AS FORÇAS EM CONJUNTO DE DEUS PAI TODO PODEROSO.",
            "QUARTO CAVALEIRO DA LANÇA RÓSEA!",
            "RAIO ADJURAÇÃO, BARRA ZERO, BARRA, BARRA, BARRA, ENTREGUE O SEU MANTRA, FAÇA A SUA EMISSÃO!",
            "SALVE DEUS!",
            "* - Após o 4º Cavaleiro da Lança Rósea terminar o Canto, faz a Chamada ao Cavaleiro da Lança Rósea:",
            "CAVALEIRO DA LANÇA RÓSEA! EMITA O SEU MANTRA.",

            "* - Após o Cavaleiro da Lança Rósea terminar o Canto, faz a Chamada ao Cavaleiro Ajanã:",
            "SALVE DEUS!",
            "CAVALEIRO AJANÃ! JAGUAR LUA! BARRA ZERO, BARRA BARRA VERTICAL!",
            "* - Após o Ajanã fazer a Emissão, oferecerá a sua 'Ninfa Adjuração'",

            "* - Respondendo ao Ajanã, a Ninfa Sol fará a Emissão e a Chave própria.",
            "* - Após a Ninfa Sol fazer a Emissão e a Chave, a Ninfa Lua à esquerda do Lança Lilás fará a Emissão e a Chave própria.",
            "* - Após a Ninfa Lua à esquerda do Lança Lilás fazer sua Emissão e Chave própria, volta a falar o Mestre Ajanã, que fará a prece do Apará.",
            "* - OBSERVAÇÕES:",
            "* - Quando o Ajanã terminar a Prece do Apará, o Comandante convida a todos os Doutrinadores para que façam 1 (uma) Elevação;",
            "* - Após esta Elevação, os Aparás incorporam os Médicos e as Sereias e inicia-se o Hino das Ninfas.",
            "* - Terminado o Mantra 'Hino das Ninfas', as Entidades desincorporam.",
            "O Comandante verifica se todos os Aparás estão desincorporados, e solicita aos Doutrinadores para que façam 3 (três) Elevações.",
            "O Comandante encerra o trabalho com a Prece de Simiromba.\n\n",
            "Se houver médiuns participantes na condição de Prisioneiros, o Comandante orienta para anotarem 500 Bônus em seus cadernos."
        };

        /// <summary>
        /// Title font, 14 pt bold, used only in the centre header cell.
        /// </summary>
        private static readonly Font fontTitulo =
            FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);

        /// <summary>
        /// Body font: 11 pt, bold style, black. It is also used for the missing-image placeholders.
        /// </summary>
        private static readonly Font fNormal =
            FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);

        /// <summary>
        /// Same size and style as fNormal, but blue; it is chosen for lines marked "* -".
        /// </summary>
        private static readonly Font fAzulObservacao =
            FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);

        public static void GerarEImprimir()
        {
            // The string is only the suggested file name, and the user can change it in the
            // dialog.
            SalvarEPromptAbrir("Memória Reino Central Randy.pdf");
        }

        /// <summary>
        /// Cancelling the dialog does nothing. A generation failure shows an error box, while a
        /// failure to open the finished file shows only a warning, since the PDF was already saved.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Memória do Reino Central no Randy";

                // Only OK continues, so the chosen path is always non-empty here.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = saveFileDialog.FileName;
                    try
                    {
                        // CriarConteudoPDF rethrows any failure as a new Exception carrying the
                        // original message, which the outer catch shows.
                        CriarConteudoPDF(caminhoCompleto);

                        if (MessageBox.Show("PDF gerado com sucesso!\n" +
                                            "Deseja abrir o arquivo agora?",
                                            "Geração Concluída",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true lets the operating system open the .pdf
                                // with its associated viewer; without it, starting a document path
                                // fails on runtimes where the default is false.
                                Process.Start(new ProcessStartInfo(caminhoCompleto) { UseShellExecute = true });
                            }
                            catch (Exception exOpen)
                            {
                                MessageBox.Show("Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\n" +
                                                $"Detalhe do erro: {exOpen.Message}",
                                                "Aviso de Abertura",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // For generation errors, ex.Message already begins with "Falha ao gerar o
                        // conteúdo PDF. Detalhes:" added by CriarConteudoPDF.
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}",
                                        "Erro de Geração",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
        }

        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margins are left 72, right 72, top 40, bottom 72 points. On A4 (595 pt wide) this
            // leaves 451 pt of text width, and the footer layout depends on the 72 pt side and
            // bottom margins.
            Document document = new Document(PageSize.A4);
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // FileMode.Create overwrites an existing file. If the file is open elsewhere, the
                // exception ends up in the catch below.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // GetInstance must bind the writer before document.Open, or nothing is written
                    // to the stream.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // *** INICIALIZA E ATRIBUI O RODAPÉ COM O USUÁRIO LOGADO ***
                    RodapeEvent evento = new RodapeEvent
                    {
                        UsuarioLogado = UsuarioLogado.Nome,
                        CoverAdded = false
                    };

                    // The event must be set before Open so OnOpenDocument creates the fonts and
                    // template that OnEndPage uses. CoverAdded is false here, so numbering starts
                    // at page 1.
                    writer.PageEvent = evento;

                    document.Open();

                    // The header table is the first element, so it appears only on page 1 and is
                    // not repeated.
                    document.Add(CriarHeader(document));

                    // LineSeparator(1, 100, …, -1): a 1 pt thick line across 100% of the text
                    // width, drawn 1 pt below the baseline.
                    Paragraph headerSeparatorAfter = new Paragraph(
                        new Chunk(new LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    headerSeparatorAfter.SpacingAfter = 5f;
                    document.Add(headerSeparatorAfter);

                    // A single-space paragraph adds a blank line between the header rule and the
                    // body text.
                    document.Add(new Paragraph(" "));

                    foreach (string line in TEXTO_CHAVE)
                    {
                        Font fonte = fNormal;
                        // The check is an exact prefix test. "* -" must be at index 0, so a line
                        // like "*- " or " * -" would stay black.
                        if (line.StartsWith("* -"))
                        {
                            fonte = fAzulObservacao;
                        }
                        AdicionarParagrafo(document, line, fonte);
                    }

                    Paragraph bottomSeparatorBefore = new Paragraph(
                        new Chunk(new LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    // 10 pt of space above the closing rule separates it from the last paragraph's
                    // own 10 pt SpacingAfter.
                    bottomSeparatorBefore.SpacingBefore = 10f;
                    document.Add(bottomSeparatorBefore);

                    // Closing the document ends the last page (OnEndPage) and then fires
                    // OnCloseDocument, which writes the page total into the template. It must run
                    // before the using block disposes the stream.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept in the new exception; the caller shows it to the user.
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }

        /// <summary>
        /// A three-column borderless table spans the full text width. The relative widths 15/70/15
        /// of 451 pt give about 68 pt, 316 pt and 68 pt.
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5f;

            PdfPCell cellLeft = new PdfPCell();
            cellLeft.Border = Rectangle.NO_BORDER;
            cellLeft.HorizontalAlignment = Element.ALIGN_LEFT;
            cellLeft.VerticalAlignment = Element.ALIGN_MIDDLE;

            // When the image is missing, text is used instead of an image, so Image.GetInstance
            // never receives a missing path.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image setaImg = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio, so the larger side becomes at most 80 pt.
                setaImg.ScaleToFit(80f, 80f);
                cellLeft.AddElement(setaImg);
            }
            else
            {
                cellLeft.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(cellLeft);

            PdfPCell cellCenter = new PdfPCell();
            cellCenter.Border = Rectangle.NO_BORDER;
            cellCenter.HorizontalAlignment = Element.ALIGN_CENTER;
            cellCenter.VerticalAlignment = Element.ALIGN_MIDDLE;
            // The paragraph gets its own alignment because, once AddElement is used, the cell's
            // HorizontalAlignment no longer governs added elements.
            Paragraph titulo = new Paragraph(TITULO_CHAVE, fontTitulo);
            titulo.Alignment = Element.ALIGN_CENTER;
            cellCenter.AddElement(titulo);
            table.AddCell(cellCenter);

            PdfPCell cellRight = new PdfPCell();
            cellRight.Border = Rectangle.NO_BORDER;
            cellRight.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellRight.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Same fallback as the left cell, for the right-hand image.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image logoImg = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                logoImg.ScaleToFit(80f, 80f);
                cellRight.AddElement(logoImg);
            }
            else
            {
                cellRight.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellRight);

            return table;
        }

        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            // Leading of 0 fixed plus 1.5 × font size gives 16.5 pt between lines at 11 pt. The
            // first line is indented 36 pt (half an inch), and 10 pt follows each paragraph.
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            paragrafo.SetLeading(0, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f;
            document.Add(paragrafo);
        }

        /// <summary>
        /// Page event that draws the footer on every page and fills in the total page count at
        /// close.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// When true, page 1 gets no footer and the displayed numbers and total are reduced by
            /// one.
            /// </summary>
            public bool CoverAdded { get; set; }

            /// <summary>
            /// An empty or whitespace value is shown as "Usuário" in the footer.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";

            /// <summary>
            /// One shared template is placed on every page and filled only once at close, so every
            /// page shows the same final total.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            private const float FONT_SIZE = 9f;
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 encoding lets accented text such as "Página" and "Usuário" be drawn with
                // the standard, non-embedded Helvetica fonts.
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);

                // A 60 × 50 pt canvas, large enough for the total number written at its origin.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // During OnEndPage, PageNumber is the page currently being finished.
                int currentPage = writer.PageNumber;
                if (CoverAdded && currentPage == 1)
                {
                    return;
                }

                int displayPage = CoverAdded ? (currentPage - 1) : currentPage;

                PdfContentByte cb = writer.DirectContent;

                // With the 72 pt bottom margin, the footer baseline sits at 52 pt above the page's
                // bottom edge.
                float yPos = document.BottomMargin - 20f;

                // Linha acima do rodapé
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                // The grey rule is drawn at 64 pt, from x = 72 to x = 523 on A4, above the footer
                // text.
                cb.MoveTo(document.LeftMargin, yPos + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, yPos + 12);
                cb.Stroke();

                // *** Prepara o texto do usuário e a data/hora ***
                string prefixo = "Gerado por ";
                string usuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string mid = " em ";
                // The time is read at each page end, so pages can show different minutes if
                // writing crosses a minute boundary.
                string dataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // The four pieces are drawn left to right. After each piece, x advances by that
                // piece's measured width, and each piece sits in its own text block because its
                // font and colour change.
                float xAcumulado = document.LeftMargin;

                // Parte 1: "Gerado por "
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xAcumulado, yPos);
                cb.ShowText(prefixo);
                cb.EndText();

                // GetWidthPoint measures the string at 9 pt, so the next piece starts exactly
                // where the previous one ends.
                xAcumulado += baseFontNormal.GetWidthPoint(prefixo, FONT_SIZE);

                // Parte 2: Usuário em AZUL ITÁLICO
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xAcumulado, yPos);
                cb.ShowText(usuario);
                cb.EndText();

                xAcumulado += baseFontItalic.GetWidthPoint(usuario, FONT_SIZE);

                // Parte 3: " em " em cinza
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xAcumulado, yPos);
                cb.ShowText(mid);
                cb.EndText();

                xAcumulado += baseFontNormal.GetWidthPoint(mid, FONT_SIZE);

                // Parte 4: Data/Hora em AZUL ITÁLICO
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xAcumulado, yPos);
                cb.ShowText(dataHora);
                cb.EndText();

                // Parte 5: "Página X de " + template
                string pgPrefixo = "Página " + displayPage.ToString() + " de ";
                float pgPrefixoWidth = baseFontNormal.GetWidthPoint(pgPrefixo, FONT_SIZE);
                // 40 pt is reserved at the right end of the line for the total number held in the
                // template.
                float margemDireita = 40f;
                float xPgNums = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                // On A4 the prefix ends at 523 − 40 = 483 pt. For page 2 it reads "Página 2 de ",
                // and its start is moved left by its own width.
                cb.SetTextMatrix(xPgNums - pgPrefixoWidth - margemDireita, yPos);
                cb.ShowText(pgPrefixo);
                cb.EndText();

                // The template sits at 523 − 40 + 2 = 485 pt, 2 pt after the prefix, on the same
                // baseline.
                cb.AddTemplate(templateTotal, xPgNums - margemDireita + 2, yPos);
            }

            /// <summary>
            /// Runs after the last page has ended. Here writer.PageNumber is already one past the
            /// last page, so the total is writer.PageNumber - 1.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                int currentPage = writer.PageNumber - 1;
                // Example: a 3-page document gives PageNumber 4 here, so currentPage is 3 and,
                // with CoverAdded false, the total is 3.
                int total = CoverAdded ? (currentPage - 1) : currentPage;
                // Clamping keeps the total at least 1, for instance when a cover is the only page.
                if (total < 1) total = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Drawing at the template's origin aligns the number's baseline with yPos, where
                // the template was placed.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(total.ToString());
                templateTotal.EndText();
            }
        }
    }
}
