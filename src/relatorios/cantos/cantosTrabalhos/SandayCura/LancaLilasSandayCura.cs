/*
 * Builds a fixed PDF memo of the Lança Lilás orientations for Sanday Cura and saves it where the
 * user chooses. The flow runs from the save dialog, to writing the PDF, to an offer to open the
 * file. The PDF has a header table with two images around the title, then one paragraph per entry
 * of TEXTO_CHAVE, then a closing rule. A private page-event class draws each footer with the user
 * name, the time and "Página N de T". It fills in T once, after the last page is done.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public class LancaLilasSandayCura
    {
        /// <summary>
        /// Both image paths are absolute on the local disk. CriarHeader checks each with
        /// File.Exists and shows a placeholder text in its header cell when the file is absent, so
        /// a missing image does not stop generation.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\LancaLilas.png";
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - SANDAY CURA\nLANÇA LILÁS - MEMÓRIA / ORIENTAÇÕES";

        /// <summary>
        /// Each entry becomes one justified paragraph in the order listed. A leading "* -" turns
        /// the entry blue; every other entry prints in black, including "** - OBSERVAÇÕES:",
        /// because its second character is '*' and not a space. An embedded "\n" breaks the line
        /// inside that same paragraph.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE =
        {
            "- Acompanhado de uma Ninfa Lua, informe ao Coordenador da parte externa que você é o Lança Lilás e que sua Ninfa o acompanha.",
            "- Entre no Aledá e faça uso do Sal e do Perfume. O Mestre Adjuração entregará a Lança para a Ninfa que o acompanha",
            "- Tome sua posição, na extrema esquerda do Aledá;",
            "- Após todos tomarem suas posições, tanto na parte externa quanto dentro do Aledá, todos que estão no Aledá fazem suas emissões em conjunto, em tom de voz baixo;",
            "* - Assim que todos terminarem de emitir, o Coordenador da Parte Externa irá autorizar o(a) Recepcionista trazer os pacientes, encaminhando-os até o Mestre Adjuração que está com a Lança.",
            "* - O Mestre Adjuração que está com a Lança orientará os pacientes para que todos se anodizem e os conduzirá, aos pares, até os Tronos, onde se sentarão;",
            "- Todos os pacientes sentados nos Tronos, o Coordenador da Parte Externa irá LHE AVISAR que está tudo pronto para iniciar o trabalho.",
            "- De pé, diga:",
            "“SALVE DEUS!”.",
            "- Todos irão se levantar e VOCÊ faz a Abertura:",
            "“OH JESUS!",
            "VENHO NESTA BENDITA HORA, PEDIR A EVOLUÇÃO DESTE TRABALHO.",
            "QUE FORÇAS POSITIVAS DOMINEM MINHA MENTE, PARA QUE EU POSSA DOMINAR ESTA JUNÇÃO DE FORÇAS DESOBSESSIVAS. DAI, SENHOR, O AMOR DE NOSSOS CORAÇÕES.”",
            "* - Ao término da abertura, o Ajanã faz a Prece do Apará, acompanhado de todos os Aparás;",
            "- Assim que o Ajanã terminar a Prece do Apará, VOCÊ fará a sua Emissão e o Canto próprio do Lança Lilás, da seguinte forma:",
            "“(Emissão)",
            "DEUS PAI TODO PODEROSO, VENHO TE PEDIR O PODER INICIÁTICO DESTE TRABALHO.",
            "DAI-NOS A FORÇA, PARA QUE EU POSSA DESVENDAR O OBJETIVO DESTES QUE SE DIZEM NOSSOS INIMIGOS!",
            "QUE A VINGANÇA E A MALDADE, O ÓDIO DE VOSSOS CORAÇÕES, POSSAM SER ATINGIDOS PELA MINHA FORÇA, PELA NOSSA FORÇA!",
            "E ASSIM, DOUTRINADOS E EMANADOS, POSSAM SER CONDUZIDOS PARA A VIDA ETERNA DE DEUS PAI TODO MISERICORDIOSO, DEIXANDO SUAS VÍTIMAS SEM AS IMPREGNAÇÕES DE SUAS ENFERMIDADES.",
            "OH JESUS!",
            "CONCEDA ESTA GRAÇA, EM NOME DE DEUS PAI TODO PODEROSO!",
            "E PEÇO A PRESENÇA DOS MENTORES RESPONSÁVEIS POR ESTE SANDAY DE CURA.”",
            "* - Ao término deste Canto, todos os Aparás incorporam - Devendo permanecer incorporados por 3 (três) minutos.",
            "- Pegue a Lança da Ninfa que te acompanha, segure a Lança durante a incorporação, devolvendo-a à Ninfa quando ela desincorporar.",
            "* - Ao final dos 3 minutos de incorporação, o Coordenador da parte externa irá  informar ao Dirigente que venceu o tempo da incorporação e, neste instante, o Dirigente tocará suavemente a Campainha.",
            "* - Os Doutrinadores que estão junto aos Tronos devem agradecer as Entidades que estão ao seu lado.",
            "- Neste momento, você deve verificar se todos os Aparás Aparás desincorporaram e, em seguida, comande uma Elevação, que deve ser feita em conjunto por todos os Doutrinadores:",
            "“OH OBATALÁ! ON OBATALÁ!",
            "ENTREGO NESTE INSTANTE, MAIS ESTA OVELHA PARA O TEU REDIL!”",
            "Após esta Elevação, o Dirigente se desloca até o Lança Rósea e diz:",
            "* - SALVE DEUS!",
            "* - PRIMEIRO CAVALEIRO DA LANÇA RÓSEA!",
            "* - EMITA O MANTRA SIMIROMBA!",
            "O Dirigente retorna para sua posição e, em seguida, o Lança Rósea emite a Prece de Simiromba, sendo acompanhado por todos.",
            "* - Ao término da Prece de Simiromba, o Dirigente, em seu lugar, emite a Prece Luz;",
            "* - Terminada a Prece Luz o Coordenador da Parte Externa libera os pacientes e, em seguida, SE HOUVER mais pacientes, autoriza o Recepcionista a conduzir os próximos dez pacientes até o Coordenador que está com a Lança, para que se anodizem e, neste caso, os médiuns que estão no Aledá não precisam fazer as emissões novamente, a não ser que seja um novo grupo de médiuns em substituição aos que fizeram a Sessão anterior.",
            "* - Em caso de necessidade, um médium pode ser substituido(a), não havendo obrigatoriedade de completar as cinco sessões;",
            "* - Ao final das Sessões, caso não haja pacientes que completem os Bancos (Receptores), os Mestres e Ninfas correspondentes podem, se quiserem, ser dispensados - Coordenadores devem cuidar para que seja um(a) Doutrinador(a) finalizar a sequencia de Médiuns (início e finalização). Não havendo Médiuns que nmanifestem interesse em sair, podem ficar (mesmo não havendo pacientes no Trono à sua frente).",
            "** - OBSERVAÇÕES:",
            "* - Cada grupo fará até cinco (5) sessões, não sendo necessário repetir as emissões antes de cada sessão. Somente se participar de outro grupo, o Mestre ou a Ninfa deverão fazer sua emissão novamente.\n",
            "* - Se houver médiuns participantes na condição de Prisioneiros, anotarão 300 Bônus em seus cadernos."
        };

        /// <summary>
        /// These fonts are built once per process and shared by every PDF this class generates.
        /// </summary>
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);

        /// <summary>
        /// Public entry point. It takes no input; the suggested file name is fixed and the user can
        /// change it in the dialog.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória Lança Lilás Sanday Cura.pdf");
        }

        /// <summary>
        /// Nothing happens unless the dialog returns OK, so a cancel leaves no file and shows no
        /// message. A failure while writing is caught here and shown as an error box. A failure
        /// while opening the finished file gets its own warning, because the file already exists by
        /// then.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using SaveFileDialog saveDialog = new SaveFileDialog
            {
                FileName = nomeArquivoPadrao,
                Filter = "Arquivos PDF (*.pdf)|*.pdf",
                Title = "Salvar Memória do Lança Lilás no Sanday Cura"
            };

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string caminhoArquivo = saveDialog.FileName;

                try
                {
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
                            // UseShellExecute = true makes the OS open the PDF with its associated
                            // viewer. On .NET Core and later it defaults to false, and starting a
                            // document path directly would fail.
                            Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(
                                $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                "Aviso de Abertura",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        $"Erro ao gerar ou salvar o PDF:\n{ex.Message}",
                        "Erro de Geração",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Margins are left 72, right 72, top 40 and bottom 72 points, where 72 points is one inch.
        /// The bottom margin also sets where RodapeEvent draws the footer. FileMode.Create replaces
        /// any existing file at the chosen path.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            document.SetMargins(72f, 72f, 40f, 72f);

            try
            {
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    // CoverAdded = false means no page is skipped, so footer numbers equal
                    // physical page numbers. With true, page 1 would get no footer and page 2
                    // would show "Página 1".
                    var rodapeEvento = new RodapeEvent
                    {
                        UsuarioLogado = UsuarioLogado.Nome,
                        CoverAdded = false
                    };
                    // The event must be attached before document.Open(). Its OnOpenDocument
                    // creates the fonts and the total-pages template that OnEndPage uses on every
                    // page.
                    writer.PageEvent = rodapeEvento;

                    document.Open();

                    document.Add(CriarHeader(document));

                    // A 1-point black rule spanning 100% of the content width. The -1 offset
                    // shifts it slightly relative to the text baseline.
                    Paragraph linhaSuperior = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaSuperior.SpacingAfter = 5f;
                    document.Add(linhaSuperior);

                    // A paragraph holding a single space serves as a blank line between the rule
                    // and the first orientation.
                    document.Add(new Paragraph(" "));

                    foreach (var linhaTexto in TEXTO_CHAVE)
                    {
                        // Default is bold black 11 pt. It is switched to the blue variant only for
                        // entries that start with the exact prefix "* -".
                        Font fonteLinha = fNormal;

                        if (linhaTexto.StartsWith("* -"))
                        {
                            fonteLinha = fAzulObservacao;
                        }

                        AdicionarParagrafo(document, linhaTexto, fonteLinha);
                    }

                    Paragraph linhaInferior = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaInferior.SpacingBefore = 10f;
                    document.Add(linhaInferior);

                    // Closing the document ends the last page, which fires OnEndPage, and then
                    // fires OnCloseDocument, which writes the page total into the shared template.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is re-thrown with a Portuguese prefix on its message.
                // SalvarEPromptAbrir catches it and shows that message to the user.
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }

        /// <summary>
        /// Three borderless columns in a 15:70:15 ratio across the full content width. The left
        /// column holds the arrow image, the center holds the title and the right holds the logo.
        /// On A4 with 72-point side margins the content is 451 points wide, so each side column is
        /// about 67.7 points.
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            PdfPTable tabelaHeader = new PdfPTable(3);
            tabelaHeader.WidthPercentage = 100;

            float[] larguraColunas = { 15f, 70f, 15f };
            tabelaHeader.SetWidths(larguraColunas);

            tabelaHeader.DefaultCell.Border = Rectangle.NO_BORDER;
            tabelaHeader.DefaultCell.Padding = 0;
            tabelaHeader.SpacingAfter = 5; 

            PdfPCell celulaImagemEsquerda = new PdfPCell();
            celulaImagemEsquerda.Border = Rectangle.NO_BORDER;
            celulaImagemEsquerda.HorizontalAlignment = Element.ALIGN_LEFT;
            celulaImagemEsquerda.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                var imagemSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio and limits the image to at most 80×80 points.
                imagemSeta.ScaleToFit(80f, 80f);
                celulaImagemEsquerda.AddElement(imagemSeta);
            }
            else
            {
                // Setting Phrase instead of adding an element puts the placeholder text in the
                // cell, so the missing file shows up in the output.
                celulaImagemEsquerda.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            tabelaHeader.AddCell(celulaImagemEsquerda);

            PdfPCell celulaTitulo = new PdfPCell();
            celulaTitulo.Border = Rectangle.NO_BORDER;
            celulaTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            celulaTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;
            // The "\n" in TITULO_CHAVE splits the title into two centered lines inside the middle
            // cell.
            Paragraph tituloParagrafo = new Paragraph(TITULO_CHAVE, fontTitulo);
            tituloParagrafo.Alignment = Element.ALIGN_CENTER;
            celulaTitulo.AddElement(tituloParagrafo);
            tabelaHeader.AddCell(celulaTitulo);

            PdfPCell celulaImagemDireita = new PdfPCell();
            celulaImagemDireita.Border = Rectangle.NO_BORDER;
            celulaImagemDireita.HorizontalAlignment = Element.ALIGN_RIGHT;
            celulaImagemDireita.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                var imagemLogo = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imagemLogo.ScaleToFit(80f, 80f);
                celulaImagemDireita.AddElement(imagemLogo);
            }
            else
            {
                celulaImagemDireita.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            tabelaHeader.AddCell(celulaImagemDireita);

            return tabelaHeader;
        }

        /// <summary>
        /// Each paragraph gets 10 points of space after it and a 36-point first-line indent.
        /// SetLeading(0, 1.5f) makes the line spacing relative to font size, so 11-point text gets
        /// 16.5 points between baselines.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph paragrafo = new Paragraph(texto, fonte);
            paragrafo.SpacingAfter = 10f;
            paragrafo.SetLeading(0f, 1.5f);

            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
            paragrafo.FirstLineIndent = 36f;

            document.Add(paragrafo);
        }

        /// <summary>
        /// Draws the footer on every page except page 1 when CoverAdded is set. Page totals are
        /// unknown while pages are being written, so each footer places a shared PdfTemplate.
        /// OnCloseDocument fills that template once at the end.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Defaults to empty. OnEndPage shows "Usuário" whenever this is empty or whitespace.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";
            public bool CoverAdded { get; set; }

            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            private const float FONT_SIZE = 9f;
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            /// <summary>
            /// Runs during document.Open(), before any page ends. CP1252 encoding covers the
            /// accented characters in "Usuário" and "Página". The 60×50 template is the reserved
            /// box where the total page count is written later.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
                templateTotal = writer.DirectContent.CreateTemplate(60f, 50f);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // When OnEndPage runs, writer.PageNumber is the number of the page that is just
                // ending.
                int paginaAtual = writer.PageNumber;
                if (CoverAdded && paginaAtual == 1) return; 

                int numeroExibido = CoverAdded ? paginaAtual - 1 : paginaAtual;
                PdfContentByte cb = writer.DirectContent;

                // With a bottom margin of 72 the text baseline is at y = 52. The separator line
                // sits 12 points higher, at y = 64, running from the left margin to the right
                // margin.
                float yPos = document.BottomMargin - 20f;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, yPos + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, yPos + 12);
                cb.Stroke();

                string textoGeradoPor = "Gerado por ";
                string nomeUsuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string textoEm = " em ";
                // The time is read at each page end, so it reflects when that page was finished.
                string textoData = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // The four footer pieces alternate grey normal and blue italic. Each piece starts
                // where the previous one ended, by adding its measured width in the same font and
                // size, so the run reads as continuous text.
                float x = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, yPos);
                cb.ShowText(textoGeradoPor);
                cb.EndText();
                x += baseFontNormal.GetWidthPoint(textoGeradoPor, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, yPos);
                cb.ShowText(nomeUsuario);
                cb.EndText();
                x += baseFontItalic.GetWidthPoint(nomeUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, yPos);
                cb.ShowText(textoEm);
                cb.EndText();
                x += baseFontNormal.GetWidthPoint(textoEm, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, yPos);
                cb.ShowText(textoData);
                cb.EndText();

                // The page label is right-aligned against a fixed 40-point slot left for the
                // total. On A4 (595 wide) with a 72-point right margin, xFinalConteudo is 523.
                // "Página N de " ends at 483, and the template is placed at 485, leaving a 2-point
                // gap.
                string textoPagina = $"Página {numeroExibido} de ";
                float widthTextoPagina = baseFontNormal.GetWidthPoint(textoPagina, FONT_SIZE);

                float espaçoTemplate = 40f;
                float xFinalConteudo = document.PageSize.Width - document.RightMargin;

                float xPosPagina = xFinalConteudo - widthTextoPagina - espaçoTemplate;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xPosPagina, yPos);
                cb.ShowText(textoPagina);
                cb.EndText();

                // Every page places the same template object. The number written into it in
                // OnCloseDocument therefore appears on all pages, even though it is drawn after
                // they are finished.
                cb.AddTemplate(templateTotal, xFinalConteudo - espaçoTemplate + 2, yPos);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // Called once, after the last page has ended, so PageNumber here is one past the
                // count of pages written. Every footer already points at templateTotal, so writing the
                // number into it now updates all pages at once. With 4 pages and no cover the
                // template shows "4".
                int totalPagesFisico = writer.PageNumber - 1;
                // Subtracts the cover page when CoverAdded is set, so the total matches the shown
                // numbering. The lower bound of 1 keeps "de 0" from appearing when the count would
                // otherwise be zero or negative.
                int totalPaginasFinal = CoverAdded ? totalPagesFisico - 1 : totalPagesFisico;
                if (totalPaginasFinal < 1) totalPaginasFinal = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // Text starts at the template's own origin (0,0), which OnEndPage placed on the
                // footer baseline, so the total lines up with "Página N de ".
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalPaginasFinal.ToString());
                templateTotal.EndText();
            }
        }
    }
}
