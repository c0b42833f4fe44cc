/*
 * Builds a fixed-content A4 PDF and lets the user choose where to save it and whether to open it.
 * The public entry point shows a save dialog, then a builder writes a header table, a rule, the
 * chant lines and a closing rule. A nested page-event helper draws the footer on each page and
 * fills in the total page count only when the document closes. Generation errors are rethrown with
 * a combined message and shown to the user, while a failure to open the saved file gets its own
 * warning.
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
    /// Static-only report class: every member is static, so calling GerarEImprimir needs no
    /// instance.
    /// </summary>
    public class Randy3LancaVermelha
    {
        // Caminhos das imagens para facilitar a troca futura
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Both image paths are checked with File.Exists in CriarHeader, so a missing file prints a
        /// placeholder label instead of failing the report.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\lancaVermelhaEmPe.png";
        /// <summary>
        /// The embedded newline splits the title into two centered lines in the header's middle
        /// cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\n3º CAVALEIRO DA LANÇA VERMELHA";

        /// <summary>
        /// One entry becomes one justified paragraph, in this order. An entry starting with "* -"
        /// is printed blue and one starting with "** -" red; everything else is printed black.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            "* - Após a emissão e Canto do Cavaleiro da Lança Lilás, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: 'Terceiro Cavaleiro da Lança Vermelha! Raio Adjuração, Barra zero, barra, barra, barra, entregue o seu Mantra, faça a sua Emissão. Salve Deus!' - Após isso, emita o Canto abaixo:'",
            "BARRA ZERO, BARRA, BARRA, BARRA, SALVE DEUS!.",
            "BARRA XIS BARRA PERTENCEM AO TEU COMANDO!",
            "PRIMEIRO MESTRE DA LANÇA REINO CENTRAL, PARA ENTRARMOS EM SINTONIA NO NOSSO TERCEIRO SÉTIMO, EM FAVOR DESTES IRMÃOS SENTADOS À MINHA FRENTE.",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA VERMELHA!",
            "EU, SÉTIMO RAIO ADJURAÇÃO, ACABO DE RECEBER DO PRIMEIRO MESTRE SÉTIMO RAIO ADJURAÇÃO DA LANÇA VERMELHA, NA LINHA DO GRANDIOSO MESTRE LÁZARO, CHAMADA, BARRA ZERO, BARRA ZERO BARRA.",
            " COM A VOSSA PERMISSÃO, EU (Emissão).",
            "INVOCO AS FORÇAS QUE ME COMPETEM PARA A REALIZAÇÃO DESTE TRABALHO, NA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS.",
            "DAI-NOS, SENHOR, A PERSEVERANÇA DOS NOSSOS ESPÍRITOS, PARA QUE EM TEU SANTO NOME, MAIS UMA VEZ SE FAÇA A TUA SANTA VONTADE.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO, SALVE DEUS!",
            "VENHO NO TERCEIRO DO MEU TERCEIRO SÉTIMO, PEDIR MAIS UMA VEZ A TUA MISERICÓRDIA.",
            "OH JESUS!",
            "ESTA É A HORA PRECISA DE NOSSA VIDA.",
            "TEU FILHO, UM ESPÍRITO, TE QUER FALAR.",
            "SOU AQUELE QUE FALA, E CALA QUANDO DEVE!",
            "PORQUE, SENHOR, TU ME CONHECES COMO O OCEANO CONHECE A SUA PROFUNDEZA, E O ESPAÇO SUA EXTENSÃO!",
            "SÓ DEUS CONHECE DEUS, EM SUA FIGURA SIMPLES, HIEROGLÍFICA.",
            "VENHO TE PEDIR A REALIZAÇÃO POR QUEM TANTO SUSPIRO, POR QUEM TANTO QUERO A REALIZAÇÃO.",
            "OH JESUS!",
            "DOS SEUS DESEJOS, DAS SUAS NECESSIDADES, E DOS SEUS CAMINHOS MATERIAIS.",
            "CAVALEIROS DA LUZ!",
            "CULTIVAI ESTA SIMPLICIDADE, QUE EM CRISTO JESUS TE PEÇO!",
            "SALVE DEUS!",
            "** - Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // Fontes
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        /// <summary>
        /// Despite the name, body text is bold; only the color differs between this and the two
        /// note fonts below.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
        private static readonly Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Default file name for the save dialog; the user can change it before saving.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória 3º Cavaleiro Lança Vermelha Randy.pdf");
        }

        /// <summary>
        /// Cancelling the dialog skips generation entirely. Generation and opening have separate
        /// catch blocks, so a file that saved but cannot be opened still counts as generated.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do 3º Cavaleiro da Lança Vermelha no Randy";

                // Only an OK result proceeds; any other result leaves the method without creating
                // a file.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;

                    try
                    {
                        CriarConteudoPDF(caminhoArquivo);

                        DialogResult resultado = MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        );

                        if (resultado == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute hands the path to the operating system, which
                                // opens it with whatever program is registered for .pdf files.
                                Process.Start(new ProcessStartInfo(caminhoArquivo)
                                {
                                    UseShellExecute = true
                                });
                            }
                            catch (Exception exAbrir)
                            {
                                MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {exAbrir.Message}",
                                    "Aviso de Abertura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                );
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Also catches the wrapped exception thrown by CriarConteudoPDF, so its
                        // "Falha ao gerar..." text appears inside this message.
                        MessageBox.Show(
                            $"Erro ao gerar ou salvar o PDF:\n{ex.Message}",
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole document to the given path, overwriting any existing file. Any failure
        /// is rethrown as a new Exception carrying only the original message.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            // Order is left, right, top, bottom in points: 72 (one inch) on the sides and bottom,
            // 40 on top. The footer is drawn inside the 72 pt bottom margin.
            document.SetMargins(72f, 72f, 40f, 72f);
            try
            {
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The writer must be attached before Open so that it receives the document's
                    // page events.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Setting CoverAdded to false means the first page is numbered 1 and gets a
                    // footer like every other page.
                    RodapeEvent rodapeEvent = new RodapeEvent();
                    // The user's name read from UsuarioLogado.Nome at generation time is printed
                    // in every footer; an empty or blank value prints "Usuário".
                    rodapeEvent.UsuarioLogado = UsuarioLogado.Nome;
                    rodapeEvent.CoverAdded = false;
                    writer.PageEvent = rodapeEvent;

                    // Opening the document fires OnOpenDocument, which creates the fonts and the
                    // page-total template the footer needs.
                    document.Open();

                    document.Add(CriarHeader(document));

                    // Full-width horizontal rule: a 1 pt black line spanning 100% of the text
                    // width.
                    Paragraph linha = new Paragraph(
                        new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    linha.SpacingAfter = 5f;
                    document.Add(linha);

                    // A paragraph holding a single space adds a blank line of vertical gap before
                    // the text.
                    document.Add(new Paragraph(" "));

                    foreach (var paragrafo in TEXTO_CHAVE)
                    {
                        Font f = fNormal;
                        // The two checks do not overlap: "** -" fails StartsWith("* -") because
                        // its second character is '*', so each note prefix gets exactly one color.
                        if (paragrafo.StartsWith("* -"))
                        {
                            f = fAzulObservacao;
                        }
                        if (paragrafo.StartsWith("** -"))
                        {
                            f = fVermelhoObservacao;
                        }
                        AdicionarParagrafo(document, paragrafo, f);
                    }

                    Paragraph fimLinha = new Paragraph(
                        new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1))
                    );
                    fimLinha.SpacingBefore = 10f;
                    document.Add(fimLinha);

                    // Closing the document fires the final OnEndPage and then OnCloseDocument,
                    // which writes the total into the page-count template.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }

        /// <summary>
        /// Three borderless cells at 15/70/15 percent of the full width: left image, centered
        /// title, right image. Each image is shrunk to fit within an 80 by 80 pt box with its
        /// aspect ratio kept.
        /// </summary>
        private static PdfPTable CriarHeader(iTextSharp.text.Document document)
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0f;
            table.SpacingAfter = 5f;

            PdfPCell leftCell = new PdfPCell();
            leftCell.Border = Rectangle.NO_BORDER;
            leftCell.HorizontalAlignment = Element.ALIGN_LEFT;
            leftCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image seta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                seta.ScaleToFit(80f, 80f);
                leftCell.AddElement(seta);
            }
            else
            {
                // Placeholder text printed in the body font when the left image file is missing.
                leftCell.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(leftCell);

            PdfPCell centerCell = new PdfPCell();
            centerCell.Border = Rectangle.NO_BORDER;
            centerCell.HorizontalAlignment = Element.ALIGN_CENTER;
            centerCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            Paragraph titulo = new Paragraph(TITULO_CHAVE, fontTitulo);
            titulo.Alignment = Element.ALIGN_CENTER;
            centerCell.AddElement(titulo);
            table.AddCell(centerCell);

            PdfPCell rightCell = new PdfPCell();
            rightCell.Border = Rectangle.NO_BORDER;
            rightCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            rightCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                logo.ScaleToFit(80f, 80f);
                rightCell.AddElement(logo);
            }
            else
            {
                // Placeholder text printed when the right image file is missing.
                rightCell.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(rightCell);

            return table;
        }

        /// <summary>
        /// Sets the layout shared by all body paragraphs: justified text with a 36 pt first-line
        /// indent and 10 pt after each paragraph.
        /// </summary>
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, iTextSharp.text.Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            // Leading is 0 fixed plus 1.5 times the font size, so the 11 pt body fonts get about
            // 16.5 pt between lines.
            paragrafo.SetLeading(0f, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f;
            document.Add(paragrafo);
        }

        /// <summary>
        /// Footer drawer. It prints "Gerado por &lt;user&gt; em &lt;date/time&gt;" at the left and
        /// "Página N de T" at the right, above a thin gray rule.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Shared placeholder for T. Every footer places the same template, and its text is
            /// written only at close, so every page shows the final total.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            private const float FONT_SIZE = 9f;

            public string UsuarioLogado { get; set; } = "";
            public bool CoverAdded { get; set; }

            /// <summary>
            /// Runs once when the document opens. It builds the non-embedded Helvetica fonts in
            /// Cp1252 encoding and a 60 by 50 pt template for the page total.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                baseFontNormal = BaseFont.CreateFont("Helvetica", "Cp1252", false);
                baseFontItalic = BaseFont.CreateFont("Helvetica-Oblique", "Cp1252", false);
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                int currentPageNum = writer.PageNumber;
                // With a cover page, page 1 gets no footer and the next pages are numbered from 1.
                // For example, physical page 2 shows "Página 1".
                if (CoverAdded && currentPageNum == 1)
                {
                    return;
                }
                int pageNum = CoverAdded ? currentPageNum - 1 : currentPageNum;

                PdfContentByte cb = writer.DirectContent;
                // With the 72 pt bottom margin, the text baseline sits at y = 52 and the rule at y
                // = 64, measured from the bottom edge.
                float ySeparador = document.BottomMargin - 20f;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, ySeparador + 12f);
                cb.LineTo(document.PageSize.Width - document.RightMargin, ySeparador + 12f);
                cb.Stroke();

                string strAntes = "Gerado por ";
                string strUsuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string strEntre = " em ";
                // Taken when each page ends, so pages of one document could differ by a minute if
                // generation crosses a minute boundary.
                string strDataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float xECGerado = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xECGerado, ySeparador);
                cb.ShowText(strAntes);
                cb.EndText();
                // Each piece is drawn separately so it can switch font and color. The x position
                // then advances by the piece's measured width, so the next piece starts where this
                // one ended.
                xECGerado += baseFontNormal.GetWidthPoint(strAntes, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xECGerado, ySeparador);
                cb.ShowText(strUsuario);
                cb.EndText();
                xECGerado += baseFontItalic.GetWidthPoint(strUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xECGerado, ySeparador);
                cb.ShowText(strEntre);
                cb.EndText();
                xECGerado += baseFontNormal.GetWidthPoint(strEntre, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xECGerado, ySeparador);
                cb.ShowText(strDataHora);
                cb.EndText();

                string strAntesPagina = "Página " + pageNum + " de ";
                // The label's width decides where it starts. Its end is placed 40 pt left of the
                // right margin, leaving that room for the total.
                float w = baseFontNormal.GetWidthPoint(strAntesPagina, FONT_SIZE);
                float templateWidth = 40f;
                // On A4, 595 pt wide with a 72 pt right margin, this is x = 523. The label then
                // ends at 483 and the total starts at 485.
                float xPag = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPag - w - templateWidth, ySeparador);
                cb.ShowText(strAntesPagina);
                cb.EndText();

                cb.AddTemplate(templateTotal, xPag - templateWidth + 2, ySeparador);
            }

            /// <summary>
            /// Fires after the last page. The writer's page number is one past the last page here,
            /// so one is subtracted, and one more when there is a cover. For example, a value of 4
            /// gives 3 pages, or 2 with a cover. The result is never less than 1.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                int currentPageNum = writer.PageNumber - 1;
                int totalPaginas = CoverAdded ? currentPageNum - 1 : currentPageNum;
                if (totalPaginas < 1) totalPaginas = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Text is drawn at the template's own origin, which AddTemplate placed on each
                // page's footer baseline.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalPaginas.ToString());
                templateTotal.EndText();
            }
        }
    }
}
