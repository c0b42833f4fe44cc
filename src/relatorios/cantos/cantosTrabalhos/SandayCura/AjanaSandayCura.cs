/*
 * Builds a PDF of fixed guidance text and lets the user save it and then open it. GerarEImprimir
 * passes a default file name to SalvarEPromptAbrir, which shows a save dialog and hands the chosen
 * path to CriarConteudoPDF. That method writes an A4 document containing a header table, a rule,
 * one paragraph per TEXTO_CHAVE entry and a closing rule. The nested RodapeEvent is attached to
 * the writer before the document opens, and draws a footer at the end of every page. The total
 * page count goes into one shared template, which is filled only when the document closes, so
 * every page shows the final total.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.IO;
using System.Windows.Forms;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    /// <summary>
    /// Stateless: every member is static, and each call builds its own Document, writer and footer
    /// event.
    /// </summary>
    public class AjanaSandayCura
    {
        /// <summary>
        /// Absolute paths checked with File.Exists in CriarHeader; when a file is missing, its
        /// header cell shows placeholder text instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\emblemaApara.png";
        /// <summary>
        /// The embedded newline breaks the header title into two centred lines.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - SANDAY CURA\nAJANÃ NO ALEDÁ - MEMÓRIA / ORIENTAÇÕES";

        /// <summary>
        /// Each entry becomes its own paragraph, in order. Only entries starting exactly with "* -"
        /// are blue. "** - OBSERVAÇÕES:" starts with "**", so it stays black, as do entries with no
        /// prefix.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
    "- Acompanhado de uma Ninfa Sol, informe ao Coordenador da parte externa que você é o Ajanã que assumirá a posição no Aledá e que sua Ninfa Sol o acompanha. Entre no Aledá logo atrás da Ninfa Sol, ambos façam uso do Sal e do Perfume. O Mestre Adjuração entregará a Lança para a Ninfa Sol que o acompanha.",
    "- Tomem suas posições, nas Banquetas que ficam à frente do Lança Lilás;",
    "- Após todos tomarem suas posições, tanto na parte externa quanto dentro do Aledá, todos que estão no Aledá fazem suas emissões em conjunto, em tom de voz baixo;",
    "- Assim que todos terminarem de emitir, o Coordenador da Parte Externa irá autorizar o(a) Recepcionista trazer os pacientes e, quando todos os pacientes estiverem sentados nos Tronos, o Coordenador da Parte Externa irá avisar ao Lança Lilás que está tudo pronto para iniciar o trabalho, o Lança Lilás ficará de pé e dirá: “SALVE DEUS!”. Todos irão se levantar e ele fará a Abertura;",
    "- Assim que o Lança Lilás terminar de fazer a abertura, VOCÊ fará a Prece do Apará, sendo acompanhado por todos os Aparás:",
    "“OH JESUS!",
    "NÃO PERMITA QUE FORÇAS NEGATIVAS DOMINEM MINHA MENTE!",
    "QUE SOMENTE A VERDADE ENCONTRE ACESSO EM TODO O MEU SER.",
    "FAZE-ME PERFEITO INSTRUMENTO DE TUA PAZ!",
    "E, PARA QUE EU POSSA TRABALHAR SEM DÚVIDAS, TIRA-ME A VOZ QUANDO, POR VAIDADE, ENGANAR OS QUE ME CERCAM.",
    "ILUMINA A MINHA BOCA, PARA QUE PURAS SEJAM AS MENSAGENS DO CÉU POR MIM.",
    "ILUMINA, TAMBÉM, AS MINHAS MÃOS, NAS HORAS TRISTES E CURADORAS E PARA SEMPRE.",
    "JESUS!",
    "NINGUÉM, JAMAIS, PODERÁ CONTAMINAR-SE POR MIM”.",
    "* - Assim que VOCÊ terminar a Prece do Apará, o Lança Lilás fará a Emissão e o Canto próprio do Lança Lilás, ao final do canto pedindo 'a presença dos Mentores responsáveis por este Sanday de Cura';",
    "- Ao término deste Canto, todos os Aparás incorporam - Devendo permanecer incorporados por 3 (três) minutos.",
    "- Para uma maior força na corrente, VOCÊ DEVE INCORPORAR O SEU MINISTRO, e não um médico de Cura.",
    "- Ao final dos 3 minutos de incorporação, o Coordenador da parte externa informa ao Dirigente que venceu o tempo da incorporação, o Dirigente tocará suavemente a Campainha, momento em que os Aparás devem desincorporar.",
    "* - Os Doutrinadores que estão junto aos Tronos agradecem as Entidades que estão ao seu lado.",
    "* - Neste momento, o Lança Lilás verifica se todos os Aparás Aparás desincorporaram;",
    "* - Após confirmar que todos os Aparás estão desincorporados, o Lança Lilás comanda uma Elevação, que deve ser feita em conjunto por todos os Doutrinadores;",
    "* - Após esta Elevação, o Dirigente se desloca até o Cavaleiro da Lança Rósea e solicita a ele que emita o Mantra Simiromba.",
    "Assim que o Dirigente retorna para sua posição, o Cavaleiro da Lança Rósea emite a Prece de Simiromba, sendo acompanhado por todos:",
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
        // Fontes
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14f, BaseColor.BLACK);
        /// <summary>
        /// Bold black body font, also used for the missing-image placeholder text in the header.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11f, Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Blue variant chosen in CriarConteudoPDF for lines prefixed "* -".
        /// </summary>
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11f, Font.BOLD, BaseColor.BLUE);
        // -----------------------------------------------------------------
        // FUNÇÃO PRINCIPAL: Salvar e Prompt para Abrir
        // -----------------------------------------------------------------
        public static void GerarEImprimir()
        {
            // The name is only a suggestion in the dialog; the user can change the file name and
            // folder.
            SalvarEPromptAbrir("Memória Ajanã Sanday Cura.pdf");
        }

        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog after either outcome.
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.FileName = nomeArquivoPadrao;
                saveFileDialog1.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog1.Title = "Salvar Memória do Ajanã no Sanday Cura";

                // Cancel or close leaves the method without creating any file.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog1.FileName;

                    // Any failure from CriarConteudoPDF is caught here and reported in a message
                    // box, so nothing propagates to the caller.
                    try
                    {
                        CriarConteudoPDF(filePath);

                        // The open prompt appears only after CriarConteudoPDF returns without
                        // throwing.
                        if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                                            "Geração Concluída",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute lets the operating system open the file with
                                // whatever viewer is associated with .pdf.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(filePath) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                // A failure to open is only a warning; the saved PDF remains on
                                // disk.
                                MessageBox.Show("Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: " + ex.Message,
                                                "Aviso de Abertura",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // For generation errors, ex.Message already carries the prefix added by
                        // CriarConteudoPDF's own catch.
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the complete document to the path; the caller must supply a writable path.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margins in points are left 72, right 72, top 40 and bottom 72. RodapeEvent places
            // the footer relative to the 72-point bottom margin.
            Document document = new Document(PageSize.A4, 72f, 72f, 40f, 72f);
            // Any exception from this block, including image or file errors raised in CriarHeader,
            // is rethrown as a plain Exception.
            try
            {
                // FileMode.Create overwrites an existing file at that path without asking.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // Binds the writer to the document; it must happen before document.Open.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    // The event is assigned before Open so that OnOpenDocument runs and creates
                    // the fonts and the total-pages template. OnEndPage depends on all three.
                    RodapeEvent rodapeEvento = new RodapeEvent();
                    // An empty or whitespace name is replaced by "Usuário" in the footer.
                    rodapeEvento.UsuarioLogado = UsuarioLogado.Nome;
                    // With false, the first physical page is numbered 1 and also gets a footer.
                    rodapeEvento.CoverAdded = false;
                    writer.PageEvent = rodapeEvento;

                    // Nothing can be added before Open; it also triggers OnOpenDocument.
                    document.Open();

                    // 1. Cabeçalho
                    document.Add(CriarHeader(document));

                    // 2. Linha Horizontal
                    Paragraph p = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1f)));
                    // Line of 1-point thickness spanning 100% of the text width, shifted 1 point
                    // down.
                    p.SpacingAfter = 5f;
                    document.Add(p);

                    // A single-space paragraph adds one blank line of vertical space before the
                    // body text.
                    document.Add(new Paragraph(" "));

                    // 3. Conteúdo
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        // Body lines default to black bold; only the exact "* -" prefix switches
                        // them to blue.
                        Font estiloFonte = fNormal;
                        if (linha.StartsWith("* -"))
                        {
                            estiloFonte = fAzulObservacao;
                        }
                        // Every entry gets the same spacing, indent and justification through
                        // AdicionarParagrafo.
                        AdicionarParagrafo(document, linha, estiloFonte);
                    }

                    // 4. Linha Horizontal Final
                    Paragraph p1 = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1f)));
                    // Space above the closing rule separates it from the last paragraph's text.
                    p1.SpacingBefore = 10f;

                    document.Add(p1);

                    // Closing the document ends the last page, firing OnEndPage, and then
                    // OnCloseDocument, which writes the page total into the template.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception, so the caller sees
                // this prefix followed by that message.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns a borderless three-column table: the left image, the centred title and the right
        /// image.
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            // The widths 15/70/15 are relative. With A4 at 595 points minus 144 points of margins,
            // the columns are about 67.7, 315.7 and 67.7 points wide.
            PdfPTable tabela = new PdfPTable(3);
            tabela.WidthPercentage = 100f;
            tabela.SetWidths(new float[] { 15f, 70f, 15f });
            // DefaultCell settings apply only to cells created by the table itself. Each PdfPCell
            // below sets its own Border for that reason.
            tabela.DefaultCell.Border = 0;
            tabela.DefaultCell.Padding = 0f;
            tabela.SpacingAfter = 5f;

            // CÉLULA 1: Seta (Esquerda)
            PdfPCell celulaSeta = new PdfPCell();
            celulaSeta.Border = 0;
            celulaSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            celulaSeta.VerticalAlignment = Element.ALIGN_MIDDLE;
            // When the image file is missing, the cell falls back to placeholder text rather than
            // throwing.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image imgSeta = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio, bounding the image within 80 by 80 points.
                imgSeta.ScaleToFit(80f, 80f);
                celulaSeta.AddElement(imgSeta);
            }
            else
            {
                // Phrase puts the cell in text mode, so the cell's left alignment applies to this
                // placeholder.
                celulaSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            tabela.AddCell(celulaSeta);

            // CÉLULA 2: Título (Centro)
            PdfPCell celulaTitulo = new PdfPCell();
            celulaTitulo.Border = 0;
            celulaTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            // In iText, a cell filled through AddElement ignores its own horizontal alignment.
            // That is why the paragraph sets its own centring below.
            celulaTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;
            Paragraph tituloPara = new Paragraph(TITULO_CHAVE, fontTitulo);
            tituloPara.Alignment = Element.ALIGN_CENTER;
            celulaTitulo.AddElement(tituloPara);
            tabela.AddCell(celulaTitulo);

            // CÉLULA 3: Logo (Direita)
            PdfPCell celulaLogo = new PdfPCell();
            celulaLogo.Border = 0;
            celulaLogo.HorizontalAlignment = Element.ALIGN_RIGHT;
            celulaLogo.VerticalAlignment = Element.ALIGN_MIDDLE;
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image imgLogo = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                // The logo is scaled the same way as the left image, keeping both sides of the
                // header balanced.
                imgLogo.ScaleToFit(80f, 80f);
                celulaLogo.AddElement(imgLogo);
            }
            else
            {
                celulaLogo.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            tabela.AddCell(celulaLogo);

            return tabela;
        }

        /// <summary>
        /// Adds one formatted paragraph to the open document and does not change the shared fonts.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            // Leading is 0 fixed plus 1.5 times the font size, so an 11-point font gives 16.5
            // points between lines.
            paragrafo.SetLeading(0f, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            // Indents only the first line by 36 points. A trailing "\n" in an entry adds an extra
            // empty line at its end.
            paragrafo.FirstLineIndent = 36f;
            document.Add(paragrafo);
        }

        /// <summary>
        /// Page event that draws the footer rule, the author and time text, and "Página N de"
        /// followed by the shared total template.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// When true, the first physical page gets no footer and every later page is numbered
            /// one lower.
            /// </summary>
            public bool CoverAdded { get; set; }

            public string UsuarioLogado { get; set; } = "";

            /// <summary>
            /// Created in OnOpenDocument and placed on every page. It stays empty until
            /// OnCloseDocument writes the total into it.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            private const float FONT_SIZE = 9f;

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 encoding covers the accented Portuguese characters in the footer, such as
                // those in "Página" and "Usuário".
                baseFontNormal = BaseFont.CreateFont("Helvetica", BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, false);
                // Gives the total-pages number a 60 by 50 area to draw into.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int paginaFisica = writer.PageNumber;
                if (CoverAdded && paginaFisica == 1)
                    return;

                // For example, with CoverAdded true, physical page 3 is labelled "Página 2".
                int paginaLogica = CoverAdded ? paginaFisica - 1 : paginaFisica;
                PdfContentByte cb = writer.DirectContent;

                // With the 72-point bottom margin, the text baseline sits at 52 and the grey rule
                // at 64.
                float yPosicao = document.BottomMargin - 20;
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, yPosicao + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, yPosicao + 12);
                cb.Stroke();

                string textoGeradoPor = "Gerado por ";
                string nomeUsuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string textoEm = " em ";
                // The time is read separately on each page, so pages can differ by a minute if
                // generation crosses a minute boundary.
                string dataHoraGeracao = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float xPos = document.LeftMargin;

                // Each text segment has its own font and colour. The x position is advanced by the
                // measured width of the previous segment so that the segments join seamlessly.
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPos, yPosicao);
                cb.ShowText(textoGeradoPor);
                cb.EndText();
                xPos += baseFontNormal.GetWidthPoint(textoGeradoPor, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xPos, yPosicao);
                cb.ShowText(nomeUsuario);
                cb.EndText();
                xPos += baseFontItalic.GetWidthPoint(nomeUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPos, yPosicao);
                cb.ShowText(textoEm);
                cb.EndText();
                xPos += baseFontNormal.GetWidthPoint(textoEm, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xPos, yPosicao);
                cb.ShowText(dataHoraGeracao);
                cb.EndText();

                // The label is right-aligned to end 40 points before the right edge. On A4 that
                // edge is at 523, so the label ends at 483 and the total template starts at 485.
                string textoPaginaIni = "Página " + paginaLogica + " de ";
                float textoPaginaIniWidth = baseFontNormal.GetWidthPoint(textoPaginaIni, FONT_SIZE);
                float margemDireita = 40f;
                float xPosFimPagina = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPosFimPagina - textoPaginaIniWidth - margemDireita, yPosicao);
                cb.ShowText(textoPaginaIni);
                cb.EndText();

                cb.AddTemplate(templateTotal, xPosFimPagina - margemDireita + 2, yPosicao);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // The code treats the writer's counter at close as one past the last page. With a
                // single page, for example, the counter reads 2 and the total becomes 1.
                int paginaFisicaFinal = writer.PageNumber - 1;
                int paginaLogicaFinal = CoverAdded ? paginaFisicaFinal - 1 : paginaFisicaFinal;
                // The value is clamped to 1, so a cover-only document never shows a total of 0.
                if (paginaLogicaFinal < 1) paginaLogicaFinal = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Origin 0,0 of the template lines up with the baseline where OnEndPage placed it.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(paginaLogicaFinal.ToString());
                templateTotal.EndText();
            }
        }
    }
}
