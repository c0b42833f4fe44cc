/*
 * Builds an A4 PDF of the fixed instruction text held in the class, saves it where the user
 * chooses, and offers to open it. GerarEImprimir supplies a default file name to
 * SalvarEPromptAbrir, which shows the save dialog and calls CriarConteudoPDF. CriarConteudoPDF
 * adds the three-column table from CriarHeader, then a rule, then each line of TEXTO_COMANDO
 * through AdicionarParagrafo, and ends with a second rule. A RodapeEvent attached to the writer
 * draws the footer as each page ends and fills in the shared total-page template when the document
 * closes. Any generation failure comes back as an exception that the dialog method reports in a
 * message box.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public class GeradorComandoSandayTronos
    {
        // Textos baseados nas instruções
        private static readonly string[] TEXTO_COMANDO = new[]
{
    "\n",
    "1. FORMAÇÃO DO TRABALHO:",
    "1.1. Os Mestres escalados no comando dos Tronos Vermelhos e Amarelos devem providenciar os seguintes Mestres e Ninfas Centuriões, com indumentárias:",
    "* 1 (um) Mestre 5° Yurê;",
    "* 1 (uma) Ninfa Sol;",
    "* 2 (duas) Ninfas Lua escravas de Mestres, não poderão estar com indumentária de Falange Missionária (Terão que estar usando indumentária de Ninfa Lua);",
    "* 1 (uma) Ninfa Samaritana, portando Lança;",
    "* 2 (duas) Ninfas Nityamas;",
    "* 2 (dois) Mestres Magos;",
    "* 2 (duas) Ninfas de cada Falange Missionária (Opcional, Ninfas que desejem participar do trabalho);",
    "* PRISIONEIROS: Com exceção do Ajanã e da Ninfa Lua, os demais participam na roupagem de prisioneiros.",
    "\n",
    "2. HORÁRIOS:",
    "* O Sanday de Tronos deve ser realizado nos dias de Trabalho Oficial (Quarta, Sábado e Domingo), no 2° Intercâmbio, antes da abertura dos Tronos Vermelhos e Amarelos.",
    "\n",
    "3. OUTRAS ORIENTAÇÕES:",
    "* Poderá ser realizado somente em Templos que disponham de Trabalho Oficial (Corrente Mestra);",
    "* Os Mestres e Ninfas escalados para o Sanday de Tronos têm por obrigação obter 50 (cinquenta) bônus cada, antes de entrar no Aledá do Sanday de Tronos e, para isso, deve ser organizado um Livro, sendo que as Falanges Missionárias podem ter seu prórpio Livro para usarem neste trabalho;",
    "* Os Mestres e Ninfas escalados poderão pedir esses bônus somente no interior do templo e apenas Mestres e Ninfas podem dar bônus neste livro (NÃO podem pegar bônus de pacientes ou visitantes).",
    "* Os Mestres e Ninfas do Comando devem manter silêncio no Aledá;",
    "\n",
    "4. ABERTURA:",
    "* 1º Passo: A Ninfa Samaritana faz seu canto e se anodiza;",
    "* 2º Passo: A Ninfa Nityama e o Mestre Mago se anodizam;",
    "* 3º Passo: Mestre e Ninfas com Indumentária se anodizam e vão ocupando seus lugares;",
    "* 4º Passo: A Ninfa Nityama faz sua emissão e seu Canto;",
    "* 5º Passo: O Mestre Mago faz sua emissão e seu Canto;",
    "* 6º Passo: O(s) Comandante(s) dos Tronos Vermelhos e Amarelos se anodizam;",
    "* 7º Passo: O(s) Comandante(s) dos Tronos Vermelhos e Amarelos fazem a abertura do Trabalho de Tronos (se forem dois Comandantes, primeiro faz a abertura dos Tronos Vermelhos, depois a abertura dos Tronos Amarelos);",
    "* 8º Passo: Após a abertura dos Tronos Vermelhos e Amarelos, os Mestres e Ninfas que estão no Aledá do Sanday de Tronos fazem suas emissões.",
    "* 9º Passo: O Mestre 5° Yurê faz o Canto (Prece do Apará) e, em seguida, incorpora o Mentor designado para aquele trabalho (Ministro de um dos Comandantes do Trabalho Oficial ou, raramente, outro Ministro);",
    "\n",
    "5. OBSERVAÇÕES:",
    "* A abertura do Sanday de Tronos não é precedida por Chave e nem pela Prece Simiromba;",
    "* Atualmente os Tronos Vermelhos e Amarelos são abertos por um único Comandante, entretanto, se o templo já mantém a tradição de abrir os Tronos Vermelhos e Amarelos separadamente e estando presentes dois Comandantes, um deles pode abrir os Tronos Vermelhos e, em seguida, o outro abre os Tronos Amarelos (primeiro Tronos Vermelhos, depois Tronos Amarelos).",
    "* Se o Ministro incorporado achar conveniente, poderá convidar os(as) Missionários(as) ali presentes (no Aledá do Sanday de Tronos) para alguma mensagem a eles;",
    "* A incorporação deve ser de aproximadamente 30 minutos;",
    "* Fica a critério das Falanges o revezamento dos Mestres e Ninfas, devendo cuidar para que o Sanday nunca fique vazio, mesmo enquanto aguarda o próximo par de Ajanã / Ninfa Sol;",
    "* O Ajanã pode ficar desincorporado enquanto aguardam a chegada do próximo par para o revezamento;",
    "6. ENCERRAMENTO:",
    "* Não há chave de encerramento, lembrando que o trabalho de Tronos Vermelhos e Amarelos não pode ser encerrado com o Sanday de Tronos em funcionamento;",
    "* Antes do término do trabalho dos Tronos os Mestres com Indumentárias saem do Aledá, deixando aberta a Corrente Magnética;",
    "* OS Mestres que vão trabalhar nos Tronos e passarem pelo Ministro não precisam se anodizar no Sanday, pois já o fizeram no Castelo do Silêncio."
};

        // Fontes minimalistas
        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// Used for the middle title line in the header, the one between the bold title and the
        /// link line.
        /// </summary>
        private static readonly Font fontSubtituloHeader = FontFactory.GetFont(FontFactory.HELVETICA, 11, BaseColor.BLACK);
        /// <summary>
        /// Used only for the last line of TITULO_CHAVE, which the header draws bold, underlined and
        /// blue.
        /// </summary>
        private static readonly Font fontLink = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, Font.UNDERLINE, BaseColor.BLUE);

        /// <summary>
        /// Body font for ordinary lines of TEXTO_COMANDO, and also for the placeholder text when a
        /// header image is missing or fails to load.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, Font.NORMAL, BaseColor.BLACK);
        /// <summary>
        /// Applied to a TEXTO_COMANDO line only when its trimmed text is found in Subtitulos.
        /// </summary>
        private static readonly Font fSubtitulo = FontFactory.GetFont(FontFactory.HELVETICA, 11, Font.BOLD | Font.UNDERLINE, BaseColor.BLACK);

        /// <summary>
        /// Each entry must match a heading line of TEXTO_COMANDO, ignoring case and surrounding
        /// whitespace, for that line to get the bold underlined font. A heading edited in one place
        /// but not in the other silently falls back to fNormal.
        /// </summary>
        private static readonly HashSet<string> Subtitulos = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
{
    "1. FORMAÇÃO DO TRABALHO:",
    "2. HORÁRIOS:",
    "3. OUTRAS ORIENTAÇÕES:",
    "4. ABERTURA:",
    "5. OBSERVAÇÕES:",
    "6. ENCERRAMENTO:"
};

        /// <summary>
        /// Absolute path checked with File.Exists when the header is built. If the file is absent,
        /// a text placeholder takes the image's place instead of an exception.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";
        /// <summary>
        /// Split on '\n' by CriarHeader into three lines: the first is drawn in the title font, the
        /// second in the subtitle font, and the third in the link font.
        /// </summary>
        private const string TITULO_CHAVE = "SANDAY DE TRONOS VERMELHOS E AMARELOS\n(FONTE: LIVRO DE LEIS E CHAVES RITUALÍSTICAS)\nwww.editora-leis.example";

        /// <summary>
        /// Gera o PDF contendo o comando do Sanday de Tronos e abre o Save Dialog com nome padrão fixo.
        /// </summary>
        public static void GerarEImprimir()
        {
            // Aberta o prompt onde o usuario vai escolher aonde salvar o arquivo
            // e determina nome do arquivo: "Comando do Sanday de Tronos.pdf"
            SalvarEPromptAbrir("Comando do Sanday de Tronos.pdf");
        }

        /// <summary>
        /// Returns without doing anything when the dialog is cancelled. Generation errors and
        /// file-opening errors are reported in separate message boxes, so a PDF that was saved but
        /// could not be opened is not reported as a failed save.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog on every path, including when CriarConteudoPDF
            // throws.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Comando do Sanday de Tronos";

                // Any result other than OK, such as Cancel or closing the window, skips generation
                // entirely.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;

                    // Catches both the wrapped exception from CriarConteudoPDF and anything thrown
                    // while showing the follow-up prompt.
                    try
                    {
                        // Cria o PDF no local escolhido pelo usuário
                        CriarConteudoPDF(caminhoArquivo);

                        // MENSAGEM 1: PERGUNTA SE O USUÁRIO QUER ABRIR O DOCUMENTO AGORA
                        DialogResult resultadoAbertura = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        );

                        if (resultadoAbertura == DialogResult.Yes)
                        {
                            // This nested try keeps an opening failure from reaching the outer
                            // catch, because the file already exists at this point.
                            try
                            {
                                // Inicia o processo do Windows para abrir o PDF
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });

                                // Não serão exibidas mais mensagens após o processo ser iniciado
                            }
                            catch (Exception ex)
                            {
                                // Caso o PDF não consiga abrir
                                MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                    "Aviso de Abertura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                );
                            }
                        }
                        // Se o usuário clicar em "Não", o método termina silenciosamente.
                    }
                    catch (Exception ex)
                    {
                        // Only ex.Message is shown. For failures inside CriarConteudoPDF, that
                        // message already carries the original message after the wrapper's prefix.
                        MessageBox.Show(
                            "Erro ao gerar ou salvar o PDF:\n" + ex.Message,
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
        }

        /// <summary>
        /// The order of steps matters here: the page event must be attached before document.Open so
        /// that its OnOpenDocument creates the fonts and template that OnEndPage and
        /// OnCloseDocument use.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Configuração A4
            Document document = new Document(PageSize.A4);

            // Margem superior de 24 (empurra o conteúdo para baixo, visualmente)
            // Margem inferior de 40 (garante espaço para o rodapé visual)
            document.SetMargins(40f, 24f, 24f, 40f);

            // Any failure, from opening the file to closing the document, is rethrown as a new
            // Exception whose text includes the original message.
            try
            {
                // FileMode.Create overwrites an existing file of the same name. The dialog has
                // usually already asked the user to confirm that.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // GetInstance ties the writer to both the document and the stream, so content
                    // added to document is written to fs.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Registra rodapé (Data + Paginação) com o nome do usuário
                    RodapeEvent rodapeEvent = new RodapeEvent
                    {
                        UsuarioLogado = UsuarioLogado.Nome,
                        CoverAdded = false
                    };
                    // The event object keeps state between pages (the fonts and the total-page
                    // template), so one instance serves the whole document.
                    writer.PageEvent = rodapeEvent;

                    // Opening the document fires RodapeEvent.OnOpenDocument, which must run before
                    // the first page ends.
                    document.Open();

                    // --- CABEÇALHO ---
                    document.Add(CriarHeader());

                    // Linha fina separadora
                    Paragraph separador = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1f))) { SpacingAfter = 0, SpacingBefore = 0 };
                    // The separator's -1 offset lowers the rule slightly below the baseline of its
                    // line. Zero spacing keeps it tight under the header table.
                    document.Add(separador);

                    // --- CONTEÚDO ---
                    foreach (string linha in TEXTO_COMANDO)
                    {
                        // Lines consisting only of "\n" trim to an empty string, are not headings,
                        // and go through fNormal as blank spacer paragraphs between sections.
                        if (Subtitulos.Contains(linha.Trim()))
                        {
                            AdicionarParagrafo(document, linha, fSubtitulo);
                        }
                        else
                        {
                            AdicionarParagrafo(document, linha, fNormal);
                        }
                    }

                    // Linha fina separadora inferior
                    Paragraph separadorInferior = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1f))) { SpacingBefore = 0 };
                    document.Add(separadorInferior);

                    // Closing the document fires OnCloseDocument, which writes the final page
                    // count into the template every footer already references.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps only the inner message, not the inner exception object
                // or its stack.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a full-width, borderless table with three cells: the left image, the centred
        /// title lines and the right image. A missing or unreadable image is replaced by short
        /// text, so the header is always built.
        /// </summary>
        private static PdfPTable CriarHeader()
        {
            PdfPTable table = new PdfPTable(3) { WidthPercentage = 100 };
            // These are relative widths out of 100. With A4 width 595 and the 40 + 24 side
            // margins, the usable width is 531, so each side column is about 79.6 points, enough
            // for the 72-point images.
            table.SetWidths(new float[] { 15f, 70f, 15f });
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 0;

            // Célula Esquerda (Imagem Seta)
            PdfPCell cellEsq = new PdfPCell { Border = Rectangle.NO_BORDER, HorizontalAlignment = Element.ALIGN_LEFT, VerticalAlignment = Element.ALIGN_MIDDLE };
            // The empty catch below also covers files that exist but are not valid images, showing
            // an error phrase instead.
            if (System.IO.File.Exists(CAMINHO_IMAGEM_SETA))
            {
                try
                {
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                    img.ScaleToFit(72f, 72f);
                    cellEsq.AddElement(img);
                }
                catch { cellEsq.Phrase = new Phrase("ERRO IMAGEM SETA", fNormal); }
            }
            else
            {
                cellEsq.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(cellEsq);

            // Célula Centro (Título)
            PdfPCell cellCentro = new PdfPCell { Border = Rectangle.NO_BORDER, HorizontalAlignment = Element.ALIGN_CENTER, VerticalAlignment = Element.ALIGN_MIDDLE };

            // StringSplitOptions.None keeps empty pieces, so the number of lines always equals the
            // number of '\n' characters plus one.
            string[] linhasTitulo = TITULO_CHAVE.Split(new[] { '\n' }, StringSplitOptions.None);

            // The loop stops before the last piece, which is reserved for the link font below. For
            // the current three-line title, index 0 gets fontTitulo and index 1 gets
            // fontSubtituloHeader.
            for (int i = 0; i < linhasTitulo.Length - 1; i++)
            {
                Font f = (i == 0) ? fontTitulo : fontSubtituloHeader;
                Paragraph p = new Paragraph(linhasTitulo[i], f)
                {
                    Alignment = Element.ALIGN_CENTER,
                    SpacingAfter = 0,
                };
                // Leading 0 plus a multiplier of 1 sets the line height equal to the font size,
                // which keeps the stacked title lines compact.
                p.SetLeading(0, 1f);
                cellCentro.AddElement(p);
            }

            // With the current title, Length is 3, so the last piece (index 2) is drawn here.
            if (linhasTitulo.Length > 2)
            {
                Paragraph pLink = new Paragraph(linhasTitulo[linhasTitulo.Length - 1], fontLink) // Usa fontLink
                {
                    Alignment = Element.ALIGN_CENTER,
                    SpacingAfter = 0,
                };
                pLink.SetLeading(0, 1f);
                cellCentro.AddElement(pLink);
            }

            table.AddCell(cellCentro);

            // Célula Direita (Imagem Logo)
            PdfPCell cellDir = new PdfPCell { Border = Rectangle.NO_BORDER, HorizontalAlignment = Element.ALIGN_RIGHT, VerticalAlignment = Element.ALIGN_MIDDLE };
            if (System.IO.File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                try
                {
                    iTextSharp.text.Image img2 = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                    img2.ScaleToFit(72f, 72f);
                    cellDir.AddElement(img2);
                }
                catch { cellDir.Phrase = new Phrase("ERRO IMAGEM LOGOCADGER", fNormal); }
            }
            else
            {
                cellDir.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellDir);

            return table;
        }

        /// <summary>
        /// Adds one justified paragraph with 4 points of space after it.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            float indentacao = 24f;
            float indentacaoEsquerda = 0f;

            // Bullet lines starting with "*", after trimming, get a 30-point hanging block and no
            // first-line indent. All other lines, including headings and blank spacers, get a
            // 24-point first-line indent.
            if (texto.Trim().StartsWith("*"))
            {
                indentacaoEsquerda = 30f;
                indentacao = 0f;
            }

            Paragraph p = new Paragraph(texto, fonte)
            {
                SpacingAfter = 4,
                Alignment = Element.ALIGN_JUSTIFIED,
                IndentationLeft = indentacaoEsquerda,
                FirstLineIndent = indentacao
            };
            // Line height is 1.15 times the font size: for the 11-point body font, about 12.65
            // points.
            p.SetLeading(0, 1.15f);
            document.Add(p);
        }

        /// <summary>
        /// Draws the footer on each page: a grey rule, then "Gerado por &lt;user&gt; em
        /// &lt;date&gt;", then "Página N de" followed by a template. The template is filled with
        /// the total only when the document closes, once the page count is known.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// When true, page 1 is treated as a cover: it gets no footer, and both the page
            /// numbers and the total shift down by one. CriarConteudoPDF sets it to false.
            /// </summary>
            public bool CoverAdded { get; set; }
            public string UsuarioLogado { get; set; } = "";

            /// <summary>
            /// Created in OnOpenDocument and placed on every page by OnEndPage. Its content is
            /// drawn once in OnCloseDocument, so every footer shows the same total.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            private const float FONT_SIZE = 9;

            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            /// <summary>
            /// Runs once when the document opens.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                try
                {
                    // CP1252 with NOT_EMBEDDED uses the standard PDF Helvetica faces. CP1252 also
                    // covers the accented characters in "Página" and "Usuário".
                    baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    baseFontItalic = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                }
                catch
                {
                    // Used only if creating Helvetica throws. The Courier pair keeps the footer
                    // drawable, though with different widths.
                    baseFontNormal = BaseFont.CreateFont(BaseFont.COURIER, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    baseFontItalic = BaseFont.CreateFont("Courier-Oblique", BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                }

                // 60 by 50 points is the space reserved for the total-page digits drawn later.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            /// <summary>
            /// The footer is drawn at fixed coordinates in the bottom margin, so it does not
            /// disturb the flowing content. Each piece of text is placed by measuring the width of
            /// the previous piece.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pageN = writer.PageNumber;
                // With CoverAdded true, page 1 gets no footer. Page 2 is then numbered 1.
                if (CoverAdded && pageN == 1)
                {
                    return;
                }

                // For example, with CoverAdded true, page 3 displays as "Página 2". The clamp
                // below prevents a value of 0.
                int displayPage = CoverAdded ? pageN - 1 : pageN;
                if (displayPage <= 0) displayPage = 1;

                PdfContentByte cb = writer.DirectContent;

                // The baseline is 25 points from the bottom edge, and the rule sits 12 points
                // above it at y = 37. Both are inside the 40-point bottom margin.
                float y = 25f;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, y + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, y + 12);
                cb.Stroke();

                string textoInicial = "Gerado por ";
                // Falls back to "Usuário" when no name was supplied or it is only whitespace.
                string textoUsuario = string.IsNullOrWhiteSpace(this.UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string segundoTextoInicial = " em ";
                // Read on each page's end, so pages finished in different minutes can show
                // different times.
                string dataGeracao = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // xPos advances after each piece by its measured width at FONT_SIZE. This lets the
                // pieces alternate between the grey normal font and the blue italic font without
                // overlapping.
                float xPos = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPos, y);
                cb.ShowText(textoInicial);
                cb.EndText();
                // GetWidthPoint uses the same font and size as the text just shown. Otherwise the
                // next piece would start at the wrong place.
                xPos += baseFontNormal.GetWidthPoint(textoInicial, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xPos, y);
                cb.ShowText(textoUsuario);
                cb.EndText();
                xPos += baseFontItalic.GetWidthPoint(textoUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPos, y);
                cb.ShowText(segundoTextoInicial);
                cb.EndText();
                xPos += baseFontNormal.GetWidthPoint(segundoTextoInicial, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xPos, y);
                cb.ShowText(dataGeracao);
                cb.EndText();

                // Only the current page number is known here. The total is appended through
                // templateTotal.
                string textoPaginacaoInicial = "Página " + displayPage + " de ";
                float wIni = baseFontNormal.GetWidthPoint(textoPaginacaoInicial, FONT_SIZE);
                // A fixed 40-point slot at the right edge is reserved for the total. On A4 with
                // the 24-point right margin, xRelativoMax is 571, so "Página N de" ends at 531.
                float deslocamentoFixo = 40f;
                float xRelativoMax = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xRelativoMax - wIni - deslocamentoFixo, y);
                cb.ShowText(textoPaginacaoInicial);
                cb.EndText();

                // The template starts 2 points into the reserved slot (x = 533 on A4). Its text is
                // drawn at the template's origin in OnCloseDocument.
                cb.AddTemplate(templateTotal, xRelativoMax - deslocamentoFixo + 2, y);
            }

            /// <summary>
            /// Runs once, after the last page has ended.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // The total is read from the writer once all pages are done; PageNumber then
                // already points one past the last page. The same adjustment for CoverAdded is
                // applied, and the result is clamped to at least 1.
                int totalPagina = writer.PageNumber - 1;
                // Mirrors the cover adjustment made in OnEndPage, so the total matches the
                // displayed page numbers.
                int displayTotal = CoverAdded ? totalPagina - 1 : totalPagina;
                if (displayTotal < 1) displayTotal = 1;

                // Writing into the template updates every page's footer at once, because each page
                // holds a reference to the template rather than a copy of its content.
                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(displayTotal.ToString());
                templateTotal.EndText();
            }
        }
    }
}
