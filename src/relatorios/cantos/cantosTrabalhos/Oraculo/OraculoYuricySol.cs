/*
 * Builds a fixed, read-only PDF of ritual guidance text and writes it to a location the user picks
 * in a save dialog. `GerarEImprimir` starts the flow. `SalvarEPromptAbrir` gets the path, calls
 * `CriarConteudoPDF` and then offers to open the file. `CriarConteudoPDF` lays out a three-column
 * header, then one paragraph per entry of `TEXTO_CHAVE`, coloured by its prefix, with an image
 * table placed after one exactly matched entry. A nested page-event class draws a footer on each
 * page, and writes the total page count into a shared template only when the document closes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Oraculo
{
    public class OraculoYuricySol
    {
        // === 1. ESTRUTURA DE DADOS (Textos Originais) ===
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Shown in the right-hand header cell; if the file is absent, `CriarHeader` puts a bold
        /// text placeholder there instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\chamadafalanges\falange_7.png";

        /// <summary>
        /// `CriarHeader` splits this on '\n' and reads exactly parts 0 to 3, so it must keep at
        /// least four lines. With fewer, indexing throws; any extra lines are not shown. The first
        /// three lines use the title font and the fourth uses the underlined blue font.
        /// </summary>
        private const string TITULO_CHAVE = "MEMÓRIA - ORÁCULO DE SIMIROMBA\nYURICY SOL - ORIENTAÇÕES\nFONTE: Livro de Leis e Chaves Ritualísticas\nwww.acervoritual.example";

        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            "* - Chegando ao Templo, dirija-se ao Castelo do Silêncio e se apresente ao Adjunto Comandante do Oráculo, o qual estará conferindo a presença de todos e preparando-se para iniciar o Ritual - Busque chegar no máximo até 17h30min, pois o Oráculo tem que ser aberto entre 18 e 19 horas e o Comandante não pode dar início ao Ritual sem a presença de uma Ninfa Yuricy Sol.",
            "* - Assim que autorizado pelo Comandante, a Corte dará início ao deslocamento, passando pela Parte Evangélica, pelo Aledá, pelo Pai Seta Branca e dirigindo-se ao Oráculo.",
            "- Chegando em frente ao Oráculo, as Muruaicys fazem a Chave e abertura dos Portões e após todos adentrarem ao Oráculo, a Samaritana servir o vinho para as Muruaicys, para o Comandante e outros que forem permanecer dentro do Oráculo.",
            "* Antes de entrar no Oráculo, todos param de frente ao portão e emitem a chave “A MINHA MISSÃO É O MEU SACERDÓCIO! JESUS ESTÁ COMIGO!”",
            " - Após todos terem sido servidos do vinho, o Comandante autoriza e, uma Ninfa Samaritana e VOCÊ sobem a rampa, voltam-se de frente para o Portão, fazem uma reverência, novamente se voltam de frente para a Cabine e, simultaneamente abrem o véu, observam se tudo está em ordem e viram-se novamente de frente para o Portão.",
            "A Ninfa Samaritana faz a sua Emissão e Canto.",
            "VOCÊ faz a sua Emissão e Canto da Yuricy Sol.",
            "Assim que terminar de fazer a Emissão e Canto, a Samaritana irá lhe servir o Vinho.",
            "A partir deste momento, VOCÊ deve permanecer como Guardiã até o final do Trabalho, posicionando-se em frente a Cabine, à esquerda da Samaritana, pelo menos até passarem todos os Pacientes.",
            "Caso não tenha pacientes para tomar o vinho a Ninfa Sol Yuricy Guardiã poderá (se quiser) descer a rampa juntamente com a Samaritana da Ânfora, sentando-se no banco da direita (direita de quem entra no Oráculo).",
            "\n\n",
            "** - SE HOUVER MESTRE E/OU NINFA PARA CONSAGRAR TALISMÃS:",
            "* - Para consagrar um Talismã, é preciso que a Missionária Yuricy tenha o seu próprio Talismã consagrado, pois é necessário que a mesma disponha da energia recebida dos Grandes Katshimoshy na Consagração de seu Talismã para transmiti-la a outros(as).",
            "Antes de ser consagrado, o Talismã deve ser entregue ao Comandante do trabalho de Oráculo, sendo necessário que o talismã fique fora de quaisquer embalagens, em cima da mesa do Vinho por alguns minutos.",
            "Durante a incorporação do Pai Seta Branca a Yuricy Guardiã segura o Talismã entre as palmas das mãos, vira-se para o Oráculo de Simiromba e, em sintonia, busca silenciosamente as energias na Magia de Nosso Senhor Jesus Cristo, o poder e a proteção dos Grandes katshimochy. Em seguida, vira-se de frente para o portão retornando a sua posição, abre e eleva o talismã a altura dos olhos do mestre ou da ninfa que está recebendo a consagração de seu Talismã, olhando-o(a) nos olhos diz a chave abaixo:",
            "* - 1 - SE FOR UM TALISMÃ DOS KATSHIMOCHY:",
            "“Salve Deus!",
            "Mestre, eu te consagro na Força Bendita dos Grandes Iniciados Katshimoshy!",
            "JESUS que te faça espada viva e resplandecente por todo esse Universo!",
            "Salve DEUS!”",
            "* - 2 - SE FOR UM TALISMÃ MESTRE OU NINFA JAGUAR",
            "“Salve Deus!",
            "Mestre (ou Ninfa), eu te consagro na Força Bendita do Grande Oriente de Oxalá!",
            "Salve Deus!”",
            "Ao terminar de falar a chave, a Ninfa Yuricy coloca o Talismã no Mestre ou na Ninfa que está recebendo esta Consagração, deseja-lhe boa sorte e o orienta que mantenha o mesmo junto de si por sete dias consecutivos. (Não precisa tomar banho ou ficar o tempo todo com o Talismã no pescoço, porém, deve tê-lo por perto, até mesmo na hora de dormir, sendo colocado na cabeceira da cama ou debaixo do travesseiro.)",
            "Também orientar que devemos também manter o Talismã por dentro da indumentária, pois, conforme orientação dos Devas (Alufã / Adejã), por cima de nossas armas pode estar somente a fita.",
            "\n",
            "** - IMPORTANTE:",
            "** - Apenas os modelos de Talismãs abaixo pode ser Consagrados e apenas Mestres ou Ninfas Centuriões podem ter seus Talismãs Consagrados.",
            "** - Caso o Talismã consagrado se quebre ou arrebente a corrente devemos nos desfazer dele e comprarmos outro. Não é necessário consagrar o Talismã novamente. A consagração é dada do plexo da Yuricy para o plexo do Mestre ou Ninfa que esteja recebendo a Consagração, e não no Talismã.",
            "** - Exatamente por ser uma Consagração no Plexo do Médium, não podemos consagrar o Talismã para Mestres ou Ninfas que não estejam presentes no momento da consagração ou que não sejam Médiuns Centuriões do Vale do Amanhecer. \r\n",
            "* - ENCERRAMENTO:",
            "** - Após vencer o horário da última incorporação, o Comandante virá para a frente da Cabine, ficará de frente para o Portão, entre a Ninfa Samaritana e VOCÊ, e fará a Chave de Encerramento;",
            "* - Após este encerramento, todos podem retirar-se do Oráculo, o Ritual foi encerrado.",
            "OBSERVAÇÕES:",
            "** - 1 - Lembre-se que as Yuricys são as Guardiãs, portanto, devem sempre portar-se elegantemente, com seriedade e responsabilidade pela missão que lhes foi dada por Pai Seta Branca de serem suas Guardiãs.",
            "2 - Salve Deus Missionária Yuricy! Tenha sempre em mente que o Trabalho de Oráculo de Simiromba fortalece a nossa Corrente Mestra, dando possibilidade ao Pai Seta Branca para emanar o Seu Amor e distribuir para a Corrente Mestra e para todos no Templo os Seus Poderes e as Forças de todos os demais Oráculos e Cabalas que fazem parte do Oráculo de Simiromba.",
            "** - 3 - Se tiver dúvidas pode consultar a Pasta das Yuricys (Completa) disponível no site do acervo:",
            "* - www.acervoritual.example",
        };
        /// <summary>
        /// Public entry point with no return value; all outcomes, including errors, are reported to
        /// the user through message boxes.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória Yuricy Sol - no Oráculo.pdf");
        }

        /// <summary>
        /// The dialog must be disposed, hence the `using`. Generation errors and file-opening
        /// errors are caught separately, so a viewer failure never hides the fact that the PDF was
        /// already written.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Memória da Yuricy Sol - no Oráculo";

                // On Cancel or close, nothing is created and the method returns silently.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = saveFileDialog.FileName;
                    try
                    {
                        CriarConteudoPDF(caminhoCompleto);

                        // The prompt is reached only after `CriarConteudoPDF` returned without
                        // throwing, so the file is complete by this point.
                        DialogResult result = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                // `UseShellExecute` must be true so a .pdf path, which is not an
                                // executable, is opened through the system file association with
                                // the default viewer.
                                var startInfo = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true
                                };
                                Process.Start(startInfo);
                            }
                            catch (Exception openEx)
                            {
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {openEx.Message}", "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole document in one pass. The writer and page event are attached before
        /// `Open`, content is added in order, and `Close` finalises the file and triggers the
        /// footer total. Any failure is rethrown as a new Exception carrying only the message text,
        /// which the caller shows.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            // Margins are left, right, top, bottom in points, and 72 is one inch. The 72-point
            // bottom leaves room for the footer drawn at 72 - 20 = 52 points from the page edge.
            document.SetMargins(72f, 72f, 40f, 72f);

            try
            {
                // `FileMode.Create` overwrites an existing file at the chosen path without asking
                // again.
                using (FileStream stream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The page event must be assigned before `document.Open()` so that
                    // `OnOpenDocument` runs and creates the fonts and template that `OnEndPage`
                    // uses.
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);
                    var eventHandler = new RodapeEvent();
                    // `UsuarioLogado.Nome` supplies the name printed in every footer; a blank
                    // value is replaced there with "Usuário".
                    eventHandler.UsuarioLogado = UsuarioLogado.Nome;
                    eventHandler.CoverAdded = false; // Ensure it's false since no cover page
                    writer.PageEvent = eventHandler;

                    document.Open();

                    document.Add(CriarHeader(document));

                    // Arguments are line width 1pt, 100% of the text width, black, centred, and a
                    // vertical offset of -1.
                    var lineSeparator = new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1);
                    var paragraphLine = new Paragraph(new Chunk(lineSeparator));
                    paragraphLine.SpacingAfter = 5f;
                    document.Add(paragraphLine);
                    document.Add(new Paragraph(" "));

                    foreach (var linha in TEXTO_CHAVE)
                    {
                        // Exact full-text match. This entry is printed red, followed directly by a
                        // borderless three-column table of images and a blank spacer paragraph.
                        if (linha == "** - Apenas os modelos de Talismãs abaixo pode ser Consagrados e apenas Mestres ou Ninfas Centuriões podem ter seus Talismãs Consagrados.")
                        {
                            AdicionarParagrafo(document, linha, fVermelhoObservacao);

                            // --- TABELA DE TALISMÃ 3 IMAGENS ---
                            var tableTalismas = new PdfPTable(3);
                            tableTalismas.WidthPercentage = 100;
                            tableTalismas.HorizontalAlignment = Element.ALIGN_CENTER;

                            // One cell per path, in column order, so this array's length should
                            // stay equal to the table's column count of 3.
                            string[] caminhosTalismas = new string[]
                            {
                                @"C:\Devas\imagens\relatorios\cantos\talismaKatshimoshy.png",
                                @"C:\Devas\imagens\relatorios\cantos\talismaMestre.png",
                                @"C:\Devas\imagens\relatorios\cantos\talismaNinfa.png"
                            };

                            foreach (string imgPath in caminhosTalismas)
                            {
                                var cell = new PdfPCell();
                                cell.Border = Rectangle.NO_BORDER;
                                cell.HorizontalAlignment = Element.ALIGN_CENTER;

                                // A missing image yields a text cell rather than no cell, which
                                // keeps the row at three cells so the table still renders.
                                if (System.IO.File.Exists(imgPath))
                                {
                                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(imgPath);
                                    // `ScaleToFit` keeps the aspect ratio inside a 140×140 box.
                                    // Three such images take 420pt, within the 451pt text width of
                                    // A4 (595 - 72 - 72).
                                    img.ScaleToFit(140f, 140f); // Tamanho ideal para caberem 3 por linha
                                    img.Alignment = Element.ALIGN_CENTER;
                                    cell.AddElement(img);
                                }
                                else
                                {
                                    cell.AddElement(new Phrase("IMAGEM NÃO ENCONTRADA", fNormal));
                                }
                                tableTalismas.AddCell(cell);
                            }

                            document.Add(tableTalismas);
                            document.Add(new Paragraph(" "));
                        }
                        else if (linha == "** - Caso o Talismã consagrado se quebre ou arrebente a corrente devemos nos desfazer dele e comprarmos outro. Não é necessário consagrar o Talismã novamente. A consagração é dada do plexo da Yuricy para o plexo do Mestre ou Ninfa que esteja recebendo a Consagração, e não no Talismã.")
                        {
                            AdicionarParagrafo(document, linha, fVermelhoObservacao);
                        }
                        else
                        {
                            // The two prefixes cannot both match: "** -" has '*' as its second
                            // character, while "* -" needs a space there. The order of these two
                            // checks therefore does not matter.
                            Font f = fNormal;
                            if (linha.StartsWith("* -")) f = fAzulObservacao;
                            if (linha.StartsWith("** -")) f = fVermelhoObservacao;

                            AdicionarParagrafo(document, linha, f);
                        }
                    }

                    // Closing rule reuses the same separator object as the opening one, with 10pt
                    // of space above it.
                    var paragraphLastLine = new Paragraph(new Chunk(lineSeparator));
                    paragraphLastLine.SpacingBefore = 10f;
                    document.Add(paragraphLastLine);
                    // `document.Close()` fires `OnCloseDocument`, which fills in the page total
                    // that every footer already references.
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
        /// Although declared below their first use, these static readonly fonts are initialised
        /// before any static method of the class runs.
        /// </summary>
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
        private static readonly Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Column widths 15/70/15 are relative, so on the 451pt text width they give roughly 68pt,
        /// 316pt and 68pt. The side images are scaled to fit 80×80 within their cells.
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });

            // Only `DefaultCell` gets these settings. Each explicit `PdfPCell` below sets its own
            // border, because cells added as objects do not inherit them.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5f;

            PdfPCell cellLeft = new PdfPCell();
            cellLeft.Border = Rectangle.NO_BORDER;
            cellLeft.HorizontalAlignment = Element.ALIGN_LEFT;
            cellLeft.VerticalAlignment = Element.ALIGN_MIDDLE;
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image imgLeft = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                imgLeft.ScaleToFit(80f, 80f);
                cellLeft.AddElement(imgLeft);
            }
            else
            {
                // A missing image leaves a text phrase in the cell, so the header still has its
                // three columns.
                cellLeft.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(cellLeft);

            PdfPCell cellCenter = new PdfPCell();
            cellCenter.Border = Rectangle.NO_BORDER;
            cellCenter.HorizontalAlignment = Element.ALIGN_CENTER;
            cellCenter.VerticalAlignment = Element.ALIGN_MIDDLE;
            string[] partes = TITULO_CHAVE.Split('\n');
            Paragraph p = new Paragraph();
            p.Alignment = Element.ALIGN_CENTER;
            p.Add(new Phrase(partes[0] + "\n", fontTitulo));
            p.Add(new Phrase(partes[1] + "\n", fontTitulo));
            p.Add(new Phrase(partes[2] + "\n", fontTitulo));
            // This font only underlines and colours the fourth title line; no anchor or action is
            // added, so it is styling only.
            Font fLink = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
            p.Add(new Phrase(partes[3], fLink));
            cellCenter.AddElement(p);
            table.AddCell(cellCenter);

            PdfPCell cellRight = new PdfPCell();
            cellRight.Border = Rectangle.NO_BORDER;
            cellRight.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellRight.VerticalAlignment = Element.ALIGN_MIDDLE;
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgRight = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgRight.ScaleToFit(80f, 80f);
                cellRight.AddElement(imgRight);
            }
            else
            {
                cellRight.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellRight);

            return table;
        }

        /// <summary>
        /// Leading is 0 fixed plus 1.5 × font size, which gives 16.5pt for the 11pt body fonts.
        /// Each paragraph is justified, with a 36pt (half-inch) first-line indent and 10pt after
        /// it.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph let = new Paragraph(texto, fonte);
            let.SpacingAfter = 10f;
            let.SetLeading(0f, 1.5f);
            let.Alignment = Element.ALIGN_JUSTIFIED;
            let.FirstLineIndent = 36f;
            document.Add(let);
        }

        /// <summary>
        /// Page-event handler that draws the footer. A rule and a "Gerado por &lt;name&gt; em
        /// &lt;date&gt;" line go on the left, and "Página N de" on the right, followed by a
        /// template. That one template instance is stamped on every page and left empty until
        /// `OnCloseDocument` writes the total page count into it.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// When true, page 1 gets no footer and both the displayed page number and the total
            /// are reduced by one.
            /// </summary>
            public bool CoverAdded { get; set; }
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            private const float FONT_SIZE = 9f;
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            public string UsuarioLogado { get; set; } = "";

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 covers the accented Portuguese characters used here, such as "Página" and
                // "Usuário". The fonts are not embedded (false).
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
                // A 60×50 placeholder shared by all pages; the total page count is written into it
                // later by `OnCloseDocument`.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int ppage = writer.PageNumber;
                if (CoverAdded && ppage == 1) return;

                // Example: with `CoverAdded` true, physical page 3 shows "Página 2"; here it is
                // false, so the numbers match the physical pages.
                int displayPageNumber = CoverAdded ? ppage - 1 : ppage;
                PdfContentByte cb = writer.DirectContent;
                // With the 72pt bottom margin, the text baseline sits at 52pt and the grey rule
                // 12pt above it at 64pt, spanning the text width.
                float rodapeY = document.BottomMargin - 20;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, rodapeY + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, rodapeY + 12);
                cb.Stroke();

                string textoGeradoPor = "Gerado por ";
                string nomeUsuario = string.IsNullOrWhiteSpace(this.UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string textoEm = " em ";
                // Read separately for each page as it ends, so pages finished on either side of a
                // minute boundary can show different times.
                string textoData = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // The four segments alternate between grey regular and blue italic. Each segment
                // starts where the previous one ended, because X advances by the measured width of
                // the text just drawn in its own font.
                float currentX = document.LeftMargin;
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, rodapeY);
                cb.ShowText(textoGeradoPor);
                cb.EndText();

                currentX += baseFontNormal.GetWidthPoint(textoGeradoPor, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, rodapeY);
                cb.ShowText(nomeUsuario);
                cb.EndText();

                currentX += baseFontItalic.GetWidthPoint(nomeUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(currentX, rodapeY);
                cb.ShowText(textoEm);
                cb.EndText();

                currentX += baseFontNormal.GetWidthPoint(textoEm, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(currentX, rodapeY);
                cb.ShowText(textoData);
                cb.EndText();

                // Right-aligned by measurement. On A4, xPosition is 595 - 72 = 523. The "Página N
                // de " text ends 40pt before that, and the template starts 2pt further right, at
                // 485.
                string textoBase = "Página " + displayPageNumber.ToString() + " de ";
                float textWidth = baseFontNormal.GetWidthPoint(textoBase, FONT_SIZE);
                float templateWidth = 40f;

                float xPosition = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPosition - textWidth - templateWidth, rodapeY);
                cb.ShowText(textoBase);
                cb.EndText();

                cb.AddTemplate(templateTotal, xPosition - templateWidth + 2f, rodapeY);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // The writer's counter has already moved past the last page when the document
                // closes, so one is subtracted. For example, a 3-page file reads 4 here.
                int ppage = writer.PageNumber - 1;
                int realTotalPages = CoverAdded ? ppage - 1 : ppage;
                // Clamped so that the footer never shows a total below 1, for example when a cover
                // page is counted on a document with no other pages.
                if (realTotalPages < 1) realTotalPages = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Drawn at the template's own origin, so the number lands at the point where each
                // page placed the template, just after "de ".
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(realTotalPages.ToString());
                templateTotal.EndText();
            }
        }
    }
}
