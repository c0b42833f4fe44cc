/*
 * Builds a fixed A4 PDF of guidance text and lets the user save it and then open it from a Windows
 * Forms app. GerarEImprimir passes a default file name to SalvarEPromptAbrir, which asks for a
 * path, calls CriarConteudoPDF and then offers to open the result through the shell.
 * CriarConteudoPDF registers the nested footer event handler before opening the document. It then
 * adds the three-cell header from CriarHeader, a rule, every TEXTO_CHAVE entry through
 * AdicionarParagrafo, and a closing rule. The handler draws a footer on each finished page and
 * fills one shared template with the page total only when the document closes, so every page shows
 * the final count.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame
{
    /// <summary>
    /// All content, fonts and paths are static readonly or const, so repeated runs give the same
    /// layout apart from the footer user name and date.
    /// </summary>
    public class ArameYuricySol
    {
        #region ARQUIVOS NECESSARIOS PARA ESTE RELATÓRIO

        /// <summary>
        /// Each entry becomes one justified paragraph, in array order. An entry starting with "* -"
        /// gets the blue font and one starting with "** -" gets the red font. Any other start,
        /// including "*" not followed by " -", keeps the black body font. Entries holding only "\n"
        /// produce a near-empty paragraph that acts as vertical space.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
"1. - PREPARAÇÃO PARA O RITUAL",
"- Já com a Indumentária de Yuricy Sol, apresente-se ao Comandante do Aramê para que ele saiba que está presente, e se sente nos bancos à esquerda do Radar.",
"* - No início do Ritual, o Comandante fará a harmonização, a Corte trará a Representante de Koatay 108 e, depois, trará a Representante da Condessa de Natanhry e, após ambas estarem em suas posições, convidará dois Mestres Rama 2000 para fazerem a Emissão e o Canto;",
"- Depois que os dois Mestres Rama 2000 fizerem Emissão e Canto, o Comandante irá chamar VOCÊ para que faça sua Emissão e Canto.",
"- Vá até em frente ao Radar, onde o Mestre Aganaros a auxiliará para que se ajoelhe na almofada, de costas para o Radar, e então faça a sua Emissão e o Canto da Yuricy Sol no Aramê - Lembre-se que este é o “Primeiro Canto”, aquele que começa com: “Oh Jesus! Esta é a hora precisa na individualidade de nossas vidas, de minha vida...”.",
"Assim que terminar o Canto, o Mestre Aganaro a ajudará a se levantar, retorne a sua posição e se sente novamente.",
"\n",
"* - Após você retornar para sua posição, o Comandante ainda chamará para fazer Emissão e Canto o Mestre Aganaros, A Cigana Aganara, a Cigana Tagana, a Representante da Condessa e o Mestre que a acompanha, o Mestre Ajanã e, em seguida, o Promotor e depois o Defensor, que farão suas considerações.;",
"* - Depois que o Defensor fizer suas considerações, o Comandante fará o convite para os Abnegados Pretos Velhos e os Mestres Lua da Corte de Pai João incorporam, todos imantram o Hino de Pai João.",
"* - Após a incorporação dos Pretos Velhos, o Comandante convocará o 1º Cavaleiro da Lança Vermelha, que fará sua Emissão e Canto próprio, em seguida o Comandante fará o convite aos “Cavaleiros de Oxosse e Cavaleiros Verdes” e todos emitirão o Mantra Tapir.",
"\n",
"2. ENCERRAMENTO",
"- Ao término do mantra Tapir o Comandante agradece a presença dos “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos desincorporam e ele encerra com o Trabalho de CONTAGEM DE ARAKÉN.",
"- Terminado o trabalho de Contagem, todos os Prisioneiros e Prisioneiras se colocarão em fila, e irão passando de frente à Representante de Koatay 108, onde fazem a reverência, em frente à Condessa de Natanhry, onde também fazem a reverência, passam de frente ao radar, se anodizam com as Samaritanas, entregam Atacas e Exês ao Mestre Aganaro e recebem o “Príncipe” das Ciganas Aganaras e Ciganas Taganas;",
"- Após todos os Prisioneiros terem passado pelas Samaritanas, pelo Aganaros e pelas Ciganas Aganaras e Taganas, a mesma Côrte que conduziu a Representante de Koatay 108 e a Representante da Condessa de Natanhry as conduzem de volta até as dependências do Templo designada para sua permanência, no trajeto passando pelo Pai Seta Branca, onde recebem o “Príncipe” das Ciganas Aganaras e Ciganas Taganas.",
"- Após a Corte passar pelo Pai Seta Branca, também passe pelas Samaritanas, se anodize e receba o “Príncipe” das Ciganas Aganaras e Ciganas Taganas.",
"* - Está encerrado o Ritual.",
"* LEMBRETE:",
" - Se não tiver certeza que sabe fazer o Canto (Primeiro Canto) decorado, solicite uma cópia do mesmo no Castelo dos Devas.",
"** - Ao final do trabalho, se não for guardar este documento para sí como acervo, por favor, não o jogue fora, devolva-o no Castelo dos Devas.",
" - Neste modelo de 'Memória' para a Ninfa Yuricy Sol no Aramê (Templos do Amanhecer) estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações no Livro de Leis que não estão no Realinhamento e vice-versa, eles NÃO SÃO CONFLITANTES ENTRE SI.",
"- Documento gerado pelo Sistema CadGer Local.",
"- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo-memorias.example."
        };

        /// <summary>
        /// Used only for the first three title lines in the header cell.
        /// </summary>
        private static readonly iTextSharp.text.Font fontTitulo =
    iTextSharp.text.FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);

        /// <summary>
        /// Bold 11 pt black; the default body font, also used for the placeholder text when a
        /// header image file is absent.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal =
            iTextSharp.text.FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);

        private static readonly iTextSharp.text.Font fAzulObservacao =
            iTextSharp.text.FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE);

        private static readonly iTextSharp.text.Font fVermelhoObservacao =
            iTextSharp.text.FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.RED);

        #endregion

        /// <summary>
        /// CriarHeader checks File.Exists before loading, so a missing file yields placeholder text
        /// in the cell instead of an exception.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";

        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\chamadafalanges\falange_7.png";

        /// <summary>
        /// Must keep exactly four '\n'-separated lines. CriarHeader reads indexes 0 to 3, so fewer
        /// lines throw IndexOutOfRangeException and any extra lines are dropped. The fourth line is
        /// only styled as underlined blue text; no link annotation is created.
        /// </summary>
        private const string TITULO_CHAVE = "MEMÓRIA - ARAMÊ\nYURICY SOL - ORIENTAÇÕES\nFONTE: Livro de Leis e Realinhamento\nwww.acervo-memorias.example";

        /// <summary>
        /// Shows modal dialogs, so it has to be called from the UI thread.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória e Orientações Yuricy Sol no Aramê.pdf");
        }

        /// <summary>
        /// Cancelling the save dialog ends the method without creating anything. Generation errors
        /// are caught here and shown in a message box rather than passed back to the caller.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Memória da Yuricy Sol no Aramê";

                // Only an OK result continues; FileName then holds the full chosen path.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = saveFileDialog.FileName;

                    try
                    {
                        CriarConteudoPDF(caminhoArquivo);

                        // Asked only after CriarConteudoPDF has returned, so the file is fully
                        // written and its stream closed before the viewer can touch it.
                        if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                                            "Geração Concluída", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true lets Windows open the path with the
                                // associated PDF viewer; without it, starting a .pdf path as a
                                // process would fail. A failure here only produces a warning, and
                                // the saved file is kept.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: " + ex.Message,
                                                "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message already carries the prefix added by CriarConteudoPDF's
                        // catch.
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margins are in points (72 = one inch): left, right, top, bottom. On A4 (595 pt wide)
            // the content runs from x 72 to 523, and the footer is laid out relative to the 72 pt
            // bottom margin.
            Document document = new Document(iTextSharp.text.PageSize.A4);
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // FileMode.Create overwrites any existing file at the chosen path.
                using (FileStream stream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);

                    // --- INICIALIZAÇÃO E CONFIGURAÇÃO DO EVENTO DE RODAPÉ ---
                    PdfPageEvents events = new PdfPageEvents();
                    // The name is copied once, so every page footer shows the same user.
                    events.UsuarioLogadoNome = UsuarioLogado.Nome;
                    // Must be set before document.Open, because Open fires OnOpenDocument, which
                    // creates the content byte and template that OnEndPage draws with.
                    writer.PageEvent = events;
                    // -----------------------------------------------------

                    document.Open();

                    // 1. Adiciona o cabeçalho (Tabela com Imagens e Título)
                    document.Add(CriarHeader(document));

                    Paragraph linhaObservacoesInicio = new Paragraph();
                    // 1 pt thick, 100% of the content width, black, centred; the -1 offset drops
                    // the line slightly below the text baseline.
                    linhaObservacoesInicio.Add(new Chunk(new LineSeparator(1.0F, 100F, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // This spacing and the blank paragraph that follows separate the header rule
                    // from the first guidance line.
                    linhaObservacoesInicio.SpacingAfter = 5f;

                    document.Add(linhaObservacoesInicio);

                    // 2. Adiciona o conteúdo das orientações
                    document.Add(new Paragraph(" "));

                    foreach (var paragrafo in TEXTO_CHAVE)
                    {
                        // Reset for every entry so a coloured line does not carry its colour over
                        // to the next one.
                        Font fonteParagrapho = fNormal;

                        if (paragrafo.StartsWith("* -"))
                        {
                            fonteParagrapho = fAzulObservacao;
                        }
                        // This is checked after the blue test, so the "** -" prefix wins and the
                        // line is drawn in the red font held by fVermelhoObservacao.
                        if (paragrafo.StartsWith("** -"))
                        {
                            fonteParagrapho = fVermelhoObservacao;
                        }

                        AdicionarParagrafo(document, paragrafo, fonteParagrapho);
                    }

                    Paragraph linhaObservacoes = new Paragraph();
                    linhaObservacoes.Add(new Chunk(new LineSeparator(1.0F, 100F, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaObservacoes.SpacingBefore = 10f;

                    document.Add(linhaObservacoes);

                    // Close finishes the last page, which fires OnEndPage for it and then
                    // OnCloseDocument, which writes the total into the template already placed on
                    // every page. It runs inside the using block so the stream is still open while
                    // the final bytes are written.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception; only the original message text is
                // kept in it.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }


        private static PdfPTable CriarHeader(Document document)
        {
            // The widths are relative, 15:70:15. On the 451 pt content width this gives cells of
            // about 67.7, 315.7 and 67.7 pt.
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.WidthPercentage = 100;
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            // DefaultCell only affects cells created by AddCell from text or a phrase. The three
            // cells here are built explicitly, so each one sets its own Border.
            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            headerTable.SpacingAfter = 5f;

            // CÉLULA ESQUERDA: PAI SETA BRANCA
            PdfPCell imgLeftCell = new PdfPCell();
            imgLeftCell.Border = Rectangle.NO_BORDER;
            imgLeftCell.HorizontalAlignment = Element.ALIGN_LEFT;
            imgLeftCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image imgSeta = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio: a 400×200 image becomes 80×40 pt.
                imgSeta.ScaleToFit(80, 80);
                imgLeftCell.AddElement(imgSeta);
            }
            else
            {
                // The placeholder keeps the three-column layout intact when the image is missing.
                imgLeftCell.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            headerTable.AddCell(imgLeftCell);

            // CÉLULA CENTRAL: TÍTULO
            PdfPCell titleCell = new PdfPCell();
            titleCell.Border = Rectangle.NO_BORDER;
            titleCell.HorizontalAlignment = Element.ALIGN_CENTER;
            titleCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Splitting on '\n' yields the four title lines used below.
            string[] titleLines = TITULO_CHAVE.Split('\n');
            Paragraph titleParagraph = new Paragraph();
            titleParagraph.Alignment = Element.ALIGN_CENTER;
            // Each of the first three lines gets an explicit "\n" so it sits on its own line
            // inside the single centred paragraph.
            titleParagraph.Add(new Phrase(titleLines[0] + "\n", fontTitulo));
            titleParagraph.Add(new Phrase(titleLines[1] + "\n", fontTitulo));
            titleParagraph.Add(new Phrase(titleLines[2] + "\n", fontTitulo));
            // Created on every call; the underline and blue colour mark the last line apart from
            // the bold title.
            Font urlFont = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
            titleParagraph.Add(new Phrase(titleLines[3], urlFont));
            titleCell.AddElement(titleParagraph);
            headerTable.AddCell(titleCell);

            // CÉLULA DIREITA: LOGO CADGER/DEVAS
            PdfPCell imgRightCell = new PdfPCell();
            imgRightCell.Border = Rectangle.NO_BORDER;
            imgRightCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            imgRightCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image imgLogo = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgLogo.ScaleToFit(80, 80);
                imgRightCell.AddElement(imgLogo);
            }
            else
            {
                // Same fallback as the left cell, so a missing logo never breaks the header.
                imgRightCell.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            headerTable.AddCell(imgRightCell);

            // The caller adds this table as the first element of the document.
            return headerTable;
        }

        /// <summary>
        /// Every body entry goes through here, so spacing, leading and indent are the same for all
        /// lines.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            // Fixed part 0 plus 1.5 × font size, which gives a leading of 16.5 pt for the 11 pt
            // fonts.
            paragrafo.SetLeading(0, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            // 36 pt (half an inch), applied even to one-line entries.
            paragrafo.FirstLineIndent = 36f;
            document.Add(paragrafo);
        }

        // -----------------------------------------------
        // CLASSE DE EVENTO PDF PARA RODAPÉ DETALHADO
        // -----------------------------------------------

        private class PdfPageEvents : PdfPageEventHelper
        {
            /// <summary>
            /// An empty name gives the blue segment zero width, so ", em " follows the prefix
            /// directly.
            /// </summary>
            public string UsuarioLogadoNome { get; set; } = "";
            /// <summary>
            /// One template is shared by all pages. Each page only places a reference to it, and
            /// the number is written into it at close.
            /// </summary>
            private PdfTemplate totalPagesTemplate;
            private BaseFont baseFont;
            /// <summary>
            /// Cached from writer.DirectContent in OnOpenDocument, so footer drawing lands above
            /// the page body.
            /// </summary>
            private PdfContentByte cb;
            private const float FOOTER_FONT_SIZE = 9f;

            /// <summary>
            /// When true, page 1 gets no footer and both the page number and the total drop by one,
            /// so the second physical page reads "Página 1".
            /// </summary>
            public bool CoverAdded { get; set; }

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                cb = writer.DirectContent;
                totalPagesTemplate = cb.CreateTemplate(100, 50);
                // CP1252 covers the Portuguese accented letters used in the footer, such as "á" in
                // "Página"; with false the font is not embedded.
                baseFont = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, false);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // During OnEndPage this is the number of the page being finished, starting at 1.
                int currentPageNumber = writer.PageNumber;
                if (CoverAdded && currentPageNumber == 1) return;
                int displayPageNumber = CoverAdded ? (currentPageNumber - 1) : currentPageNumber;

                // With the 72 pt bottom margin, text sits at 52 pt above the page edge and the
                // rule at 64 pt.
                float footerY = document.BottomMargin - 20f;
                float rightX = document.Right;

                // LINHA HORIZONTAL
                cb.SetLineWidth(0.5f);
                // Stroke gray only affects the rule. Text colour is set separately on each block
                // through SetColorFill.
                cb.SetGrayStroke(0.7f);
                float lineY = footerY + 12;
                cb.MoveTo(document.LeftMargin, lineY);
                // Runs from x 72 to 595 - 72 = 523 on A4.
                cb.LineTo(document.PageSize.Width - document.RightMargin, lineY);
                cb.Stroke();

                // 1. DETALHES DE GERAÇÃO (Esquerda)
                string staticPart1 = "CadGer Local - Gerado por ";
                string userPart = UsuarioLogadoNome;
                string staticPart2 = ", em ";
                // Taken from the clock when each page ends and formatted day, month, year.
                string datePart = DateTime.Now.ToString("dd/MM/yyyy");

                // Each segment is drawn in its own text block, and currentX moves right by the
                // measured width of the text just shown. This places the four differently coloured
                // pieces end to end on one baseline.
                float currentX = document.LeftMargin;
                cb.BeginText();

                // Parte 1 (CinzaEscuro)
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(staticPart1);
                cb.EndText();
                // Measured with the same font and size as drawn, so the next piece starts exactly
                // where this one ended.
                currentX += baseFont.GetWidthPoint(staticPart1, FOOTER_FONT_SIZE);

                // Nome do Usuário (Azul)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(userPart);
                cb.EndText();
                currentX += baseFont.GetWidthPoint(userPart, FOOTER_FONT_SIZE);

                // Vírgula (CinzaEscuro)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(staticPart2);
                cb.EndText();
                currentX += baseFont.GetWidthPoint(staticPart2, FOOTER_FONT_SIZE);

                // Data (Azul)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(datePart);
                cb.EndText();

                // --- 2. NUMERAÇÃO DE PÁGINA E TOTAL (Direita) ---

                // Combina o texto fixo para medir o tamanho total
                string pageText = "Página " + displayPageNumber.ToString() + " de ";
                // The width is measured so the string can be right-aligned. With a 9 pt font, a
                // longer page number shifts the start further left.
                float textSize = baseFont.GetWidthPoint(pageText, FOOTER_FONT_SIZE);

                // Margem adicional para evitar vazamento na borda direita
                float rightMarginPadding = 40f;

                // Posição de início do texto alinhado à direita
                float startXPage = rightX - textSize - rightMarginPadding;

                // Desenha o texto completo "Página X de " com a cor escura
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                // With rightX at 523, the string starts at 483 minus its width and ends at 483.
                // The total-pages template is placed at 485, just after "de ".
                cb.SetTextMatrix(startXPage, footerY);
                cb.ShowText(pageText);
                cb.EndText();

                // Adiciona o template do Total de Páginas logo após o texto "Página X de ",
                // com uma pequena margem horizontal (+2f)
                cb.AddTemplate(totalPagesTemplate, rightX - rightMarginPadding + 2, footerY);
            }

            /// <summary>
            /// Runs once when the document closes, after every footer has already referenced the
            /// template.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // By close time the writer has moved past the last page, hence the -1: after three
                // pages it reports 4, which gives 3.
                int currentPageNumber = writer.PageNumber - 1;
                int totalPaginas = CoverAdded ? (currentPageNumber - 1) : currentPageNumber;

                // Clamped so the footer never reads "de 0", for example when a cover is the only
                // page.
                if (totalPaginas < 1) totalPaginas = 1;

                // Template armazena APENAS o total de páginas
                totalPagesTemplate.BeginText();
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Template origin 0,0 is the placement point, so the number shares footerY's
                // baseline.
                totalPagesTemplate.SetTextMatrix(0, 0);
                // The number is drawn with the template's default fill colour, not the dark gray
                // set for "Página X de ".
                totalPagesTemplate.ShowText(totalPaginas.ToString());
                totalPagesTemplate.EndText();
            }
        }
    }
}
