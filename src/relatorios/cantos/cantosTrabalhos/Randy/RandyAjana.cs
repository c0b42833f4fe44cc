/*
 * Builds an A4 PDF of fixed text, saves it to a path the user picks, and offers to open it.
 * GerarEImprimir calls SalvarEPromptAbrir, which shows the save dialog and then calls
 * CriarConteudoPDF. CriarConteudoPDF writes a three-column header table, a rule, each TEXTO_CHAVE
 * entry as a justified paragraph coloured by its prefix, and a closing rule. The nested
 * RodapeEvent draws a footer on each page with the user name, the current time and "Página X de
 * Y". Because Y is only known at the end, every page places one shared template, which is filled
 * in when the document closes.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Diagnostics;
using System.IO;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    // Tem de tudo: Mudar Normal, Mudar Italico e Negrito, Mudar Linha e Paragrafo!

    public class RandyAjana
    {
        /// <summary>
        /// This is an absolute local path. If the file is absent, CriarHeader writes placeholder
        /// text in its cell instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// This image goes in the right-hand header cell. It has the same missing-file fallback as
        /// the arrow image.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\emblemaApara.png";
        /// <summary>
        /// The embedded \n splits the title over two centred lines in the middle header cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\nCAVALEIRO AJANÃ"; // Título chave

        // Texto Principal dentro da Variável chave
        private static readonly string[] TEXTO_CHAVE =
        {           
            "* - Após a emissão e Canto do Cavaleiro da Lança Rósea, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: 'Salve Deus! Cavaleiro Ajanã! Jaguar Lua! barra zero, barra barra vertical!' - Após isso, se levante e emita o Canto abaixo:'",
            "EU (Emissão).",
            "JAGUAR LUA AJANÃ, LANÇA LILÁS, BARRA ZERO, BARRA BARRA VERTICAL, OFEREÇO MINHA NINFA ADJURAÇÃO, NA FORÇA DE DEUS PAI TODO PODEROSO!",
            "* - Ao terminar de falar o trecho acima, NÃO SE SENTE AINDA, a Ninfa Sol atrás de você fará a Emissão e a chave própria.",
            "* - Assim que a Ninfa Sol terminar a Emissão e a chave própria dela, a Ninfa Lua atrás do Lança Lilás também fará a emissão e a chave própria, assim que esta Ninfa Lua terminar a chave com o trecho que termina com: 'Ninfa Ajanã, na Legião do Grandioso Mestre Lázaro, barra zero, barra barra vertical. Salve Deus!', você faz a Prece do Apará:",
            "JESUS!",
            "NÃO PERMITA QUE FORÇAS NEGATIVAS DOMINEM MINHA MENTE.",
            "QUE SOMENTE A VERDADE ENCONTRE ACESSO EM TODO O MEU SER.",
            "FAZE-ME PERFEITO INSTRUMENTO DA TUA PAZ.",
            "E, PARA QUE EU POSSA TRABALHAR SEM DÚVIDAS, TIRA-ME A VOZ QUANDO, POR VAIDADE, ENGANAR AOS QUE ME CERCAM.",
            "ILUMINA A MINHA BOCA, PARA QUE PURAS SEJAM AS MENSAGENS DO CÉU POR MIM.",
            "ILUMINA TAMBÉM AS MINHAS MÃOS, NAS HORAS TRISTES E CURADORAS, E PARA SEMPRE!",
            "JESUS!",
            "NINGUÉM, JAMAIS, PODERÁ CONTAMINAR-SE POR MIM!\n",
            "* - OBSERVAÇÕES:",
            "* - Quando terminar  de fazer a Prece do Apará, sente-se. Sob o Comando do Reino Central, os Doutrinadores farão 1 (uma) Elevação;",
            "* - Assim que os Doutrinadores fizerem esta Elevação, todos os Aparás incorporam os Médicos e/ou as Sereias.",
            "* - Durante a incorporação os Doutrinadores imantram o Hino das Ninfas uma vez, assim que terminar o Mantra as Entidades desincorporam.",
            "** - IMPORTANTE: Caso haja um paciente deitado na maca, mesmo durante a incorporação, de forma alguma deve tocar no paciente ou transmitir qualquer comunicação!\nEnquanto a Ninfa Sol atrás de você e a Ninfa Lua atrás do Lança Lilás estiverem emitindo, mantenha os braços erguidos em forma de antenas (posição que fazemos a Emissão).",
            "** - Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // Todas as Fontes utilizadas
        private static readonly iTextSharp.text.Font fontTitulo = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA_BOLD, 14f, BaseColor.BLACK);// Para Título com > 4 linhas
        /// <summary>
        /// This font is the default for every TEXTO_CHAVE line without a recognised prefix. It is
        /// also used for the placeholder text when a header image is missing.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// This font is chosen for lines starting with "* -".
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE); // Para usar Privilegios de Azul em PDF;
        /// <summary>
        /// This font is chosen for lines starting with "** -". Such lines never match the "* -"
        /// test, because their second character is '*' rather than a space.
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.RED); // Para usar Privilegios de Vermelho em PDF;

        // *****************************************************************
        // Método Principal: Exibe a caixa de diálogo de salvamento, gera e exibe a mensagem de prompt.
        public static void GerarEImprimir()
        {
            // This is only the name proposed in the dialog; the user can change both the name and
            // the folder.
            SalvarEPromptAbrir("Memória Cavaleiro Ajanã Randy.pdf");
        }

        // Gera o Título e Solicita Local de salvamento
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog once it closes, whatever the outcome.
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do Cavaleiro Ajanã no Randy";

                // If the user cancels, the method ends silently: no file is written and no message
                // appears.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string caminhoCompleto = sfd.FileName;

                    try
                    {
                        // Chama o método principal que gera o conteúdo e salva o arquivo no caminho escolhido
                        CriarConteudoPDF(caminhoCompleto);

                        // O Prompt só será exibido se a CriarConteudoPDF(caminhoCompleto) for concluída com sucesso
                        if (System.Windows.Forms.MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // This inner try is kept separate so that a failure to launch a viewer
                            // only shows a warning. The PDF is already on disk at this point, so
                            // it must not be reported as a generation error.
                            try
                            {
                                var psi = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true // Necessário para abrir o PDF com o programa padrão do Windows
                                };
                                // The path itself is handed to the shell, so the program that
                                // opens it depends on the system's .pdf association.
                                Process.Start(psi);
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\n" +
                                    $"Detalhe do erro: {ex.Message}",
                                    "Aviso de Abertura",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ex.Message here is the wrapped message thrown by CriarConteudoPDF, so it
                        // starts with "Falha ao gerar o conteúdo PDF. Detalhes:".
                        System.Windows.Forms.MessageBox.Show(
                            "Erro ao gerar ou salvar o PDF:\n" + ex.Message,
                            "Erro de Geração",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        // *****************************************************************
        // Método Principal: Cria o conteúdo e salva no caminho fornecido
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Inicializa o Documento
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4);

            // Setting Margens
            document.SetMargins(72f, 72f, 40f, 72f); // 1 inch = 72 pixels

            // Any failure while writing is caught and rethrown as a new exception, so
            // SalvarEPromptAbrir only ever sees one error shape.
            try
            {
                // FileMode.Create overwrites an existing file with the same name. If the file is
                // open elsewhere and locked, this constructor throws and control goes to the catch
                // below.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The writer must be attached before document.Open, because opening the
                    // document is what starts output to the stream.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Instancia o novo RodapeEvent e corrige os parâmetros
                    var evt = new RodapeEvent();
                    // The footer shows this name. If it is empty or only whitespace, RodapeEvent
                    // falls back to "Usuário".
                    evt.UsuarioLogado = UsuarioLogado.Nome;
                    // With false, the footer is drawn on page 1 as well, and page numbers are
                    // shown unshifted (1, 2, 3...).
                    evt.CoverAdded = false; // NÃO IMPRIMIR NA CAPA

                    // This must happen before document.Open. OnOpenDocument creates the fonts and
                    // the total-pages template, and OnEndPage would use them uninitialised if the
                    // event were attached later.
                    writer.PageEvent = evt;

                    // Abre o documento
                    document.Open();

                    // Adiciona o Cabeçalho (A referência ao document ainda é necessária por conta de CriarHeader(Document document))
                    document.Add(CriarHeader(document));

                    // Adiciona uma linha horizontal logo abaixo do cabeçalho
                    Paragraph lineSeparator = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // This keeps a small gap between the rule and the blank spacer paragraph that
                    // follows.
                    lineSeparator.SpacingAfter = 5f;
                    document.Add(lineSeparator);

                    // Adiciona um espaçamento
                    document.Add(new Paragraph(" "));

                    // Adiciona os parágrafos com figura de linguagem especial primeiro.
                    foreach (var linha in TEXTO_CHAVE)
                    {
                        // The font is reset on every iteration, so a prefix on one line never
                        // affects the next.
                        iTextSharp.text.Font fonteAtual = fNormal;

                        // Lógica de seleção de fonte
                        if (linha.StartsWith("* -"))
                        {
                            // Example: "* - OBSERVAÇÕES:" gets this font.
                            fonteAtual = fAzulObservacao;
                        }
                        // This second if does not override the first: "** - IMPORTANTE..." fails
                        // the "* -" test, because its second character is '*'. Only this branch
                        // applies to such lines.
                        if (linha.StartsWith("** -"))
                        {
                            fonteAtual = fVermelhoObservacao;
                        }

                        // The prefix text stays in the output; it only selects the font and is not
                        // stripped.
                        AdicionarParagrafo(document, linha, fonteAtual);
                    }

                    // Adiciona uma linha horizontal antes do rodapé
                    Paragraph lineSeparatorRodapé = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // SpacingBefore separates the closing rule from the last paragraph, which
                    // already has 10 points of SpacingAfter.
                    lineSeparatorRodapé.SpacingBefore = 10f;
                    document.Add(lineSeparatorRodapé);

                    // Fecha o documento
                    document.Close();
                    // The document.Close just before this ends the last page and fires OnEndPage
                    // for it, then OnCloseDocument. That is when the page total is written into
                    // the template shared by all footers.
                    writer.Close();

                }
            }
            catch (Exception ex)
            {
                // Only the message text is carried over; the new exception does not take the
                // original as its inner exception.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }


        // *****************************************************************
        private static iTextSharp.text.pdf.PdfPTable CriarHeader(iTextSharp.text.Document document)
        {
            // The table has three columns: left image, title, right image. It is filled left to
            // right by the three AddCell calls below.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(3);
            table.WidthPercentage = 100;
            // These are relative widths over the full text width. On A4 (about 595 points wide)
            // with 72-point side margins, the text width is about 451 points. That gives roughly
            // 68, 316 and 68 points per column.
            table.SetWidths(new float[] { 15f, 70f, 15f });

            // Configurações para ocultar as bordas da tabela (usuário não vê)
            table.DefaultCell.Border = 0;
            // DefaultCell settings apply only to cells the table creates from text. That is why
            // each PdfPCell below sets its own Border = 0.
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5f;

            // --------------------------------------------------------
            // COLUNA 1: Imagem da Seta
            iTextSharp.text.pdf.PdfPCell cellImagemSeta = new iTextSharp.text.pdf.PdfPCell();
            // The border is cleared on this cell object directly, since cells passed to AddCell do
            // not inherit DefaultCell.
            cellImagemSeta.Border = 0;
            cellImagemSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellImagemSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Checking the file first avoids an exception from Image.GetInstance. When the image
            // is missing, the header still has three cells, so the table layout is unchanged.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio and shrinks the image until both sides fit
                // within 80 by 80 points.
                img.ScaleToFit(80f, 80f);
                cellImagemSeta.AddElement(img);
            }
            else
            {
                // Setting Phrase puts the cell in text mode, where the cell's own alignment
                // settings apply to the placeholder.
                cellImagemSeta.Phrase = new iTextSharp.text.Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(cellImagemSeta);

            // --------------------------------------------------------
            // COLUNA 2: Título Centralizado
            iTextSharp.text.pdf.PdfPCell cellTitulo = new iTextSharp.text.pdf.PdfPCell();
            cellTitulo.Border = 0;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

            iTextSharp.text.Paragraph tituloParagraph = new iTextSharp.text.Paragraph(TITULO_CHAVE, fontTitulo);
            // The cell uses AddElement, which puts it in composite mode. In that mode, iText uses
            // the paragraph's own alignment rather than the cell's HorizontalAlignment, so
            // centring is set here.
            tituloParagraph.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(tituloParagraph);

            table.AddCell(cellTitulo);

            // --------------------------------------------------------
            // COLUNA 3: Imagem da Logocadger
            iTextSharp.text.pdf.PdfPCell cellImagemLogocadger = new iTextSharp.text.pdf.PdfPCell();
            cellImagemLogocadger.Border = 0;
            cellImagemLogocadger.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellImagemLogocadger.VerticalAlignment = Element.ALIGN_MIDDLE;

            // This is the same fallback as for the left image, so a missing logo does not stop
            // generation.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgLogocadger = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                // This uses the same 80 by 80 point bound as the left image, keeping the two
                // header images visually balanced.
                imgLogocadger.ScaleToFit(80f, 80f);
                cellImagemLogocadger.AddElement(imgLogocadger);
            }
            else
            {
                cellImagemLogocadger.Phrase = new iTextSharp.text.Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellImagemLogocadger);

            // The table is not added here; CriarConteudoPDF adds it right after document.Open.
            return table;
        }

        // *****************************************************************
        // Métodos Auxiliares para adicionar parágrafos de texto, permitindo estilizar individualmente
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, iTextSharp.text.Font fonte)
        {
            // Paragraph Settings
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph(texto, fonte);
            // SpacingAfter is the gap between consecutive TEXTO_CHAVE entries.
            paragraph.SpacingAfter = 10f;
            // The fixed leading is zero and the multiplier is 1.5, so line height is 1.5 × font
            // size. With the 11-point fonts used here, that is 16.5 points.
            paragraph.SetLeading(0f, 1.5f);

            // Alinhamento e recuo para simular um padrão de parágrafo/poema
            paragraph.Alignment = Element.ALIGN_JUSTIFIED; // Alinhamento Justificado
            // A 36-point indent is applied to the paragraph's first line only. Text after an
            // embedded \n, as in the "** - IMPORTANTE" entry, starts at the left margin.
            paragraph.FirstLineIndent = 36f;

            // Long entries flow across page breaks on their own; each break triggers
            // RodapeEvent.OnEndPage.
            document.Add(paragraph);
        }


        // *****************************************************************
        // Ação de paginação (classe interna)
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// There is one template for the whole document. Every footer references the same
            /// object, so the single number drawn into it at close appears on all pages.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            /// <summary>
            /// The empty default lets OnEndPage fall back to "Usuário" when no name was assigned.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";
            /// <summary>
            /// When true, page 1 gets no footer, and the displayed page number and total are both
            /// reduced by one.
            /// </summary>
            public bool CoverAdded { get; set; }

            // cores e tamanhos
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            /// <summary>
            /// Blue is used for the variable parts of the footer (user and date); grey is used for
            /// the fixed words.
            /// </summary>
            private readonly BaseColor corAzul = BaseColor.BLUE;
            private const float FONT_SIZE = 9f;

            /// <summary>
            /// This is called once, when document.Open runs. The fonts and template created here
            /// are reused by every later event.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // fontes base
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // The italic face is measured separately in OnEndPage, because its glyph widths
                // can differ from the regular face.
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);

                // template onde será escrito o "Total de páginas"
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            /// <summary>
            /// This runs after each page is completed, including the last page when the document is
            /// closed. It draws directly onto the page, outside the normal flow.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // PageNumber here is the number of the page being finished.
                int page = writer.PageNumber;

                // Se desejar NÃO exibir o rodapé na primeira folha (capa):
                if (CoverAdded && page == 1)
                    return;

                // Se a capa existe, as páginas reais começam em 2 — ajustamos para exibir 1,2,3...
                int displayPage = CoverAdded ? (page - 1) : page;

                // DirectContent draws over the page content, at absolute coordinates measured from
                // the bottom-left corner.
                PdfContentByte cb = writer.DirectContent;

                // With the 72-point bottom margin, footerY is 52 points above the bottom edge. The
                // footer therefore sits inside the margin, below the body text.
                float footerY = document.BottomMargin - 20; // posição vertical do rodapé

                // LINHA FINA CINZA ACIMA DO RODAPÉ
                cb.SetLineWidth(0.5f);
                // This gray value is applied only to the stroke colour, so the text fill colours
                // set later are unaffected.
                cb.SetGrayStroke(0.75f); // Define a cor da linha (Cinza/Light Cinza)

                // Desenha a linha: Começa na Margem Esquerda (X) e termina na Margem Direita (X + Largura)
                cb.MoveTo(document.LeftMargin, footerY + 12);
                // On A4 with 72-point side margins, the line runs from x = 72 to about x = 523, at
                // y = 64.
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12);
                // Stroke must come after MoveTo and LineTo, or the path is never painted.
                cb.Stroke();

                // Preparar textos
                string prefix = "Gerado por ";
                // A whitespace-only name also falls back to "Usuário".
                string usuario = string.IsNullOrWhiteSpace(this.UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string middle = " em ";
                // The time is read on every page, so pages completed at different minutes can show
                // different times.
                string dt = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // começamos em X = margem esquerda
                float x = document.LeftMargin;

                // escreve prefix (cinza, normal)
                cb.BeginText();
                // Each footer segment is a separate text block, so its font and colour can change.
                // The x position is advanced manually by each segment's measured width.
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(prefix);
                cb.EndText();
                // The advance uses the same font and size the text was drawn with. If they
                // differed, the next segment would overlap or leave a gap.
                x += baseFontNormal.GetWidthPoint(prefix, FONT_SIZE);

                // escreve usuário (azul, itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(usuario);
                cb.EndText();
                // The user segment is measured with the italic face it was drawn in, so " em "
                // starts right after it.
                x += baseFontItalic.GetWidthPoint(usuario, FONT_SIZE);

                // escreve middle (cinza)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(middle);
                cb.EndText();
                // After this, x marks where the date begins. Nothing follows the date, so its
                // width is not measured.
                x += baseFontNormal.GetWidthPoint(middle, FONT_SIZE);

                // escreve data (azul, itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(dt);
                cb.EndText();

                // Paginação alinhada à direita com espaço fixo
                string mostrar = "Página " + displayPage.ToString() + " de ";
                // The width of "Página X de " is measured so the string can be placed
                // right-aligned against a fixed point.
                float widthShow = baseFontNormal.GetWidthPoint(mostrar, FONT_SIZE);

                // This is the gap left to the right of the "de" text, reserved for the total-pages
                // number drawn by the template.
                float rightMargin = 40f; // espaço igual ao do certificado (40 px)
                float pageRightX = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                // The text ends at pageRightX - 40, which is about 483 points on A4. It starts
                // widthShow points before that, so a longer page number grows leftward.
                cb.SetTextMatrix(pageRightX - widthShow - rightMargin, footerY);
                cb.ShowText(mostrar);
                cb.EndText();

                // adiciona template do total (número) exatamente após o texto "Página X de "
                cb.AddTemplate(templateTotal, pageRightX - rightMargin + 2, footerY);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // On close, PageNumber is already one past the last page, hence the subtraction.
                // For example, three pages give PageNumber 4, so page = 3.
                int page = writer.PageNumber - 1;
                // With CoverAdded false, as set in CriarConteudoPDF, the total equals the page
                // count. With a cover, 3 pages would give 2.
                int total = CoverAdded ? (page - 1) : page;

                // This clamp keeps the footer from showing 0 or a negative total.
                if (total < 1) total = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // The origin (0, 0) puts the number on the template's baseline. The template was
                // placed at footerY, so the number lines up with "Página X de ".
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(total.ToString());
                templateTotal.EndText();
            }
        }
    }
}
