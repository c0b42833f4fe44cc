/*
 * Builds a fixed PDF of Portuguese instructions and saves it where the user picks, then offers to
 * open it. GerarEImprimir asks for the file path through SalvarEPromptAbrir, and CriarConteudoPDF
 * then writes the document. The document holds a three-column header, a separator line, one
 * paragraph per TEXTO_CHAVE entry and a closing line. RodapeEvent is attached to the writer before
 * the document opens, draws the footer on each page and fills in the total page count only when
 * the document closes. Any failure while writing reaches the user as a message box, not as an
 * exception.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Font = iTextSharp.text.Font;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.SandayCura
{
    public class DirigenteSandayCura
    {
        // Constantes para apontar para os seus arquivos
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Both image paths are absolute and fixed; when a file is absent, CriarHeader puts
        /// placeholder text in that cell instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\JesusCurador.png";
        /// <summary>
        /// The embedded newline splits the title into two centred lines inside the header's middle
        /// cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - SANDAY CURA\nDIRIGENTE - MEMÓRIA / ORIENTAÇÕES";

        // Texto chave
        private static readonly string[] TEXTO_CHAVE = {
            "* - Informe ao Coordenador da parte externa que é o Dirigente, entre no Aledá e faça uso do Sal e do Perfume, se posicionando à direita do Sal e do Perfume;",
            "- Após todos tomarem suas posições, tanto na parte externa quanto dentro do Aledá, todos que estão no Aledá fazem suas emissões em conjunto, em tom de voz baixo;",
            "* - Assim que terminarem de emitir, o Coordenador da Parte Externa irá autorizar o(a) Recepcionista trazer os pacientes, encaminhando-os até o Mestre Adjuração que está com a Lança, o qual os orientará para que se anodizem e os conduzirá, aos pares, até os Tronos, onde se sentarão;",
            "* - Todos os pacientes sentados nos Tronos, o Coordenador da Parte Externa avisa ao Lança Lilás que está tudo pronto para iniciar o trabalho.",

            "* - O Lança Lilás, de pé, diz “SALVE DEUS!”. Todos se levantam e o Lança Lilás faz a Abertura;",
            "* - Ao término da abertura, o Ajanã faz a Prece do Apará, acompanhado de todos os Aparás;",
            "* - Assim que o Ajanã terminar a Prece do Apará, o Lança Lilás fará a Emissão e o Canto próprio do Lança Lilás, pedindo a presença dos Mentores responsáveis por este Sanday de Cura;",
            "* - Todos os Aparás incorporam - Devem permanecer incorporados por 3 (três) minutos.",
            "Ao final dos 3 minutos de incorporação, o Coordenador da parte externa irá LHE INFORMAR que venceu o tempo da incorporação e, neste instante, VOCÊ TOCA SUAVEMENTE A CAMPAINHA.\n\n",
            "* - Os Doutrinadores que estão junto aos Tronos devem agradecer as Entidades que estão ao seu lado. O Lança Lilás irá observar se todos os Aparás estão desincorporados;",
            "* - O Lança Lilás comanda 1 (uma) Elevação, que deve ser feita em conjunto por todos os Doutrinadores;\n\n",

            "Após esta Elevação, VOCÊ se desloca até o Lança Rósea e diz:",
            "“SALVE DEUS!",
            "PRIMEIRO CAVALEIRO DA LANÇA RÓSEA!",
            "EMITA O MANTRA SIMIROMBA!”",
            "Você retorna para sua posição e, em seguida, o Lança Rósea emite a Prece de Simiromba, sendo acompanhado por todos.",
            "Ao término da Prece de Simiromba, VOCÊ, em seu lugar, emite a Prece Luz:",
            "“OH JESUS!",
            "ENSINA-ME O VERDADEIRO AMOR AOS MENOS ESCLARECIDOS.",
            "FAZE-ME TOLERANTE NOS MOMENTOS DIFÍCEIS DE MINHA VIDA.",
            "OH SENHOR!",
            "PERMITA QUE EU SEJA O JAGUAR MEDIANEIRO ENTRE O CÉU E A TERRA.",
            "RETIRA, JESUS, OS MALES QUE RESTAM EM MIM, PARA QUE EU POSSA RECEBER OS MANTRAS DO SOL E DA LUA, E TRANSMITIR A PRESENÇA DIVINA NA NOVA ERA.",
            "ILUMINA SENHOR, TAMBÉM A MINHA CONSCIÊNCIA, PARA QUE SANTIFICADO SEJA O MEU ESPÍRITO ALGUM DIA.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO.",
            "SALVE DEUS!”",
            "* - Terminada a Prece Luz o Coordenador da Parte Externa libera os pacientes e, em seguida, SE HOUVER mais pacientes, autoriza o Recepcionista a conduzir os próximos dez pacientes até o Coordenador que está com a Lança, para que se anodizem e, neste caso, os médiuns que estão no Aledá não precisam fazer as emissões novamente, a não ser que seja um novo grupo de médiuns em substituição aos que fizeram a Sessão anterior.",
            "* - Em caso de necessidade, um médium pode ser substituido(a), não havendo obrigatoriedade de completar as cinco sessões;",
            "* - Ao final das Sessões, caso não haja pacientes que completem os Bancos (Receptores), os Mestres e Ninfas correspondentes podem, se quiserem, ser dispensados - Coordenadores devem cuidar para que seja um(a) Doutrinador(a) finalizar a sequencia de Médiuns (início e finalização). Não havendo Médiuns que nmanifestem interesse em sair, podem ficar (mesmo não havendo pacientes no Trono à sua frente).",
            "** - OBSERVAÇÕES:",
            "* - Cada grupo fará até cinco (5) sessões, não sendo necessário repetir as emissões antes de cada sessão. Somente se participar de outro grupo, o Mestre ou a Ninfa deverão fazer sua emissão novamente.\n",
            "* - Se houver médiuns participantes na condição de Prisioneiros, anotarão 300 Bônus em seus cadernos."
        };

        // Definição dos estilos
        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// Despite its name this font is bold; it also renders the header placeholders when an
        /// image file is missing.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Used for every entry beginning exactly with "* -"; "** - OBSERVAÇÕES:" does not match,
        /// because its second character is '*' rather than a space, so it stays black.
        /// </summary>
        private static readonly Font fAzulObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, Font.BOLD, BaseColor.BLUE);

        /// <summary>
        /// Public entry point; all of the work happens through the save dialog flow.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória Dirigente Sanday Cura.pdf");
        }

        /// <summary>
        /// Cancelling the dialog ends the method with nothing written. Generation errors and errors
        /// opening the file are caught separately, so a failure to open the file never hides that
        /// the PDF was already saved.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using(SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do Dirigente no Sanday Cura";

                if(sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;

                    try
                    {
                        CriarConteudoPDF(caminhoArquivo);

                        if(MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                                            "Geração Concluída",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute makes the operating system open the .pdf path
                                // with its associated application instead of trying to run it as
                                // an executable.
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch(Exception ex)
                            {
                                // Only reached after the file was written successfully, which is
                                // why this is a warning and the user is sent to the saved file.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                                "Aviso de Abertura",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Also shows the wrapped message thrown by CriarConteudoPDF, which already
                        // carries the original error text.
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
            // Define A4 com margens de 1 polegada nas laterais e no rodapé
            Document document = new Document(PageSize.A4);
            // The top margin (40pt) is smaller than the others. The 72pt bottom margin leaves room
            // for the footer that RodapeEvent draws at BottomMargin - 20, which is 52pt from the
            // page edge.
            document.SetMargins(72f, 72f, 40f, 72f);

            try
            {
                // FileMode.Create replaces any existing file at the chosen path.
                using(FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // The event must be assigned before document.Open, because its OnOpenDocument
                    // creates the fonts and template that OnEndPage uses on every page.
                    RodapeEvent rodapeEvent = new RodapeEvent();
                    // UsuarioLogado.Nome is read once here; an empty or whitespace value makes the
                    // footer print "Usuário" instead.
                    rodapeEvent.UsuarioLogado = UsuarioLogado.Nome;
                    // With false, the first page carries a footer and numbering starts at 1.
                    rodapeEvent.CoverAdded = false;
                    writer.PageEvent = rodapeEvent;

                    document.Open();

                    // ADICIONA O HEADER COM IMAGENS
                    document.Add(CriarHeader(document));

                    // Linha horizontal abaixo do header
                    Paragraph linhaHeader = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Keeps the separator close to the header table, which itself adds 5pt after
                    // it.
                    linhaHeader.SpacingAfter = 5;
                    document.Add(linhaHeader);

                    // Espaço extra
                    document.Add(new Paragraph(" "));

                    // Textos principais
                    foreach(string textoParaAdicionar in TEXTO_CHAVE)
                    {
                        // Black bold is the default; only the prefix test below switches an entry
                        // to blue.
                        Font fonteTextoAtual = fNormal;

                        // Condição para as observações azuis iniciadas por "* -"
                        if(textoParaAdicionar.StartsWith("* -"))
                        {
                            fonteTextoAtual = fAzulObservacao;
                        }

                        // Entries ending in "\n\n" or "\n" produce extra blank lines inside their
                        // own paragraph, on top of the 10pt paragraph spacing.
                        AdicionarParagrafo(document, textoParaAdicionar, fonteTextoAtual);
                    }

                    // Rodapé (linha horizontal final)
                    Paragraph linhaFinal = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linhaFinal.SpacingBefore = 10;
                    document.Add(linhaFinal);

                    // Closing the document ends the last page, which triggers OnEndPage, and then
                    // fires OnCloseDocument, which writes the final page total into the shared
                    // template.
                    document.Close();
                    writer.Close();
                }
            }
            catch(Exception ex)
            {
                // Only the inner message is copied into the new exception's text;
                // SalvarEPromptAbrir shows that text to the user.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        // FORMATAÇÃO DO HEADER
        private static PdfPTable CriarHeader(Document document)
        {
            // Tabela de Cabeçalho com 3 colunas: Seta | Título | Logo
            PdfPTable tabela = new PdfPTable(3);
            tabela.WidthPercentage = 100;
            // Relative widths over the full text width: the centre title gets 70% and each image
            // column 15%.
            tabela.SetWidths(new float[] { 15f, 70f, 15f });
            // The default cell settings only apply to cells added without their own PdfPCell; the
            // three cells below set Border themselves.
            tabela.DefaultCell.Border = Rectangle.NO_BORDER;
            tabela.DefaultCell.Padding = 0;
            tabela.SpacingAfter = 5;

            // Célula da Seta (Esquerda)
            PdfPCell cellSeta = new PdfPCell();
            cellSeta.Border = Rectangle.NO_BORDER;
            cellSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Verifica se o arquivo da Seta existe e adiciona.
            if(File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image setaImage = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // Scales the image proportionally so its larger side is at most 80pt.
                setaImage.ScaleToFit(80f, 80f);
                cellSeta.AddElement(setaImage);
            }
            else
            {
                // Reached only when the image file is missing, so the header still has three cells
                // and the table layout stays intact.
                cellSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }

            tabela.AddCell(cellSeta);

            // Célula do Título (Centro)
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = Rectangle.NO_BORDER;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // fontTitulo is Helvetica bold 14, larger than the 11pt body text.
            Paragraph pCabecalho = new Paragraph(TITULO_CHAVE, fontTitulo)
            {
                Alignment = Element.ALIGN_CENTER
            };
            cellTitulo.AddElement(pCabecalho);
            tabela.AddCell(cellTitulo);

            // Célula da Logo (Direita)
            PdfPCell cellLogo = new PdfPCell();
            cellLogo.Border = Rectangle.NO_BORDER;
            cellLogo.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellLogo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Verifica se o arquivo da Logo existe e adiciona.
            if(File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image logoImage = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                logoImage.ScaleToFit(80f, 80f);
                cellLogo.AddElement(logoImage);
            }
            else
            {
                cellLogo.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }

            // The third cell completes the single row; a three-column table only renders full
            // rows.
            tabela.AddCell(cellLogo);

            return tabela;
        }

        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            // Alinhamento justificado para formatar o texto
            Paragraph p = new Paragraph(texto, fonte);
            // Fixed leading 0 plus a factor of 1.5 gives a line height of 1.5 × font size, for
            // example 16.5pt for the 11pt body fonts.
            p.SpacingAfter = 10f;
            p.SetLeading(0f, 1.5f); // 1,5 entrelinhas
            p.Alignment = Element.ALIGN_JUSTIFIED;
            // This indent also applies to the short prayer lines, because each TEXTO_CHAVE entry
            // becomes its own paragraph.
            p.FirstLineIndent = 36f; // 36 pontos = 1.27cm - Recuo de 1,27cm na primeira linha

            document.Add(p);
        }

        // Classe interna para definir e desenhar o rodapé em todas as páginas
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// A placeholder drawn on every page by reference. It stays empty until OnCloseDocument
            /// writes the total into it, so all pages show the final count.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;

            /// <summary>
            /// Defaults to an empty string, so the footer fallback applies even if the property is
            /// never set.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";

            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;

            /// <summary>
            /// Size shared by all footer text and by the width measurements that position its
            /// pieces.
            /// </summary>
            private const float FONT_SIZE = 9f;
            /// <summary>
            /// When true, the first page gets no footer and every page number shown is reduced by
            /// one.
            /// </summary>
            public bool CoverAdded { get; set; }

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 covers the accented characters the footer prints, such as "Página" and
                // "Usuário"; the last argument leaves the font unembedded.
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
                // The 60 × 50 area only has to hold the total number drawn at its origin.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pageNumberOverall = writer.PageNumber;

                // Skips the first page only when a cover is declared; all other pages get the line
                // and the texts below.
                if(CoverAdded && pageNumberOverall == 1)
                    return;

                // For example, with CoverAdded true, overall page 3 is shown as "Página 2".
                int pageNumberContent = CoverAdded ? pageNumberOverall - 1 : pageNumberOverall;

                PdfContentByte cb = writer.DirectContent;

                // Baseline do texto do rodapé; a linha horizontal fica 12 pontos acima
                float footerY = document.BottomMargin - 20f;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, footerY + 12f);
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12f);
                cb.Stroke();

                // 1) Texto "Gerado por" + Nome (Azul Itálico) + "em" + Data/Hora
                string txtGeradoPor = "Gerado por ";
                string txtUser = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string txtEm = " em ";
                // Taken again for each page, so pages finished in different minutes can show
                // different times.
                string txtData = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float xAtual = document.LeftMargin;

                // 1.1) Texto inicial normal (Gerado por)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xAtual, footerY);
                cb.ShowText(txtGeradoPor);
                cb.EndText();

                // Each piece sits in its own text block so that font and colour can change between
                // pieces. The x position moves forward by the measured width of the previous
                // piece, so the pieces join with no gap.
                xAtual += baseFontNormal.GetWidthPoint(txtGeradoPor, FONT_SIZE);

                // 1.2) Nome do Usuário (Itálico, Azul)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xAtual, footerY);
                cb.ShowText(txtUser);
                cb.EndText();

                xAtual += baseFontItalic.GetWidthPoint(txtUser, FONT_SIZE);

                // 1.3) Texto " em " (Normal)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xAtual, footerY);
                cb.ShowText(txtEm);
                cb.EndText();

                xAtual += baseFontNormal.GetWidthPoint(txtEm, FONT_SIZE);

                // 1.4) Data/Hora (Itálico, Azul)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xAtual, footerY);
                cb.ShowText(txtData);
                cb.EndText();

                // 2) Texto "Página X de Y"
                string pagText = "Página " + pageNumberContent.ToString() + " de ";
                // The width of this text is measured so that it can end exactly where the
                // right-hand reserved area begins.
                float textoPagLen = baseFontNormal.GetWidthPoint(pagText, FONT_SIZE);

                // Reserves 40pt at the right edge for the total. The text ends at xRight - 40 and
                // the template starts 2pt later; on A4 with 72pt margins, xRight is about 523pt
                // and the template starts at about 485pt.
                float xFinal = 40f;
                float xRight = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xRight - textoPagLen - xFinal, footerY);
                cb.ShowText(pagText);
                cb.EndText();

                cb.AddTemplate(templateTotal, xRight - xFinal + 2, footerY);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // When this runs, writer.PageNumber is one past the last page, so a three-page
                // document reports 4, which becomes 3 here.
                int pageNumberOverall = writer.PageNumber - 1;
                int totalPagesContent = CoverAdded ? pageNumberOverall - 1 : pageNumberOverall;
                // The total is kept at 1 or more, even when the subtraction for a cover would give
                // zero.
                if(totalPagesContent < 1)
                    totalPagesContent = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // The template's origin is the point where AddTemplate placed it, so (0,0) lines
                // the number up with the footer baseline on every page.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalPagesContent.ToString());
                templateTotal.EndText();
            }
        }
    }
}
