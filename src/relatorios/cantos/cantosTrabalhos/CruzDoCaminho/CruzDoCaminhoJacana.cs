/*
 * Builds a fixed A4 PDF from the constant text in this class, lets the user choose where to save
 * it, and optionally opens it. GerarEImprimir passes a default file name to SalvarEPromptAbrir.
 * That method asks for a path through a save dialog, calls CriarConteudoPDF and reports success or
 * failure in message boxes. CriarConteudoPDF attaches a PdfPageEvents instance to the writer and
 * adds the three-column header from CriarHeader. It then turns each string of TEXTO_CHAVE into its
 * own justified paragraph through AdicionarParagrafo, choosing a font by the line's prefix.
 * PdfPageEvents draws a footer on the pages and leaves a shared template for the page total, which
 * is filled in only when the document closes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using Paragraph = iTextSharp.text.Paragraph;
using Font = iTextSharp.text.Font;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    /// <summary>
    /// Holds only static members: the constant paths, title, text and fonts are read on each
    /// generation, and a new Document and page-event object are created per call, so nothing
    /// carries over between reports.
    /// </summary>
    public class CruzDoCaminhoJacana
    {
        /// <summary>
        /// Absolute path read by CriarHeader for the left header image; File.Exists is checked
        /// first, so when the file is absent the cell shows placeholder text instead of throwing.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Same rule for the right header image: it is read only if File.Exists finds it, otherwise
        /// a text placeholder fills the third column.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\chamadafalanges\falange_10.png";

        // CABEÇALHO/TÍTULO PRINCIPAL DO RELATÓRIO
        private const string TITULO_CHAVE =
            "MEMÓRIA - CRUZ DO CAMINHO\n" +
            "JAÇANÃS - CHAVES E ORIENTAÇÕES\n" +
            "FONTE: Livro de Leis e Realinhamento\n" +
            "www.acervo.example";

        // TEXTO COMPLETO DIVIDIDO EM LINHAS
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            // 1. O QUE É A CRUZ DO CAMINHO
            "1. O QUE É A CRUZ DO CAMINHO",
            "1.1. Quando Pytia saiu de Delfos e foi ao encontro dos Reis de Esparta, o fez motivada pela sentença que os soberanos Espartanos haviam dado a um casal de Reis, subordinados a Esparta, que, por não terem filhos, seriam executados para que dessem lugar a outra dinastia.",
            "Pytia, em sua Clarividência, sabia que aquele Rei que seria executado era o 1º Cavaleiro da Lança Reino Central e que tinha uma Missão muito grande a cumprir, por isso foi até Esparta e conseguiu salvar o Casal - Vide História completa da Cruz do Caminho transcrita de aula na voz de Tia Neiva, na Bíblia do Jaguar.",
            "\n",

            // 2. RITUAL
            "2. RITUAL",
            "* - Este Trabalho NÃO PODE SER realizado após as 21 horas, por isso, atente para chegar no horário previsto na escala;",
            "* - Assim que chegar ao Templo, dirija-se ao Castelo do Silêncio, se apresente ao Comandante do trabalho, já com a Indumentária da Falange, anodize-se e aguarde o Comandante autorizar o deslocamento do Cortejo;",
            "* - A posição das Jaçanãs na Corte é atrás das Missionárias Muruaicys.",
            "- As Samaritanas conduzirão o cortejo, passando pela parte evangélica. No Aledá, o Comandante e a Yuricy que conduz a “DIVINA” (Ninfa que irá incorporar Mãe Yemanjá) preparam a mesma com as atacas e o véu mântrico.",
            "- O cortejo continua, passando em frente ao Pai Seta Branca, seguindo em direção ao Oráculo.",
            "- Em frente ao oráculo, a Yuricy entrega a “DIVINA” ao Adjunto ARIANO, a “DIVINA” e o Ariano entram no Oráculo e o cortejo prossegue até à Cruz do Caminho;",
            "* - Quando o cortejo chegar na Cruz do Caminho, as duas Muruaicys passam à frente e, em frente ao Portão, uma Muruaicy faz a emissão e a chave e abrem o Portão e o cortejo entra.",
            "- A Corte permanece do lado de fora, pois ainda irá buscar a Divina e o Ariano.",
            "- O Comandante para no alto da rampa e começa a distribuir os pares de Mestres, alteranadamente, à direita e à esquerda do Aledã. Na Seta deverão ficar dois pares, um Doutrinador e uma Ninfa Lua de um lado e um Ajanã e uma Ninfa Sol do outro. Estes dois pares que ficarão na Seta são escolhidos pelo Comandante, independente de ordem de chegada.",
            "- A Yuricy que cuida dos pacientes se desloca até o portão, a Muruaicy abre o portão e, do lado de dentro, a Yuricy convida os Pacientes a entrarem.",
            "- A Yuricy acende as velas e verifica se a Lei e a campainha estão na mesinha, se posiciona ao lado direito do Comadnante e a outra Yuricy se posiciona ao lado esquerdo.",
            "* - Depois que todos estiverem acomodados em seus lugares, inclusive os pacientes, as Jaçanãs colocam as Morsas nos Mestres Sol e retornam à sua posição.",
            "- Após as Jaçanãs terem colocado as Morsas em todos os Doutrinadores, o Comandante toque a campainha e a Corte de Samaritanas, Magos e Nityamas se deslocarão até o Oráculo, a fim de trazerem a Divina.",
            
            // 3. O RITUAL 
            "3. O RITUAL",
            "- O comandante vai até o portão e recebe a Divina, conduzindo-a até o Trono e, em seguida, faz a abertura com emissão e Canto próprio;",
            "- Assim que o Comandante termina a abertura, uma forte corrente magnética se manifestará nos Aparás, porém, sem incorporações. Caso haja pacientes na Seta, os Mestres Lua lá postados incorporarão seus Médicos de Cura, silenciosamente, SEM COMUNICAÇÃO. Os demais pares fazem o cruzamento das morsas (o doutrinador eleva as mãos e o Apará faz o cruzamento à frente, sem tocar nas Morsas).",
            "- Após três minutos de manifestação da corrente magnética, o Comadante agradece, vai até a Divina e faz o convite para a presença de Mãe Yemanjá.",
            "- Neste momento, os participantes começam a emitir o mantra de Mãe Yara (bem baixinho, para que o canto do 3º Sétimo possa ser ouvido), a Yuricy inicia o Canto do Terceiro Sétimo e a outra Yuricy começa a convidar os pacientes para se anodizarem e fazerem a reverência a Mãe Yemanjá.",
            "* - As Jaçanãs recolhem as Morsas com os Mestres Sol;",
            "- Depois dos pacientes, são convidados os dois pares de Mestres que estão na Seta. A seguir, a Yuricy vai até o portal do Aledá para conduzir os Mestres para a reverência. Estes vão se movimentando com respeito, e devem aguardar que um par volte, para entrar outro, sendo alternado um par do lado esquerdo e um do lado direito (ou vice versa), até passarem todos.",
            "- Depois dos Mestres, as Missionárias, primeiro as que estão em serviço, e depois as que estejam no fundo do Aledá, vão fazer sua reverência.",
            "- Terminado o Terceiro Sétimo, a Yuricy se anodiza e faz a reverência, seguida pelo Comandante e pelo Ariano e, em seguida, o Comandante agradece a presença de Mãe Yemanjá;",
            "- Todos vão sendo servidos do vinho e saem do Aledá, posicionando-se na rampa de saída, formando na seguinte ordem: o Comandante e o Ariano à frente, seguidos da Yuricy e da Divina. As demais Missionárias, após tomarem o vinho, colocam-se na mesma ordem da entrada, ficando os dois pares de Mestres que trabalharam na Seta, logo atrás;",
            "- Assim que as Samaritanas concluirem a parte do vinho, vão para a frente do cortejo, a Muruaicy abre o portão e inicia-se a jornada com a Corte à frente. Na mesma ordem que entraram vão saindo e a Muruaicy fecha o portão após a saída de todos, tomando seu lugar no cortejo;",
            "- O cortejo faz a mesma jornada pelo Templo, passando por Pai Seta Branca, circula a Mesa Evangélica, sobe no Aledá (No Aledá todos param, a Yuricy retira as Atacas da Divina e o Comandante retira-lhe o véu, entregando-o à Yuricy), o cortejo continua, terminando no Castelo dos Devas, onde o Comandante faz um breve agradecimento, informando que o trabalho está encerrado e que todos estão liberados.",
            "\n",


            // 4. OBSERVAÇÕES IMPORTANTES
            "4. OBSERVAÇÕES IMPORTANTES",
            "5.1. - Se houver um grande número de Mestres com desejo de participar da Cruz do Caminho, pode ser realizada outra, desde que o horário da segunda não ultrapasse as 21 horas. Caberá ao 1º Orixá do dia decidir se outrro Ritual será realizado ou não.",
            "5.2. - Caso haja pequeno número de pacientes, pode o Comandante deixa-los na Seta até que se conclua o Terceiro Sétimo, para que também eles possam se beneficiar com sua emanação.",
            "5.3. - A Recepção é responsável por verificar junto aos pacientes, se os mesmos foram recomendados pelas Entidades (nos Tronos), a passar neste ritual. Caso alguém revele iniciativa pessoal, esclarecer que só deverá passar onde foi recomendado.",

            "5.4. - Há interpretação de que o procedimento onde a Yuricy retira as Atacas e o Comandante retira o véu da Divina e entrega para a Yuricy é realizado ainda dentro da Cruz do Caminho (na Rampa, antes de sair), e há a interpretação de que este procedimento é feito sobre o Aledá da Pira, onde foram colocados na Divina.",
            "\n",
            "5.4.1. - NOSSA opinião é de que deve ser feito na Pira, sempre fizemos assim e também seria desconfortável este procedimento na rampa da Cruz do Caminho, ainda na fila para sair, no entanto, como existe duplicidade de interpretação, sugerimos que seja seguida a orientação emanada do Presidente do respectivo Templo do Amanhecer.",
            "5.5. - Também cabe ao Presidente do Templo estabelecer o número de pacientes que poderá entrar na Cruz do Caminho, isso porque este número dependerá do espaço físico disponível para os Pacientes na Cruz do Caminho.",
            "Prisioneiros anotam ao final: 500 bônus.",
            "\n\n",

            // RECOMENDAÇÕES FINAIS
            "* LEMBRETE:",
            "* - A Lei permite que este ritual seja realizado com a presença de uma única Jaçanã, mas o ideal é que se realize com DUAS Jaçanãs.",
            "* - O acervo citado no inicio da Lei (Bíblia do Jaguar - Evangelho do III Milênio na voz de Koatay 108) pode ser acessado no site do acervo - www.acervo.example - Busque por “Biblia”.",
            "ORIENTAÇÃO DO TRINO TRIADA TUMARÃ MESTRE ANTÔNIO PEREIRA SOBRE AS MORSAS:",
            "* - Uma observação sobre o momento em que o comandante pede o cruzamento das morsas:",
            "* - Como não há incorporação, é preciso ser feito esse cruzamento para que os Aparás se conservem bem, pois é feita uma ligação invertida do Apará com o Doutrinador, isto é, um contato da mão direita de um com a mão direita do outro, o mesmo acontecendo com as mãos esquerdas.",
            "* - Isso seria feito pelo cruzamento unicamente das morsas que estão com o Doutrinador, que passaria a ponta de sua mão direita para a esquerda, e vice-versa, continuando a manter a corrente normalmente.",
            "* - Porém, vendo que a maioria não fazia direito essa parte, Koatay 108 instruiu para que fosse feita a troca das mãos. A partir de então, o Doutrinador passou a ter que observar melhor: ou cruza a morsa ou troca as mãos.",
            "* - Se cruzar a morsa e trocar as mãos, ele está mantendo a corrente aberta, e causando mal-estar ao Apará.",
            "(Fonte: Acervo “OBSTUM - Observações Tumarã”)",
            "\n",
            " - Nesta Orientação às Ninfas Jaçanãs na Cruz do Caminho estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações em um que não existem no outro, NÃO SÃO CONFLITANTES ENTRE SI.",
            "- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo.example.",
        };

        /// <summary>
        /// Every body font is bold at 11 pt. Only the colour tells the line styles apart, and
        /// fVermelhoObservacao is red.
        /// </summary>
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        /// <summary>
        /// Default style for lines that start with neither "* -" nor "** -", such as "- As
        /// Samaritanas..." or "* LEMBRETE:", whose third character is "L", not "-". Also used for
        /// the missing-image placeholders in the header.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Chosen for lines whose first three characters are exactly "* -", so a line like "* - A
        /// posição das Jaçanãs..." prints in blue.
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// Chosen for lines beginning "** -"; that prefix fails the "* -" test because its second
        /// character is an asterisk, so the two tests never both match one line.
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Public entry point; it builds nothing itself and only supplies the default file name
        /// offered in the save dialog.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória da Jaçanã na Cruz do Caminho.pdf");
        }

        /// <summary>
        /// Shows the save dialog, generates the PDF at the chosen path and offers to open it.
        /// Generation errors and open errors are caught by separate try blocks, so a file that was
        /// written but could not be opened is reported as a warning, not as a failed generation.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog only after the whole flow, message boxes
            // included, has finished.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                // The filter follows the "description|pattern" pair format, so the dialog lists
                // only .pdf files.
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória da Jaçanã na Cruz do Caminho";

                // Cancelling or closing the dialog returns something other than OK, and the method
                // then ends without creating any file.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = sfd.FileName;
                    try
                    {
                        // Any existing file at this path is replaced, since CriarConteudoPDF opens
                        // it with FileMode.Create.
                        CriarConteudoPDF(caminhoArquivo);
                        
                        // Reached only when CriarConteudoPDF returned without throwing, so the
                        // success message means the document was closed and written.
                        DialogResult resultado = MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (resultado == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true makes the system open the PDF with its
                                // associated program; on .NET Core and later the default is false,
                                // and starting a bare file path without the shell fails.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (System.Exception ex)
                            {
                                // This catch sits inside the outer try, so an open failure ends
                                // here and does not reach the generation-error box below.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}", "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // ex.Message here is the text built by CriarConteudoPDF, which puts its
                        // own sentence in front of the original error message.
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // Método auxiliar para criar a tabela de 3 colunas (Seta/Título/Logo)
        private static PdfPTable CriarHeader(Document document)
        {
            // Three columns in one row: left image, title block, right image. Cells are added in
            // that order, and the row is complete after the third AddCell.
            PdfPTable tabelaHeader = new PdfPTable(3);
            // The table spans the full width between the 72-point side margins, about 451 points
            // on A4; the 15:70:15 widths below give roughly 68, 316 and 68 points.
            tabelaHeader.WidthPercentage = 100;
            // Define a largura das colunas: 15%, 70%, 15%
            tabelaHeader.SetWidths(new float[] { 15f, 70f, 15f });
            // This affects only cells created from DefaultCell; the three cells here are built as
            // PdfPCell objects, which do not take DefaultCell settings, so each sets NO_BORDER
            // itself.
            tabelaHeader.DefaultCell.Border = Rectangle.NO_BORDER; // Para que não haja bordas
            tabelaHeader.DefaultCell.Padding = 0;
            // Five points of space below the header, before the separator rule added by
            // CriarConteudoPDF.
            tabelaHeader.SpacingAfter = 5;

            // CÉLULA 1: Imagem Pai Seta Branca (Esquerda)
            PdfPCell celulaImagemEsquerda = new PdfPCell();
            celulaImagemEsquerda.Border = Rectangle.NO_BORDER;
            celulaImagemEsquerda.HorizontalAlignment = Element.ALIGN_LEFT;
            celulaImagemEsquerda.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio and fits the image inside an 80 × 80 point
                // box, so an image 400 by 200 units ends up 80 × 40 points.
                imgSeta.ScaleToFit(80, 80); // Tamanho da imagem
                celulaImagemEsquerda.AddElement(imgSeta);
            }
            else
            {
                // Reached only when no image element was added, so the cell still fills its column
                // and the title stays in the middle column.
                celulaImagemEsquerda.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            tabelaHeader.AddCell(celulaImagemEsquerda);

            // CÉLULA 2: Título do Relatório
            PdfPCell celulaTitulo = new PdfPCell();
            celulaTitulo.Border = Rectangle.NO_BORDER;
            celulaTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            celulaTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // TITULO_CHAVE contains three '\n' separators, so the split yields exactly four lines
            // and the indexes 0 to 3 below depend on that. Removing a break makes index 3 throw
            // IndexOutOfRangeException, and adding one leaves the extra line unprinted.
            string[] linhasTitulo = TITULO_CHAVE.Split('\n');
            Paragraph textoTitulo = new Paragraph();
            textoTitulo.Alignment = Element.ALIGN_CENTER;

            // Formatação das linhas do título
            textoTitulo.Add(new Phrase(linhasTitulo[0] + "\n", fontTitulo));
            // Each of the first three lines carries its own trailing line break so they stack; the
            // fourth has none because nothing follows it.
            textoTitulo.Add(new Phrase(linhasTitulo[1] + "\n", fontTitulo));
            textoTitulo.Add(new Phrase(linhasTitulo[2] + "\n", fontTitulo));
            // Underline and blue only style the text; no link annotation is attached, so the
            // address is not clickable in the PDF.
            Font fontAzul = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
            textoTitulo.Add(new Phrase(linhasTitulo[3], fontAzul)); // Endereço do site (Azul Sublinhado)

            // AddElement puts the cell in composite mode, where the paragraph's own centred
            // alignment governs the text rather than the cell's HorizontalAlignment.
            celulaTitulo.AddElement(textoTitulo);
            tabelaHeader.AddCell(celulaTitulo);

            // CÉLULA 3: Imagem LogoCadger (Direita)
            PdfPCell celulaImagemDireita = new PdfPCell();
            celulaImagemDireita.Border = Rectangle.NO_BORDER;
            celulaImagemDireita.HorizontalAlignment = Element.ALIGN_RIGHT;
            celulaImagemDireita.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgLogo = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgLogo.ScaleToFit(80, 80); // Tamanho da imagem
                celulaImagemDireita.AddElement(imgLogo);
            }
            else
            {
                celulaImagemDireita.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            tabelaHeader.AddCell(celulaImagemDireita);

            // Returned to CriarConteudoPDF, which adds it as the first element after
            // document.Open.
            return tabelaHeader;
        }

        /// <summary>
        /// iText calls OnOpenDocument once when the document opens, OnEndPage after each finished
        /// page, and OnCloseDocument once at close, so the fields set at open are ready for every
        /// footer.
        /// </summary>
        private class PdfPageEvents : PdfPageEventHelper
        {
            /// <summary>
            /// Drawn into every footer at the same spot. It stays empty while pages are written and
            /// receives the total only in OnCloseDocument, so the number appears on all pages at
            /// once.
            /// </summary>
            private PdfTemplate totalPagesTemplate;
            private BaseFont baseFont;
            /// <summary>
            /// When true, physical page 1 gets no footer and each later page shows its number minus
            /// one; physical page 3 prints "Página 2".
            /// </summary>
            public bool CoverAdded { get; set; } = false;

            /// <summary>
            /// Direct content of the writer, captured at open and reused for every page; it draws
            /// outside the margins as well as inside them.
            /// </summary>
            private PdfContentByte cb;
            private const float FOOTER_FONT_SIZE = 9f;
            /// <summary>
            /// When left empty, the blue segment has zero width and ", em " follows "Gerado por "
            /// directly.
            /// </summary>
            public string UsuarioLogadoNome { get; set; } = "";

            public override void OnOpenDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                cb = writer.DirectContent;
                // A 100 × 50 point canvas, ample for a page total several digits long at 9 points.
                totalPagesTemplate = cb.CreateTemplate(100, 50);
                // CP1252 encodes accented Latin letters such as the "á" in "Página"; NOT_EMBEDDED
                // relies on the viewer's built-in Helvetica Oblique, one of the standard PDF
                // fonts.
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            }

            public override void OnEndPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                // During OnEndPage this is the number of the page just finished, counting from 1.
                int physicalPage = writer.PageNumber;
                // Returning early leaves the cover page with no rule, footer text or page number.
                if (CoverAdded && physicalPage == 1) return;

                // With a cover, physical page 2 shows as 1; without one the numbers are unchanged.
                int displayPageNumber = CoverAdded ? physicalPage - 1 : physicalPage;

                // NOVA POSIÇÃO: MAIS PRÓXIMA DA BORDA
                float footerY = document.BottomMargin - 20;
                // With the 72-point bottom margin, footerY above is 72 − 20 = 52 points from the
                // bottom edge, below the body text; document.Right is 595 − 72 = 523 points on A4.
                float pageRightEdge = document.Right;

                cb.SetLineWidth(0.5f);
                // A gray stroke of 0.7 gives a light rule; 0 would be black and 1 white.
                cb.SetGrayStroke(0.7f);
                // The rule sits 12 points above the footer baseline, at 64 points, and runs from
                // margin to margin, 72 to 523 on A4.
                cb.MoveTo(document.LeftMargin, footerY + 12); // Ajustado para a nova linha
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12);
                cb.Stroke();

                // TEXTO 1: CadGer Local (Agora PRETO / DARK_GRAY)
                String leftText1 = "CadGer Local - Gerado por ";
                String leftText2 = UsuarioLogadoNome;
                String leftText3 = ", em ";
                // Evaluated for each page from the local clock; in a custom format the '/' is
                // replaced by the current culture's date separator.
                String leftText4 = DateTime.Now.ToString("dd/MM/yyyy");

                // The four left segments are drawn one after another from this x position, each
                // advanced by the previous segment's measured width, so the colours change without
                // gaps or overlap.
                float currentX = document.LeftMargin;

                // Escreve o texto fixo (PRETO, sem sublinhado)
                cb.BeginText();
                // Font, size and colour are set again in each text block; colour is graphics state
                // and would otherwise carry over from the previous segment.
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY); // PRETO
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(leftText1);
                cb.EndText();
                // GetWidthPoint measures the string in the same oblique Helvetica at 9 points used
                // to draw it, so the next segment starts exactly where this one ends.
                currentX += baseFont.GetWidthPoint(leftText1, FOOTER_FONT_SIZE);


                // Escreve o nome do Usuário (AZUL)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Apart from the date, the user name is the only segment drawn in blue.
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(leftText2);
                cb.EndText();
                currentX += baseFont.GetWidthPoint(leftText2, FOOTER_FONT_SIZE);


                // Escreve o resto do texto (PRETO)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(leftText3);
                cb.EndText();
                // No width is added after the date because nothing is drawn to its right on the
                // left side.
                currentX += baseFont.GetWidthPoint(leftText3, FOOTER_FONT_SIZE);


                // Escreve a data (AZUL)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerY);
                cb.ShowText(leftText4);
                cb.EndText();
                // --- FIM DO NOVO TEXTO ESQUERDO ---

                // TEXTO DE PÁGINA (DIREITA)
                string pageNumberText1 = "Página " + displayPageNumber.ToString() + " de ";
                float pageNumberTextWidth = baseFont.GetWidthPoint(pageNumberText1, FOOTER_FONT_SIZE);
                // A fixed 40-point slot is reserved at the right edge for the total, whose width
                // is unknown until close. On A4, if "Página 3 de " measures 50 points, it starts
                // at 523 − 50 − 40 = 433 and ends at 483.
                float TOTAL_PAGE_NUMBER_SPACE = 40;

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(pageRightEdge - pageNumberTextWidth - TOTAL_PAGE_NUMBER_SPACE, footerY);
                cb.ShowText(pageNumberText1);
                cb.EndText();

                // The template is placed 2 points after the end of "de ", at 485 on A4, so the
                // total appears right after that text.
                cb.AddTemplate(totalPagesTemplate, pageRightEdge - TOTAL_PAGE_NUMBER_SPACE + 2, footerY);
            }

            /// <summary>
            /// Runs once when document.Close is called, after the last OnEndPage, and writes the
            /// total into the shared template, which updates every footer that placed it.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                // O Total de Páginas é a última página do documento, excluindo a capa se houver
                int totalPages = writer.PageNumber - 1 - (CoverAdded ? 1 : 0);
                // Here writer.PageNumber is one past the last page. Three body pages give 4 − 1 =
                // 3, and with a cover, four physical pages give 5 − 1 − 1 = 3. The floor of 1
                // keeps "de 0" from appearing.
                if (totalPages < 1) totalPages = 1;

                totalPagesTemplate.BeginText();
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Text starts at the template's own origin, which OnEndPage placed on the footer
                // baseline, so the total lines up with "de ".
                totalPagesTemplate.SetTextMatrix(0, 0);
                totalPagesTemplate.ShowText(totalPages.ToString());
                totalPagesTemplate.EndText();
            }
        }


        /// <summary>
        /// Builds the whole document at the given path. The events must be attached before
        /// document.Open, because OnOpenDocument creates the template, content byte and font that
        /// OnEndPage uses; content can be added only after Open.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // IMPORTANTE: Definir margens: 72 Esquerda, 72 Direita, 40 Superior, 72 Inferior.
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4, 72, 72, 40, 72);

            // Side and bottom margins of 72 points, one inch, leave room for the footer at 52
            // points; the 40-point top margin keeps the header close to the page top.
            try
            {
                // FileMode.Create truncates an existing file or creates a new one; the stream is
                // disposed when the block ends.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    PdfPageEvents events = new PdfPageEvents();
                    // The name is read once per generation and copied into the event object, so
                    // every footer in this PDF shows the same name.
                    events.UsuarioLogadoNome = UsuarioLogado.Nome; // <- Linha que pega o nome real
                    writer.PageEvent = events;

                    // Opening the document triggers OnOpenDocument on the attached events.
                    document.Open();

                    // 1. CABEÇALHO/TÍTULO FIXO (4 linhas)
                    document.Add(CriarHeader(document));

                    // Linha separadora
                    Paragraph separador = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // The rule above is 1 point thick, spans 100% of the width and is shifted 1
                    // point down by the -1 offset; SpacingAfter adds 5 points before the blank
                    // paragraph that follows.
                    separador.SpacingAfter = 5;
                    document.Add(separador);

                    // Reinicia o espaçamento para o texto principal
                    document.Add(new Paragraph(" ")); // Linha em branco para separar o título do conteúdo

                    // 2. CONTEÚDO PRINCIPAL
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        // Each string of TEXTO_CHAVE becomes one paragraph. Strings that are only
                        // "\n" or "\n\n" still get leading and the 10-point spacing, so they add
                        // blank vertical space.
                        Font fonteAtual = fNormal;
                        // With these ASCII prefixes, the culture-sensitive StartsWith matches the
                        // literal characters.
                        if (linha.StartsWith("* -"))
                        {
                            fonteAtual = fAzulObservacao;
                        }
                        // This test runs after the blue one and would override it, but a line
                        // starting "** -" fails the "* -" test anyway, so the order does not
                        // change the result.
                        if (linha.StartsWith("** -"))
                        {
                            fonteAtual = fVermelhoObservacao;
                        }

                        

                        // linha normal (paragrafo)
                        AdicionarParagrafo(document, linha, fonteAtual);


                    }

                    // Linha separadora final
                    Paragraph finalLineParagraph = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Closing rule 10 points below the last text line.
                    finalLineParagraph.SpacingBefore = 10;
                    document.Add(finalLineParagraph);

                    // Close runs the last OnEndPage and then OnCloseDocument, which fills in the
                    // page total shown in every footer.
                    document.Close();
                    writer.Close();
                }
            }
            catch (System.Exception ex)
            {
                // The new exception's message is this Portuguese prefix plus ex.Message, and
                // SalvarEPromptAbrir displays it as is.
                throw new System.Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        // Versão para aplicar formatação completa e múltiplas linhas (para o conteúdo)
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, iTextSharp.text.Font fonte)
        {
            // One font covers the whole string; the caller decides the colour per line.
            Paragraph paragrafo = new Paragraph(texto, fonte);
            // Adds 10 points below each paragraph. With SetLeading(0, 1.5) below, line height is
            // 1.5 × 11 = 16.5 points for the body fonts.
            paragrafo.SpacingAfter = 10;

            // Espaçamento 1,5 / Justificado
            paragrafo.SetLeading(0f, 1.5f);
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;

            // Adiciona a margem de 36 pontos (1.27 cm) na primeira linha para o recuo
            paragrafo.FirstLineIndent = 36f;

            // Adds to the current page. Text longer than the remaining space flows onto new pages,
            // and each finished page triggers OnEndPage for its footer.
            document.Add(paragrafo);
        }

        
    }
}
