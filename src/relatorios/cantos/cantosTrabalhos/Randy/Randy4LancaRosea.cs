/*
 * Builds a fixed PDF of ritual text and offers to open it afterwards. GerarEImprimir asks the user
 * where to save, then CriarConteudoPDF writes the document in this order: a header table with two
 * images around a title, a line separator, one paragraph per entry of TEXTO_CHAVE in order, and a
 * closing separator. The nested RodapeEvent draws a footer on each page with the user name, the
 * current time and "Página X de", followed by a shared template. That template holds the total
 * page count, which is filled in only when the document closes. A generation failure is shown as
 * an error message, while failing to open the finished file only shows a warning.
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
    /// Classe responsável por gerar a memória do canto do 4º Cavaleiro da Lança Rósea no Randy.
    /// </summary>
    public class Randy4LancaRosea
    {
        /// <summary>
        /// When either image file is missing, CriarHeader puts placeholder text in that cell
        /// instead of the image, so the PDF is still generated.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\LancaRosea.png";
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\n4º CAVALEIRO DA LANÇA RÓSEA";

        /// <summary>
        /// Each entry becomes one paragraph, in array order. An entry starting with "* -" is
        /// printed in blue and one starting with "** -" in red. "** -" does not match "* -" because
        /// the second character differs, so each prefix selects its own colour.
        /// </summary>
        static readonly string[] TEXTO_CHAVE = new string[]
        {
        "* - Após a emissão e Canto do Cavaleiro da Lança Vermelha, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: 'Quarto Cavaleiro da Lança Rósea! Raio Adjuração, Barra zero, barra, barra, barra, entregue o seu Mantra, faça a sua Emissão! Salve Deus!' - Após isso, emita o Canto abaixo:'",
        "BARRA ZERO, BARRA, BARRA, BARRA, SALVE DEUS!",
        "BARRA XIS BARRA PERTENCEM AO TEU COMANDO, PRIMEIRO MESTRE DA LANÇA REINO CENTRAL!",
        "PARA ENTRARMOS EM SINTONIA NO NOSSO TERCEIRO SÉTIMO, EM FAVOR DESTES IRMÃOS SENTADOS À MINHA FRENTE.",
        "SALVE DEUS!",
        "CAVALEIRO DA LANÇA RÓSEA!",
        "EU, SÉTIMO RAIO ADJURAÇÃO, ACABO DE RECEBER DO PRIMEIRO MESTRE SÉTIMO RAIO ADJURAÇÃO DA LANÇA RÓSEA, NA LINHA DO GRANDIOSO MESTRE LÁZARO, CHAMADA, BARRA ZERO, BARRA ZERO BARRA, COM A VOSSA PERMISSÃO, EU, (Emissão).",
        "INVOCO AS FORÇAS QUE ME COMPETEM PARA A REALIZAÇÃO DESTE TRABALHO, NA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS.",
        "DAI-NOS, SENHOR, A PERSEVERANÇA DOS NOSSOS ESPÍRITOS, PARA QUE, EM TEU SANTO NOME, MAIS UMA VEZ SE FAÇA A TUA SANTA VONTADE.",
        "EM NOME DO PAI, DO FILHO E DO ESPÍRITO.",
        "SALVE DEUS!",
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
        /// <summary>
        /// In this FontFactory.GetFont overload the third argument is the style, and 1 is bold, so
        /// the body text and both note fonts are bold Helvetica at 11pt.
        /// </summary>
        private static readonly Font fontTitulo = iTextSharp.text.FontFactory.GetFont("Helvetica-Bold", 14f, iTextSharp.text.BaseColor.BLACK);
        private static readonly Font fNormal = iTextSharp.text.FontFactory.GetFont("Helvetica", 11f, 1, BaseColor.BLACK);
        private static readonly Font fAzulObservacao = iTextSharp.text.FontFactory.GetFont("Helvetica", 11f, 1, BaseColor.BLUE);
        private static readonly Font fVermelhoObservacao = iTextSharp.text.FontFactory.GetFont("Helvetica", 11f, 1, BaseColor.RED);


        /// <summary>
        /// Public entry point. Nothing is written unless the user confirms the save dialog.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória 4º Cavaleiro Lança Rósea Randy.pdf");
        }

        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog after both the save branch and the cancel
            // branch.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do 4º Cavaleiro da Lança Rósea no Randy";

                // Cancel or close leaves the method without creating any file or showing a
                // message.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;
                    try
                    {
                        // Any exception from building the PDF, including the rewrapped one thrown
                        // by CriarConteudoPDF, ends up in the outer catch and skips the open
                        // prompt.
                        CriarConteudoPDF(caminhoArquivo);
                        var resposta = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                        if (resposta == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true makes the operating system open the file
                                // with whatever program is registered for .pdf. Without it,
                                // starting a document path instead of an executable fails.
                                var psi = new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true };
                                Process.Start(psi);
                            }
                            catch (Exception exProces)
                            {
                                // This inner catch keeps an open failure apart from a generation
                                // failure, because by now the PDF has already been saved.
                                MessageBox.Show(
                                    "Erro ao tentar abrir o PDF automaticamente. " +
                                    "Por favor, localize o arquivo e abra-o manualmente." +
                                    "\nDetalhe do erro: " + exProces.Message,
                                    "Aviso de Abertura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message,
                                        "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Margins are in points (72 = one inch), in the order left, right, top, bottom, so the top
        /// margin is smaller than the others.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margens de layout no padrão A4
            Document document = new Document(PageSize.A4, 72f, 72f, 40f, 72f);
            try
            {
                // FileMode.Create overwrites an existing file at the chosen path without asking,
                // beyond whatever the save dialog already asked.
                using (FileStream stream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The writer and its page event must be attached before document.Open.
                    // OnOpenDocument creates the footer fonts and template, and OnEndPage would
                    // have nothing to draw with if it were skipped.
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);

                    // Configura o evento de rodapé
                    var pageEvent = new RodapeEvent();
                    pageEvent.UsuarioLogado = UsuarioLogado.Nome;
                    // With CoverAdded false, the first page gets a footer and numbering starts at
                    // 1.
                    pageEvent.CoverAdded = false;
                    writer.PageEvent = pageEvent;

                    document.Open();

                    document.Add(CriarHeader(document));

                    // Separador gráfico superior
                    Paragraph separatorTop = new Paragraph(new Chunk(new LineSeparator(1f, 100f,
                                           iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    separatorTop.SpacingAfter = 5f;
                    document.Add(separatorTop);
                    // A paragraph holding a single space adds one blank line before the body text.
                    document.Add(new Paragraph(" "));

                    foreach (var texto in TEXTO_CHAVE)
                    {
                        Font font = fNormal;

                        // The two prefix checks run one after the other, and a later match
                        // overrides an earlier one. Any other text keeps the black font.
                        if (texto.StartsWith("* -"))
                        {
                            font = fAzulObservacao;
                        }

                        if (texto.StartsWith("** -"))
                        {
                            font = fVermelhoObservacao;
                        }

                        AdicionarParagrafo(document, texto, font);
                    }

                    // Separador gráfico inferior
                    Paragraph separatorBottom = new Paragraph(new Chunk(new LineSeparator(1f, 100f,
                                              iTextSharp.text.BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    separatorBottom.SpacingBefore = 10f;
                    document.Add(separatorBottom);

                    // Closing the document flushes the last page, which fires OnEndPage for it and
                    // then OnCloseDocument, where the total page count is written into the
                    // template.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept, prefixed with a generic
                // failure text. SalvarEPromptAbrir shows that message to the user.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        /// <summary>
        /// The three columns use relative widths 15:70:15. On A4 (595pt wide) with 72pt side
        /// margins, the 451pt usable width gives roughly 68pt, 316pt and 68pt.
        /// </summary>
        private static PdfPTable CriarHeader(iTextSharp.text.Document document)
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100f;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            // Setting DefaultCell only affects cells added by value. The cells below are built by
            // hand, so each one removes its own border again.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0f;
            table.SpacingAfter = 5f;

            // Célula: Imagem PaiSetaBranca
            PdfPCell cellImg1 = new PdfPCell();
            cellImg1.Border = Rectangle.NO_BORDER;
            cellImg1.HorizontalAlignment = Element.ALIGN_LEFT;
            cellImg1.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (System.IO.File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image img1 = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio, so neither side of the image exceeds 80pt.
                img1.ScaleToFit(80, 80);
                cellImg1.AddElement(img1);
            }
            else
            {
                // The placeholder uses the bold body font, so a missing image stays visible in the
                // output.
                cellImg1.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }

            table.AddCell(cellImg1);

            // Célula: Título Central
            PdfPCell cellTitle = new PdfPCell();
            cellTitle.Border = Rectangle.NO_BORDER;
            cellTitle.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitle.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The newline in TITULO_CHAVE splits the title into two centred lines inside the
            // middle cell.
            Paragraph title = new Paragraph(TITULO_CHAVE, fontTitulo);
            title.Alignment = Element.ALIGN_CENTER;
            cellTitle.AddElement(title);
            table.AddCell(cellTitle);

            // Célula: Imagem LogoCADGer
            PdfPCell cellImg2 = new PdfPCell();
            cellImg2.Border = Rectangle.NO_BORDER;
            cellImg2.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellImg2.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (System.IO.File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image img2 = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                img2.ScaleToFit(80, 80);
                cellImg2.AddElement(img2);
            }
            else
            {
                cellImg2.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }

            table.AddCell(cellImg2);

            return table;
        }
        /// <summary>
        /// Adds one body paragraph with a fixed layout: 10pt of space after it, justified text, and
        /// a first-line indent of 36pt (half an inch).
        /// </summary>
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, Font fonte)
        {
            // Espaçamento após o parágrafo
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;

            // Entrelinha de 1,5 vezes o tamanho da fonte
            paragrafo.SetLeading(0f, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f;

            document.Add(paragrafo);
        }
        /// <summary>
        /// Page event that draws the footer. It holds state across pages: fonts and a template
        /// created once when the document opens, and filled in at the end.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            // Template reservado para a paginação dinâmica
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            // Tamanho da fonte do rodapé
            private const float FONT_SIZE = 9f;

            // Cores do rodapé
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            /// <summary>
            /// Indica se o documento possui capa (primeira página sem rodapé).
            /// </summary>
            public bool CoverAdded { get; set; }

            public string UsuarioLogado { get; set; } = "";

            /// <summary>
            /// CP1252 encoding covers the accented characters in "Página" and "Usuário". Passing
            /// false means the fonts are not embedded in the PDF.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
                // The template is 60x50pt, large enough for the page count, which starts at the
                // template's origin.
                templateTotal = writer.DirectContent.CreateTemplate(60f, 50f);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pagina = writer.PageNumber;

                // When a cover is flagged, the first physical page gets no footer at all.
                if (CoverAdded && pagina == 1)
                {
                    return;
                }

                // With a cover, physical page 3 is labelled as page 2. Without one, the label is
                // the physical page number.
                int paginaExibida = CoverAdded ? (pagina - 1) : pagina;
                PdfContentByte cb = writer.DirectContent;

                // With the 72pt bottom margin, the footer text baseline sits 52pt above the page
                // bottom and the grey rule sits at 64pt.
                float bottomLinha = document.BottomMargin - 20f;

                // 1. Desenha a linha cinza horizontal separadora do rodapé
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f); // tom cinza claro
                cb.MoveTo(document.LeftMargin, bottomLinha + 12f);
                cb.LineTo(document.PageSize.Width - document.RightMargin, bottomLinha + 12f);
                cb.Stroke();

                // 2. Monta as frases e permite que flua naturalmente (SEM padding forçado)
                string textoGerado = "Gerado por ";
                // A null or blank user name is shown as "Usuário".
                string usuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string textoEm = " em ";
                // The timestamp is read each time a page ends, so pages of the same PDF can show
                // different minutes.
                string dataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float currentX = document.LeftMargin;

                //  Primeira parte: "Gerado por "
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, bottomLinha);
                cb.ShowText(textoGerado);
                cb.EndText();
                // Each piece advances the x position by its measured width at 9pt. This lets text
                // in different fonts and colours sit side by side as one line.
                currentX += baseFontNormal.GetWidthPoint(textoGerado, FONT_SIZE);

                // Nome do usuário
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, bottomLinha);
                cb.ShowText(usuario);
                cb.EndText();
                currentX += baseFontItalic.GetWidthPoint(usuario, FONT_SIZE);

                // " em "
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, bottomLinha);
                cb.ShowText(textoEm);
                cb.EndText();
                currentX += baseFontNormal.GetWidthPoint(textoEm, FONT_SIZE);

                // Data e Hora unificados
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, bottomLinha);
                cb.ShowText(dataHora);
                cb.EndText();

                // 3. Lado direito: "Página X de " seguido do espaço reservado ao total de páginas
                string textoLegenda = "Página " + paginaExibida + " de ";
                float larguraTextoLegenda = baseFontNormal.GetWidthPoint(textoLegenda, FONT_SIZE);
                // The legend ends 40pt before the right margin, which leaves room for the page
                // total.
                float espacoNumeroReserva = 40f;

                // Ponto âncora na margem direita
                float rightX = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(rightX - larguraTextoLegenda - espacoNumeroReserva, bottomLinha);
                cb.ShowText(textoLegenda);
                cb.EndText();

                // O template com o total de páginas é posicionado logo após a legenda
                cb.AddTemplate(templateTotal, rightX - espacoNumeroReserva + 2f, bottomLinha);
            }
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // The code treats writer.PageNumber at close as one past the last page. For
                // example, three pages give 4 − 1 = 3, or 2 when a cover is flagged.
                int totalReal = writer.PageNumber - 1;
                int qtdPaginas = CoverAdded ? (totalReal - 1) : totalReal;
                // The count is kept at 1 or more, so a cover-only or empty result never shows 0.
                if (qtdPaginas < 1)
                {
                    qtdPaginas = 1;
                }

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Origin (0,0) of the template is its placement point, which is on the legend's
                // baseline.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(qtdPaginas.ToString());
                templateTotal.EndText();
            }
        }
    }
}
