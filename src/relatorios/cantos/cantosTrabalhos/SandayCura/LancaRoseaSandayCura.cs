/*
 * Builds an A4 PDF of fixed Portuguese guidance text, asks the user where to save it, and offers
 * to open it afterwards. GerarEImprimir goes through the save dialog, which calls
 * CriarConteudoPDF. That method writes a header table with two optional images around a title, a
 * rule, one paragraph per text entry, and a closing rule. A nested page-event class draws a footer
 * on every page with the user name, a timestamp and "Página X de N". N is left as a shared
 * template on each page and only filled in when the document closes. Failures while building or
 * opening are shown in message boxes instead of reaching the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    /// <summary>
    /// Every member is static, and the fonts and text are shared read-only values, so each call
    /// builds a new Document, writer and footer event from scratch.
    /// </summary>
    public class LancaRoseaSandayCura
    {
        /// <summary>
        /// Both image paths are absolute; when a file is absent, CriarHeader prints a placeholder
        /// phrase in its cell instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\LancaRosea.png";

        /// <summary>
        /// Each entry becomes its own justified paragraph, in this order. An entry starting with "*
        /// -" is printed in blue. "** - OBSERVAÇÕES:" does not start with "* -", so it stays black,
        /// as do entries with no prefix. The "\n" inside one entry breaks the line within that
        /// paragraph.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE =
        {
            "- Acompanhado de uma Ninfa Lua, informe ao Coordenador da parte externa que você é o Lança Rósea e que sua Ninfa o acompanha.",
            "- Entre no Aledá e faça uso do Sal e do Perfume, o Mestre Adjuração entregará a Lança para a Ninfa que o acompanha.",
            "- Tome sua posição, na extrema direita do Aledá;",
            "- Após todos tomarem suas posições, tanto na parte externa quanto dentro do Aledá, todos que estão no Aledá fazem suas emissões em conjunto, em tom de voz baixo;",
            "* - Assim que todos terminarem de emitir, o Coordenador da Parte Externa irá autorizar o(a) Recepcionista trazer os pacientes, encaminhando-os até o Mestre Adjuração que está com a Lança.",
            "* - O Coordenador da anodização orientará os pacientes para que todos se anodizem e os conduzirá, aos pares, até os Tronos, onde se sentarão;",
            "* - Todos os pacientes sentados nos Tronos, o Coordenador da Parte Externa irá avisar ao Lança Lilás que está tudo pronto para iniciar o trabalho.",
            "- De pé, o Lança Lilás dirá: “SALVE DEUS!”. Todos irão se levantar e ele fará a Abertura;",
            "* - Ao término da abertura, o Ajanã fará a Prece do Apará, acompanhado de todos os Aparás;",
            "* - Assim que o Ajanã terminar a Prece do Apará, o Lança Lilás fará a Emissão e o Canto próprio do Lança Lilás, ao final do canto pedindo a presença dos Mentores responsáveis por este Sanday de Cura;",
            "* - Ao término deste Canto, todos os Aparás incorporam - Devendo permanecer incorporados por 3 (três) minutos.",
            "- Pegue a Lança da Ninfa que te acompanha, segure a Lança durante a incorporação, devolvendo-a à Ninfa quando ela desincorporar.",
            "* - Ao final dos 3 minutos de incorporação, o Coordenador da parte externa irá  informar ao Dirigente que venceu o tempo da incorporação e, neste instante, o Dirigente tocará suavemente a Campainha.",
            "* - Os Doutrinadores que estão junto aos Tronos devem agradecer as Entidades que estão ao seu lado.",
            "* - Neste momento, o Lança Lilás verifica se todos os Aparás Aparás desincorporaram;",
            "- Após confirmar que todos os Aparás estão desincorporados, o Lança Lilás comanda uma Elevação, que deve ser feita em conjunto por todos os Doutrinadores;",
            "Após esta Elevação, o Dirigente se desloca até VOCÊ e diz:",
            "SALVE DEUS!",
            "PRIMEIRO CAVALEIRO DA LANÇA RÓSEA!",
            "EMITA O MANTRA SIMIROMBA!",
            "Aguarde que o Dirigente retorne para sua posição e, em seguida, EMITA A PRECE DE SIMIROMBA, sendo acompanhado por todos:",
            "“OH SIMIROMBA DO GRANDE ORIENTE DE OXALÁ!",
            "NO MUNDO ENCANTADO DOS HIMALAIAS!",
            "FAZE A MINHA PREPARAÇÃO, ILUMINA O MEU ESPÍRITO, PARA QUE EU POSSA PARTIR SEM RECEIOS, NO AVANÇO FINAL DE UMA NOVA ERA.",
            "FAZE EM MIM, A VERDADEIRA FORÇA DO JAGUAR!",
            "OH SIMIROMBA DOS MUNDOS ENCANTADOS!",
            "EM BREVE ESTAREI SOBRE O LEITO, E JESUS O SOL DA VIDA, TRANSMITIRÁ POR MIM, OS MANTRAS PODEROSOS, PARA A LIBERTAÇÃO, DOS VALES NEGROS DA INCOMPREENSÃO.",
            "OH SENHOR!",
            "PARTIREI CONTIGO, NADA TEMEREI!”",
            "* - Ao término da Prece de Simiromba, o Dirigente, em seu lugar, emitirá a Prece Luz;",
            "* - Terminada a Prece Luz o Coordenador da Parte Externa libera os pacientes e, em seguida, SE HOUVER mais pacientes, autoriza o Recepcionista a conduzir os próximos dez pacientes até o Coordenador que está com a Lança, para que se anodizem e, neste caso, os médiuns que estão no Aledá não precisam fazer as emissões novamente, a não ser que seja um novo grupo de médiuns em substituição aos que fizeram a Sessão anterior.",
            "* - Em caso de necessidade, um médium pode ser substituido(a), não havendo obrigatoriedade de completar as cinco sessões;",
            "* - Ao final das Sessões, caso não haja pacientes que completem os Bancos (Receptores), os Mestres e Ninfas correspondentes podem, se quiserem, ser dispensados - Coordenadores devem cuidar para que seja um(a) Doutrinador(a) finalizar a sequencia de Médiuns (início e finalização). Não havendo Médiuns que nmanifestem interesse em sair, podem ficar (mesmo não havendo pacientes no Trono à sua frente).",
            "** - OBSERVAÇÕES:",
            "* - Cada grupo fará até cinco (5) sessões, não sendo necessário repetir as emissões antes de cada sessão. Somente se participar de outro grupo, o Mestre ou a Ninfa deverão fazer sua emissão novamente.\n",
            "* - Se houver médiuns participantes na condição de Prisioneiros, anotarão 300 Bônus em seus cadernos."
        };

        /// <summary>
        /// The embedded "\n" splits the title into two centred lines inside the header's middle
        /// cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - SANDAY CURA\nLANÇA RÓSEA - MEMÓRIA / ORIENTAÇÕES";
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        /// <summary>
        /// Despite its name, this body font is bold Helvetica at 11 pt. It is also used for the
        /// missing-image placeholders.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);

        private static readonly Font fAzulObservacao =
            FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);

        /// <summary>
        /// Only delegates to the save-and-open flow with a default file name; nothing is sent to a
        /// printer here.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória Lança Rósea Sanday Cura.pdf");
        }

        /// <summary>
        /// The using block disposes the dialog whether or not a file was chosen.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Memória do Lança Rósea no Sanday Cura";

                // Cancelling the dialog ends the method without creating any file.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = saveFileDialog.FileName;
                    try
                    {
                        // Any exception from building the PDF lands in the outer catch, so the
                        // success prompt below only appears after a complete write.
                        CriarConteudoPDF(caminhoArquivo);

                        DialogResult resultado = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (resultado == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute hands the path to the shell, so the PDF opens in
                                // whatever program the system associates with the extension. A
                                // failure here only warns: the file is already saved.
                                System.Diagnostics.Process.Start(
                                    new System.Diagnostics.ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(
                                    "Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: " +
                                    ex.Message, "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the message carried by the exception that CriarConteudoPDF
                        // rethrows.
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            // Margins are left 72, right 72, top 40, bottom 72 points. The footer position is
            // derived from the bottom margin: 72 − 20 = 52.
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // FileMode.Create overwrites an existing file of the same name.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // The footer shows the user name read here, or "Usuário" when it is blank.
                    // With CoverAdded false, every page gets a footer and page numbers start at 1.
                    RodapeEvent rodapeEvent = new RodapeEvent();
                    rodapeEvent.UsuarioLogado = UsuarioLogado.Nome;
                    rodapeEvent.CoverAdded = false;

                    // The event must be attached before Open so that OnOpenDocument runs and
                    // creates the fonts and the total-pages template that OnEndPage relies on.
                    writer.PageEvent = rodapeEvent;

                    document.Open();

                    document.Add(CriarHeader(document));

                    Paragraph linhaSeparadora =
                        new Paragraph(new Chunk(new LineSeparator(1.0f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaSeparadora.SpacingAfter = 5;
                    document.Add(linhaSeparadora);

                    // A paragraph holding a single space adds one blank line between the top rule
                    // and the text.
                    document.Add(new Paragraph(" "));

                    foreach (string texto in TEXTO_CHAVE)
                    {
                        // The default is the black font; only entries matching the prefix test
                        // below switch to blue.
                        Font fonteAplicada = fNormal;

                        // Linhas iniciadas com "* -" são impressas em azul
                        if (texto.StartsWith("* -"))
                        {
                            fonteAplicada = fAzulObservacao;
                        }

                        AdicionarParagrafo(document, texto, fonteAplicada);
                    }

                    Paragraph linhaSeparadoraBaixo =
                        new Paragraph(new Chunk(new LineSeparator(1.0f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaSeparadoraBaixo.SpacingBefore = 10;
                    document.Add(linhaSeparadoraBaixo);

                    // Closing the document fires OnCloseDocument, which writes the final page
                    // count into the template already placed on every page.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps only the original message text, which
                // SalvarEPromptAbrir then displays.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        private static PdfPTable CriarHeader(Document document)
        {
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.WidthPercentage = 100;
            // Column widths are relative: 15/70/15 of the full text width, giving each image cell
            // 15% and the title 70%.
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            headerTable.SpacingAfter = 5;

            PdfPCell leftCell = new PdfPCell();
            leftCell.Border = Rectangle.NO_BORDER;
            leftCell.HorizontalAlignment = Element.ALIGN_LEFT;
            leftCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Each side cell is filled independently, so one missing image does not affect the
            // other.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit shrinks or grows the image to fit within an 80×80-point box while
                // keeping its proportions.
                imgSeta.ScaleToFit(80f, 80f);
                leftCell.AddElement(imgSeta);
            }
            else
            {
                leftCell.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }

            headerTable.AddCell(leftCell);

            PdfPCell centerCell = new PdfPCell();
            centerCell.Border = Rectangle.NO_BORDER;
            centerCell.HorizontalAlignment = Element.ALIGN_CENTER;
            centerCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The title is added as an element rather than a phrase, so the paragraph's own
            // alignment centres it.
            Paragraph p = new Paragraph(TITULO_CHAVE, fontTitulo);
            p.Alignment = Element.ALIGN_CENTER;
            centerCell.AddElement(p);

            headerTable.AddCell(centerCell);

            PdfPCell rightCell = new PdfPCell();
            rightCell.Border = Rectangle.NO_BORDER;
            rightCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            rightCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgCadger = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgCadger.ScaleToFit(80f, 80f);
                rightCell.AddElement(imgCadger);
            }
            else
            {
                rightCell.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }

            headerTable.AddCell(rightCell);

            return headerTable;
        }

        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph p = new Paragraph(texto, fonte);
            p.SpacingAfter = 10f;
            // The leading is a fixed 0 plus 1.5 × the font size, so an 11 pt font gives 16.5 pt
            // between baselines.
            p.SetLeading(0f, 1.5f);
            p.Alignment = Element.ALIGN_JUSTIFIED;
            // 36 points is half an inch; only the first line of each entry is indented, and
            // justification applies to the rest.
            p.FirstLineIndent = 36;
            document.Add(p);
        }

        /// <summary>
        /// Draws the per-page footer. A single template, sized 60×50, is stamped on every page and
        /// written once at close, so every page shows the same final total.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            private const float FONT_SIZE = 9;
            public string UsuarioLogado { get; set; } = "";

            /// <summary>
            /// When true, physical page 1 gets no footer and numbering starts from the next page.
            /// CriarConteudoPDF sets it to false.
            /// </summary>
            public bool CoverAdded { get; set; } = false;

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 encoding lets accented words such as "Página" and "Usuário" render with
                // the non-embedded standard Helvetica fonts.
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int currentPageNumber = writer.PageNumber;

                // Skips the footer only on the first physical page, and only when a cover page is
                // declared.
                if (CoverAdded && currentPageNumber == 1) return;

                // Example: with CoverAdded true, physical page 3 is shown as "Página 2".
                int logicalPageNumber = CoverAdded ? currentPageNumber - 1 : currentPageNumber;

                PdfContentByte cb = writer.DirectContent;
                // With the 72-point bottom margin, the text baseline sits at 52 and the grey rule
                // 12 points higher, at 64.
                float footerY = document.BottomMargin - 20;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, footerY + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12);
                cb.Stroke();

                string txtGeradoPor = "Gerado por ";
                string txtUsuario = string.IsNullOrWhiteSpace(this.UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string txtEm = " em ";
                // The time is read each time a page ends, so pages can show different minutes if
                // generation crosses a minute boundary.
                string txtData = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float currentX = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(txtGeradoPor);
                cb.EndText();
                // The footer is drawn as four separate runs, alternating grey regular and blue
                // italic. Each run starts where the previous one ended, measured with the font it
                // used.
                currentX += baseFontNormal.GetWidthPoint(txtGeradoPor, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(txtUsuario);
                cb.EndText();
                currentX += baseFontItalic.GetWidthPoint(txtUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(txtEm);
                cb.EndText();
                currentX += baseFontNormal.GetWidthPoint(txtEm, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(txtData);
                cb.EndText();

                string txtPagina = "Página " + logicalPageNumber + " de ";
                float widthPag = baseFontNormal.GetWidthPoint(txtPagina, FONT_SIZE);
                float safetyMargin = 40f;

                float rightLimit = document.PageSize.Width - document.RightMargin;
                // The page label ends 40 points left of the right margin, leaving room for the
                // total. On A4 (595 pt wide), the right limit is 595 − 72 = 523.
                float xPag = rightLimit - widthPag - safetyMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPag, footerY);
                cb.ShowText(txtPagina);
                cb.EndText();

                // The total template is placed 2 points after the label, at 523 − 40 + 2 = 485 on
                // A4, so the number follows "de ".
                cb.AddTemplate(templateTotal, rightLimit - safetyMargin + 2, footerY);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // When this runs, PageNumber already points one past the last page that was
                // written, so that value minus one is used as the total.
                int totalPhysicalPages = writer.PageNumber - 1;
                // Example: after three pages are written, PageNumber is 4, the total is 3, and it
                // becomes 2 if a cover page is declared.
                int totalLogicalPages = CoverAdded ? (totalPhysicalPages - 1) : totalPhysicalPages;
                // The total is clamped so the footer never shows 0 or a negative count.
                if (totalLogicalPages < 1) totalLogicalPages = 1;

                // Text is drawn at the template's own origin, which is the point where OnEndPage
                // placed the template on each page.
                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalLogicalPages.ToString());
                templateTotal.EndText();
            }
        }
    }
}
