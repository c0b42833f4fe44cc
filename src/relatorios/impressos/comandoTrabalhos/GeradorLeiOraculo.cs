/*
 * Builds a fixed-content A4 PDF of the oracle work rules from a Windows Forms app, then lets the
 * user save it and open it. GerarEImprimir passes a default file name to SalvarEPromptAbrir. That
 * method asks for a path, calls CriarConteudoPDF and then offers to open the result.
 * CriarConteudoPDF registers a RodapeEvent before opening the document, adds the CriarHeader table
 * once on the first page, and walks TEXTO_COMANDO. For each line it picks a font from a small
 * observation/reminder state and hands the line to AdicionarParagrafo. Both page-event classes
 * draw footers per page and write the page total into a shared template only when the document
 * closes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios.impressos.comandoTrabalhos
{
    public class GeradorLeiOraculo
    {
        /// <summary>
        /// Absolute image paths read by CriarHeader on every call; if a file is missing or cannot
        /// be loaded, the header cell shows placeholder text instead of failing.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";
        /// <summary>
        /// CriarHeader splits this on '\n': the first line gets fontTitulo, the second
        /// fontSubtituloHeader, and the third fontLink.
        /// </summary>
        private const string TITULO_CHAVE = "LEI DO TRABALHO DE ORÁCULO DE SIMIROMBA\n(FONTE: LIVRO DE LEIS E CHAVES RITUALÍSTICAS)\nwww.portal-leis.example";

        /// <summary>
        /// Each entry becomes one paragraph, in array order; the font of a line depends on the
        /// headings before it, so reordering entries changes which lines print bold or red.
        /// </summary>
        private static readonly string[] TEXTO_COMANDO = new string[]
        {
            "1. COMANDO:",
            "O Comando do Oráculo será exercido por Mestres Adjuntos (Centurião Adjuração no mínimo Rama 2000, com Ministro)",
            "2. CORTE:",
            "2.1. - Duas (2) Ninfas Samaritanas",
            "2.2. - Uma (1) Ninfa Yuricy Sol",
            "2.3. - Duas (2) Ninfas Muruaicys",
            "2.4. - Duas (2) Ninfas Dharmo-Oxinto",
            "2.5. - Duas (2) Ninfas Franciscanas",
            "2.6. - Um (1) Mestre Comandante - Acompanhado de uma Ninfa Lua",
            "2.7. - Dois (2) Mestres Ajanãs (no mínimo) acompanhados de Ninfas Sol",
            "2.8. - Outras Ninfas que não pertençam às Falanges Missionárias acima (Opcional)",
            "OBSERVAÇÕES:",
            "Para este Trabalho, a Corte acima deve ser escalada previamente.",
            "O posicionamento das Ninfas Missionárias na Corte será de acordo com a Chamada Oficial das Falanges Missionárias.",
            "3. HORÁRIO:",
            "O Oráculo deve ser aberto entre 18h00Min e 19h00Min (Entre seis horas da tarde e sete horas da noite).",
            "OBSERVAÇÃO:",
            "Se não for possível a abertura entre seis horas da tarde e sete horas da noite, mas a escala tenha sido feita e o motivo do atraso esteja se resolvendo, o Comandante poderá abrir o portão, fazer sua Emissão e ficar de Honra e Guarda, com o portão aberto, até ser possível a abertura do Ritual.",
            "4. RITUAL:",
            "A Corte sairá do Castelo do Silêncio, entrando na Parte Evangélica, passando pelo Aledá, depois pelo Pai Seta Branca, até a entrada do Oráculo.",
            "4.1. Primeiro Passo:",
            "Chegando de frente ao Oráculo, as duas Ninfas Muruaicys abrem o portão. Uma Muruaicy permanece do lado de fora, enquanto a outra Muruaicy passa pelo Portão e, do lado de dentro, de frente para as escadas da Cabine do Pai Seta Branca, faz sua Emissão. Assim que a Muruaicy termina sua Emissão, a outra Muruaicy também entra no Oráculo e ambas se posicionam à direita da Cabine do Pai Seta Branca.",
            "Assim que as duas se posicionam à direita da Cabine, os demais integrantes do trabalho entram no Oráculo, na seguinte ordem: O Comandante e a Ninfa Lua que o acompanha, as Ninfas Samaritanas, a Ninfa Yuricy e os dois Mestres Ajanãs acompanhados com suas Ninfas Sol. Após eles, as demais Ninfas e Mestres que estiverem compondo a Corte.",
            "OBSERVAÇÕES:",
            "1 - As Ninfas Muruaicys serão responsáveis pela abertura e fechamento do Portão",
            "2 - Não havendo nenhuma Ninfa Muruaicy no Ritual, o portão será controlado por uma Ninfa Sol de qualquer outra Falange Missionária ou Ninfa Sol 'Juremá'.",
            "4.2. Segundo Passo:",
            "Assim que todos estiverem dentro do Oráculo, as Samaritanas se servem do Vinho e em seguida servem as Muruaicys (que devem subir os degraus acompanhadas pelo Comandante).",
            "O Comandante faz sua Emissão, toma o vinho e retorna com as Muruaicys ao seu posto.",
            "OBSERVAÇÃO:",
            "Se houver mais algum Mestre Sol ou Ninfas, pertencentes ou não a outras Falanges Missionárias presentes na Corte e, que não irão participar diretamente do Ritual (se forem permanecer no Oráculo) deverão, também, serem servidos do vinho, logo após o Comandante.",
            "4.3. Terceiro Passo:",
            "Uma Ninfa Sol Yuricy e uma Samaritana sobem a rampa, voltando-se de frente para o Portão fazem uma reverência e, novamente se voltam de frente para a cabine, simultaneamente abrem o véu, observando se tudo está em ordem, em seguida voltam-se novamente de frente para o Portão e Emitem seus Cantos, primeiro a Samaritana e, em seguida, a Yuricy.",
            "4.4. Quarto Passo:",
            "Terminados os Cantos, a Samaritana serve o vinho à Yuricy, pedindo à outra Samaritana que conduza o Comandante e a Ninfa Sol até sua presença para fazer a cultura da Ninfa Sol que acompanha o Mestre Ajanã.",
            "O Comandante sobe a rampa conduzido pela Samaritana, paralelo à Ninfa Sol.",
            "De frente para a Cabine, a Ninfa Sol toma o vinho e faz sua Emissão. Assim que a Ninfa Sol termina de fazer sua Emissão, o Comandante e a Ninfa Sol descem.",
            "4.5. Quinto Passo:",
            "A Ninfa Sol e o Ajanã sobem a rampa e a Samaritana serve o vinho ao Ajanã, que é encaminhado para o interior da cabine (pela frente), enquanto o Comandante encaminha a Ninfa Sol para a lateral esquerda da cabine (visão de quem está entrando no Oráculo) da Cabine, para que se proceda o convite para a presença do Pai Seta Branca.",
            "OBSERVAÇÕES:",
            "1 - Ao entrar ou sair do Oráculo devemos emitir a Chave:",
            "A MINHA MISSÃO É O MEU SACERDÓCIO. JESUS ESTÁ COMIGO!",
            "2 - Antes de beber o Vinho, devemos elevar a taça à altura dos nossos olhos e emitir a Chave:",
            "OH JESUS!",
            "ESTE É O TEU SANGUE, QUE JAMAIS DEIXARÁ DE CORRER EM TODO O MEU SER!",
            "NINGUÉM, JAMAIS, PODERÁ CONTAMINAR-SE POR MIM!",
            "3 - O Ajanã poderá permanecer incorporado pelo período de trinta minutos.",
            "Em casos excepcionais, o Pai Seta branca, manifestado no Ajanã, tem a possibilidade de se comunicar com a Ninfa Sol que o acompanha, seja para proporcionar-lhe uma mensagem ou para informar que é necessário desincorporar antes da hora marcada.",
            "4.6. Sexto Passo:",
            "Terminado o tempo de incorporação - trinta minutos - o Comandante pede a uma Ninfa (que não seja Samaritana), que o acompanhe e, de frente para a Cabine, ambos emitem juntos:",
            "A MINHA MISSÃO É O MEU SACERDÓCIO. JESUS ESTÁ COMIGO!",
            "O Comandante se dirige ao Pai Seta Branca e, em voz baixa, diz:",
            "MEU PAI, ESTÁ NA HORA DE DESINCORPORAR O APARELHO, O SENHOR ESTÁ DE ACORDO?",
            "Desincorporado, o Mestre Ajanã se levanta e faz a seguinte prece:",
            "OH JESUS!",
            "GRAÇAS A TÍ, JESUS QUERIDO, ME FOI DADA ESTA FELIZ OPORTUNIDADE DE RECEBER EM TODO O MEU SER, ESTA DIVINA LUZ, QUE FOI MEU PAI SETA BRANCA, O SIMIROMBA DE DEUS!",
            "OH JESUS!",
            "ME FAZ INSTRUMENTO DE TUA PAZ.",
            "QUE AS FORÇAS SE DESLOQUEM EM FAVOR E, PARA QUE EU POSSA PARTIR SEM RECEIO, ILUMINA MEUS OLHOS, MINHA BOCA E MEUS OUVIDOS COM BARRA ZERO, BARRA ZERO BARRA, XIS BARRA BARRA, EM TEU SANTO NOME, A TI, JESUS QUERIDO!",
            "SALVE DEUS!",
            "Em seguida, o Comandante vai buscar a Ninfa Sol na lateral esquerda da Cabine, conduzindo-a para a frente da Cabine onde, ao receber o Mestre Ajanã, o acompanha até a Ânfora para que a Samaritana o sirva da água.",
            "OBSERVAÇÕES:",
            "1 - Para cada trabalho serão escalados dois Mestres Ajanãs, os quais vão se revezando nas incorporações. Caso outro(s) Mestre(s) Ajanãs (não escalados) se apresentem voluntariamente, o Comandante poderá integra-lo(s) ao Ritual, desde que disponham das condições necessárias.",
            "2 - Depois do Oráculo ser aberto, os Mestres poderão sair por alguns instantes, tantas vezes quantas forem necessárias.",
            "3 - No decorrer do Trabalho, somente poderão entrar um máximo de dez pacientes, lembrando que, para que os pacientes possam entrar no Oráculo precissam ser conduzidos pelas Ninfas Franciscanas e/ou Dharmo-Oxinto.",
            "4 - Se não houver Ninfas Franciscanas e/ou Dharmo-Oxinto no Ritual, os pacientes NÃO devem entrar no Oráculo, permanecendo nos bancos do lado de fora.",
            "5 - As Ninfas Franciscanas e/ou Dharmo-Oxinto deverão conduzir os pacientes até a presença do Pai Seta Branca (frente da Cabine), onde fazem uma reverência e, em seguida, são conduzidos novamente para os bancos do lado de fora do Oráculo.",
            "6 - Sob a guarda das Ninfas Franciscanas, os pacientes (nos bancos de fora do Oráculo) aguardarão as Ninfas Dharmo-Oxinto para servi-los do Vinho, em seguida liberando-os.",
            "4.7. Sétimo Passo - ENCERRAMENTO:",
            "O Comandante se dirige até a frente da Cabine e, entre as Ninfas Samaritanas e Yuricy, volta-se de frente para o Portão e faz o seguinte canto:",
            "JESUS!",
            "ESTAMOS REUNIDOS EM TEU SANTO NOME, BENDIZENDO OS MOMENTOS FELIZES QUE AQUI TIVEMOS, NA LUMINOSA HARMONIA DO SIMIROMBA DE DEUS, MEU PAI SETA BRANCA, NOS DANDO A MAIS PERFEITA LUZ.",
            "JESUS!",
            "QUE TODO ESTE ACERVO DE ENERGIA SEJA LEVADO, AOS MUNDOS NECESSITADOS DA CURA DESOBSSESSIVA DO CAVALEIRO DA LANÇA VERMELHA, DA CURA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS E, COM BARRA ZERO, BARRA ZERO BARRA, XIZ BARRA BARRA, EM TI JESUS QUERIDO.",
            "SALVE DEUS!",
            "LEMBRETE:",
            "1 - A Ninfa Sol Yuricy é a Guardiã.",
            "2 - Quando o Comandante fizer o Canto do Encerramento, todos se retiram do Oráculo, o trabalho está encerrado.",
            "3 - Os dias específicos para o funcionamento do Oráculo de Simiromba são os dias de Trabalho Oficial (Quartas, Sábados e Domingos), porém, excepcionalmente poderá ser aberto em um dia de Retiro, desde que ofereça as condições necessárias.",
            "4 - É recomendado que o Comandante encerrer o Ritual antes de meia noite."
        };

        /// <summary>
        /// Header-only fonts: the 14 pt bold title line, the 11 pt subtitle line and the underlined
        /// blue 14 pt link line.
        /// </summary>
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        private static readonly Font fontSubtituloHeader = FontFactory.GetFont("Helvetica", 11, BaseColor.BLACK);
        private static readonly Font fontLink = FontFactory.GetFont("Helvetica-Bold", 14, Font.UNDERLINE, BaseColor.BLUE);

        // Fontes para o corpo do texto
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.NORMAL, BaseColor.BLACK);
        /// <summary>
        /// Bold underlined 11 pt, used for section headings and for the OBSERVAÇÕES:/LEMBRETE:
        /// headings themselves.
        /// </summary>
        private static readonly Font fSubtitulo = FontFactory.GetFont("Helvetica", 11, Font.BOLD | Font.UNDERLINE, BaseColor.BLACK);
        /// <summary>
        /// 9 pt font handed to HeaderFooterEvent for its page label; RodapeEvent uses its own
        /// BaseFont instead.
        /// </summary>
        private static readonly Font fRodape = FontFactory.GetFont("Helvetica", 9, BaseColor.BLACK);
        /// <summary>
        /// Bold black, applied to every line after an OBSERVAÇÕES: heading until the state is
        /// reset.
        /// </summary>
        private static readonly Font fObs = FontFactory.GetFont("Helvetica-Bold", 11, BaseColor.BLACK);
        /// <summary>
        /// Bold red, applied to every line after LEMBRETE:; no later heading resets it, so it runs
        /// to the end of the text.
        /// </summary>
        private static readonly Font fLembrete = FontFactory.GetFont("Helvetica-Bold", 11, BaseColor.RED);

        /// <summary>
        /// Membership test is exact on the trimmed line (ordinal, ignoring case), not a prefix
        /// match, so "4.1. Primeiro Passo:" is not a heading here and prints in fNormal. The set
        /// drives both font choice in CriarConteudoPDF and indentation in AdicionarParagrafo.
        /// </summary>
        private static readonly HashSet<string> Subtitulos = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "1. COMANDO:",
            "2. CORTE:",
            "3. HORÁRIO:",
            "4. RITUAL:",
            "OBSERVAÇÕES:",
            "OBSERVAÇÃO:"
        };

        /// <summary>
        /// Public entry point; it returns nothing and reports every outcome through dialogs.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Lei do Trabalho de Oráculo de Simiromba.pdf");
        }

        /// <summary>
        /// Shows the save dialog and generates the PDF at the chosen path. It then offers to open
        /// the file, turning any exception into a message box rather than letting it propagate.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.FileName = nomeArquivoPadrao;
                saveDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveDialog.Title = "Salvar Lei do Oráculo de Simiromba";

                // A cancelled dialog skips everything, so no file is created.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = saveDialog.FileName;

                    try
                    {
                        // Any failure here, including the wrapped exception thrown by
                        // CriarConteudoPDF, lands in the outer catch and the open prompt is not
                        // shown.
                        CriarConteudoPDF(caminhoCompleto);

                        DialogResult resultado = MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                                                                "Geração Concluída",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question);

                        if (resultado == DialogResult.Yes)
                        {
                            // Separate try so that a failure to open the file, for example with no
                            // PDF viewer associated, only warns, and is not reported as a
                            // generation error.
                            try
                            {
                                ProcessStartInfo startInfo = new ProcessStartInfo(caminhoCompleto);
                                // Shell execution is what lets a .pdf path open in its associated
                                // application instead of being started as an executable.
                                startInfo.UseShellExecute = true;
                                Process.Start(startInfo);
                            }
                            catch (Exception exAbrir)
                            {
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {exAbrir.Message}",
                                                "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ex.Message here already carries the "Falha ao gerar o conteúdo PDF"
                        // prefix added in CriarConteudoPDF.
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Page event that redraws the header on every page after the first and writes a "Página N
        /// de T" label at the bottom right. N is the physical page minus one, so physical page 2
        /// shows "Página 1 de ". T comes from a template filled at close.
        /// </summary>
        private class HeaderFooterEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Created in OnOpenDocument and placed on each page before it has content; text is
            /// written into it only in OnCloseDocument, so every page shows the final total.
            /// </summary>
            private PdfTemplate total;
            private readonly Font _rodapeFont;
            /// <summary>
            /// Vertical space the header needs: its measured height at 500 points plus 10, or 50 if
            /// building the header throws. For example, an 80-point header reserves 90.
            /// </summary>
            public float HeaderReserveHeight { get; private set; }
            /// <summary>
            /// Builds a throwaway header table at the fixed 500-point width only to measure it;
            /// images are loaded here once more, on top of each later page's build.
            /// </summary>
            public HeaderFooterEvent(Font rodapeFont)
            {
                this._rodapeFont = rodapeFont;

                try
                {
                    // Criar o header na mesma largura usada durante a escrita (500f) e medir sua altura real.
                    PdfPTable testTable = CriarHeader();
                    testTable.TotalWidth = 500f;
                    testTable.CalculateHeights();
                    // Adiciona um pequeno espaçamento extra para definir o espaço reservado
                    this.HeaderReserveHeight = testTable.TotalHeight + 10f;
                }
                catch
                {
                    // fallback conservador em caso de problemas na criação da imagem
                    this.HeaderReserveHeight = 50f;
                }
            }
            /// <summary>
            /// Runs when the document opens, so the event must be attached to the writer before
            /// Document.Open or the template is still null when OnEndPage uses it.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // The 30x16-point box bounds the total number; a total wider than 30 points at the
                // footer size would be clipped.
                total = writer.DirectContent.CreateTemplate(30, 16);
            }

            /// <summary>
            /// Runs as each page is finished; because header and footer go to DirectContent at
            /// absolute positions, they do not consume flowing-text space.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // Apenas páginas >1 terão o header
                if (writer.PageNumber > 1)
                {
                    PdfPTable header = CriarHeader();
                    // Stretches the header to the usable width, replacing the 500 from
                    // CriarHeader; on A4 with 20 mm side margins this is about 595.3 - 2 x 56.7 =
                    // 481.9 points.
                    header.TotalWidth = document.PageSize.Width - document.LeftMargin - document.RightMargin;
                    // Sobe o header metade da sua altura acima da margem superior
                    float yHeader = document.PageSize.Height - document.TopMargin + (header.TotalHeight / 2f);
                    header.WriteSelectedRows(0, -1, document.LeftMargin, yHeader, writer.DirectContent);

                    // The label is right-aligned to end at the right margin, 15 points below the
                    // bottom margin, and the total template starts 2 points past that margin.
                    float x = document.PageSize.Width - document.RightMargin;
                    float y = document.BottomMargin - 15f;
                    string textoFixo = $"Página {writer.PageNumber - 1} de ";
                    ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_RIGHT, new Phrase(textoFixo, _rodapeFont), x, y, 0);
                    writer.DirectContent.AddTemplate(total, x + 2, y);
                }
            }

            /// <summary>
            /// Fills the shared template once, in the same font and size as the fixed text, so the
            /// number matches the label drawn on each page.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                total.BeginText();
                total.SetFontAndSize(_rodapeFont.BaseFont, _rodapeFont.Size);
                total.ShowText((writer.PageNumber - 1).ToString());
                total.EndText();
            }
        }

        /// <summary>
        /// Footer page event that draws a thin divider and a left-aligned "Gerado por &lt;user&gt;
        /// em &lt;date/time&gt;" line in alternating gray and blue styles. It also draws a
        /// right-side "Página N de " label followed by a total template filled at close.
        /// </summary>
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Shared by every page and written once in OnCloseDocument, the same deferred-total
            /// approach as HeaderFooterEvent.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            private const float FONT_SIZE = 9f;
            /// <summary>
            /// When true, physical page 1 gets no footer and every later page and the total are
            /// shifted down by one, so physical page 2 is labelled 1.
            /// </summary>
            public bool CoverAdded { get; set; } = false; // flag para indicar se capa usa páginas articuladas

            /// <summary>
            /// Empty or whitespace-only values print as "Usuário" instead.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";

            // Cores no estilo solicitado (cinza comum e azul para links / destaque)
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100); // #646464
            private readonly BaseColor corAzul = BaseColor.BLUE; // azul padrão tipo rodapé de e-mail

            /// <summary>
            /// Must run before the first OnEndPage because both fonts and the template are created
            /// here; registering the event before Document.Open guarantees that.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // Usa Helvetica para aparência moderna sans-serif
                baseFontNormal = BaseFont.CreateFont("Helvetica", BaseFont.CP1252, false);
                // Built-in Helvetica faces with CP1252 encoding, which covers accented letters
                // such as the "á" in "Página"; passing false leaves the fonts unembedded.
                baseFontItalic = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, false);
                // The template is placed 38 points left of the right margin, so totals longer than
                // that reach into the right margin area.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int numeroPaginaAtual = writer.PageNumber;
                // pular rodapé na primeira página se estiver usando capa no estilo livro
                if (CoverAdded && numeroPaginaAtual == 1) return;
                // Se a capa estiver pareada como articulada (página em branco + capa), o número da página principal deve ser número físico - 1
                int numeroPaginaDocumento = (CoverAdded) ? numeroPaginaAtual - 1 : numeroPaginaAtual;

                PdfContentByte cb = writer.DirectContent;
                // With the 15 mm bottom margin (about 42.5 points), the text baseline sits at 22.5
                // and the divider 12 points higher at 34.5.
                float yBase = document.BottomMargin - 20f; // posição vertical base

                // ====== Linha divisória ======
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f); // cinza claro
                cb.MoveTo(document.LeftMargin, yBase + 12f);
                cb.LineTo(document.PageSize.Width - document.RightMargin, yBase + 12f);
                cb.Stroke();

                // ====== Texto de rodapé à esquerda ======
                string parte1 = "Gerado por ";
                string parte2 = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string parte3 = " em ";
                // The timestamp is read per page, so pages finished on either side of a minute
                // boundary show different times.
                string parte4 = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float xLeft = document.LeftMargin;
                float y = yBase;

                // parte1 (normal)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xLeft, y);
                cb.ShowText(parte1);
                cb.EndText();
                // Each segment advances xLeft by its width measured in the font it was drawn with,
                // so the four parts sit end to end; changing one part's font also requires
                // measuring it with that font.
                xLeft += baseFontNormal.GetWidthPoint(parte1, FONT_SIZE);

                // parte2 (nome em itálico azul)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xLeft, y);
                cb.ShowText(parte2);
                cb.EndText();
                xLeft += baseFontItalic.GetWidthPoint(parte2, FONT_SIZE);

                // parte3 (normal)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xLeft, y);
                cb.ShowText(parte3);
                cb.EndText();
                xLeft += baseFontNormal.GetWidthPoint(parte3, FONT_SIZE);

                // parte4 (data/hora em azul itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(xLeft, y);
                cb.ShowText(parte4);
                // The last segment needs no advance, since nothing else is drawn on the left after
                // it.
                cb.EndText();

                // ====== "Página X de " à direita com template final ======
                string textoPaginaFixo = "Página " + numeroPaginaDocumento + " de ";
                float textoWidth = baseFontNormal.GetWidthPoint(textoPaginaFixo, FONT_SIZE);
                // The label ends 40 points before the right margin edge and the template starts 2
                // points after that. On A4 the right edge is about 538.6, so a 45-point label
                // starts at 453.6 and the total at 500.6.
                const float reservaTotalX = 40f; // mesma largura da reserva do template
                float xDireita = document.PageSize.Width - document.RightMargin;

                // Escreve a parte fixa ("Página N de ") cinza estilo secundário
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(xDireita - textoWidth - reservaTotalX, y);
                cb.ShowText(textoPaginaFixo);
                cb.EndText();

                // Template final com total — posicionado após o texto fixo
                cb.AddTemplate(templateTotal, xDireita - reservaTotalX + 2, y);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // calcula página documental considerando capa articulada
                int totalPaginas = writer.PageNumber - 1; // paginações inclusas (inclui capa se adicionada); ao fechar, PageNumber já aponta para a página seguinte à última
                int totalDocumento = (CoverAdded) ? totalPaginas - 1 : totalPaginas; // no estilo articulado a página da capa física não é contada na paginação do documento
                // Clamped so a cover-only document still shows at least 1.
                if (totalDocumento < 1) totalDocumento = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // The origin of the template is where AddTemplate put it, on the same baseline as
                // the label, so the number lines up with "Página N de ".
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(totalDocumento.ToString());
                templateTotal.EndText();
            }
        }

        /// <summary>
        /// Monta o cabeçalho visual (tabela com imagens + título).
        /// Centralizado para evitar duplicação.
        /// </summary>
        private static PdfPTable CriarHeader()
        {
            // Three columns at a locked 500-point width split 15:70:15, giving 75, 350 and 75
            // points for the arrow image, title and logo.
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.TotalWidth = 500f; // fixar para cálculo uniforme mesmo se pageSize altere
            headerTable.LockedWidth = true;
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            headerTable.DefaultCell.Border = PdfPCell.NO_BORDER;
            headerTable.DefaultCell.Padding = 0f;
            headerTable.SpacingAfter = 0f;

            // According to iTextSharp's contract, TotalWidth must be greater than zero
            if (headerTable.TotalWidth <= 0)
            {
                headerTable.TotalWidth = 500f;
                headerTable.LockedWidth = true;
            }

            // Célula 1 (Seta)
            PdfPCell cellImgSeta = new PdfPCell();
            cellImgSeta.Border = PdfPCell.NO_BORDER;
            cellImgSeta.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cellImgSeta.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;

            // The cell is added whether or not the image loads, so the row always gets its three
            // cells and the table completes.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                try
                {
                    iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                    // ScaleToFit keeps the aspect ratio and caps both sides at 72 points, which
                    // fits inside the 75-point side column.
                    imgSeta.ScaleToFit(72f, 72f);
                    cellImgSeta.AddElement(imgSeta);
                }
                catch
                {
                    cellImgSeta.Phrase = new Phrase("Erro Img Seta", fNormal);
                }
            }
            else
            {
                cellImgSeta.Phrase = new Phrase("Sem Img Seta", fNormal);
            }

            headerTable.AddCell(cellImgSeta);

            // Célula 2 (Título)
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = PdfPCell.NO_BORDER;
            cellTitulo.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;

            // With the current three-line title, the loop handles indexes 0 and 1 and the block
            // below adds index 2 as the link line.
            var linhas = TITULO_CHAVE.Split('\n');

            // Cada linha isolada em seu próprio parágrafo, removendo espaços extras e margens duplas, mantendo coesão do bloco central.
            for (int i = 0; i < linhas.Length - 1; i++)
            {
                Font fonteLinha = i == 0 ? fontTitulo : fontSubtituloHeader;
                Paragraph p = new Paragraph(linhas[i], fonteLinha);
                p.Alignment = Element.ALIGN_CENTER;
                p.SpacingAfter = 0f;
                // Leading equal to 1.0 times the font size, for example 14 points for the title,
                // keeps the three centred lines tight inside the cell.
                p.SetLeading(0f, 1.0f);
                cellTitulo.AddElement(p);
            }
            // The link paragraph is added only when there are more than two lines; the loop above
            // already stops one line short of the end.
            if (linhas.Length > 2)
            {
                Paragraph pLink = new Paragraph(linhas[linhas.Length - 1], fontLink);
                pLink.Alignment = Element.ALIGN_CENTER;
                pLink.SpacingAfter = 0f;
                pLink.SetLeading(0f, 1.0f);
                cellTitulo.AddElement(pLink);
            }

            headerTable.AddCell(cellTitulo);

            // Célula 3 (Logo)
            PdfPCell cellImgLogo = new PdfPCell();
            cellImgLogo.Border = PdfPCell.NO_BORDER;
            cellImgLogo.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cellImgLogo.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;

            // Same load-or-placeholder rule as the arrow cell, so a missing logo never breaks the
            // header row.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                try
                {
                    iTextSharp.text.Image imgLogo = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                    imgLogo.ScaleToFit(72f, 72f);
                    cellImgLogo.AddElement(imgLogo);
                }
                catch
                {
                    cellImgLogo.Phrase = new Phrase("Erro Img Logo", fNormal);
                }
            }
            else
            {
                cellImgLogo.Phrase = new Phrase("Sem Img Logo", fNormal);
            }

            headerTable.AddCell(cellImgLogo);

            // A new table is built on every call, so each caller can set its own width without
            // affecting the others.
            return headerTable;
        }

        /// <summary>
        /// Adds one justified paragraph with 4 points after it, choosing indentation from the
        /// trimmed text while printing the original, untrimmed text.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            // Trimmed only for the prefix and set checks below; the Paragraph receives the
            // original text.
            string textoLimpo = texto.Trim();

            float identacaoEsquerda = 0f;
            // Default is a 24-point first-line indent with no left indent.
            float identacaoPrimeiraLinha = 24f;

            // Lines starting with "*" are indented 30 points as a block, with no first-line
            // indent.
            if (textoLimpo.StartsWith("*"))
            {
                identacaoEsquerda = 30f;
                identacaoPrimeiraLinha = 0f;
            }
            else if (Subtitulos.Contains(textoLimpo))
            {
                // Only the "OBSERVAÇÕES:" heading matches here, so it is block-indented 24 points.
                // The singular "OBSERVAÇÃO:" and the numbered headings keep the default first-line
                // indent.
                if (textoLimpo.StartsWith("OBSERVAÇÕES", StringComparison.OrdinalIgnoreCase) ||
                    textoLimpo.StartsWith("LEMBRETE", StringComparison.OrdinalIgnoreCase))
                {
                    identacaoEsquerda = 24f;
                    identacaoPrimeiraLinha = 0f;
                }
            }

            // Espaçamento de 4pt entre parágrafos (impede colagem sem expandir em demasiado)
            Paragraph p = new Paragraph(texto, fonte)
            {
                SpacingAfter = 4f,
                Alignment = Element.ALIGN_JUSTIFIED,
                IndentationLeft = identacaoEsquerda,
                FirstLineIndent = identacaoPrimeiraLinha
            };
            // Leading is 1.15 times the font size, so an 11-point line is spaced 12.65 points.
            p.SetLeading(0, 1.15f);
            document.Add(p);
        }

        /// <summary>
        /// Writes the whole document to the given path and wraps any failure in a new exception
        /// that keeps the original as InnerException.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
                    // Margens: laterais 20mm, superior e inferior 15mm
                    float margemEsq = Utilities.MillimetersToPoints(20);
                    float margemDir = Utilities.MillimetersToPoints(20);
                    float margemTopo = Utilities.MillimetersToPoints(15);
                    float margemBase = Utilities.MillimetersToPoints(15);

            // A4 is 595.3 x 841.9 points; the margins computed above are about 56.7 points at the
            // sides and 42.5 points at top and bottom.
            Document document = new Document(PageSize.A4, margemEsq, margemDir, margemTopo, margemBase);

            try
            {
                // FileMode.Create overwrites an existing file at the chosen path.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    var rodapeEvent = new RodapeEvent();
                    // Copies the Nome of UsuarioLogado into the footer; a blank value prints as
                    // "Usuário".
                    rodapeEvent.UsuarioLogado = UsuarioLogado.Nome;
                    rodapeEvent.CoverAdded = false; // sem capa articulada
                    // Attached before Open so RodapeEvent.OnOpenDocument creates its fonts and
                    // template before any page ends.
                    writer.PageEvent = rodapeEvent;
                    document.Open();
                    document.NewPage();

                    // Header embutido diretamente na primeira página

                    PdfPTable headerTable = CriarHeader();
                    headerTable.WidthPercentage = 100f; // ocupar largura útil
                    // Added as flowing content, so the header appears only at the top of the first
                    // page; later pages get only the RodapeEvent footer.
                    document.Add(headerTable);

                    // Linha divisória abaixo do header (estilo elegante). VerticalPosition negativa para descer da posição base.
                    LineSeparator line = new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1);
                    document.Add(new Chunk(line));
                    // Empty paragraph used as vertical space between the rule and the first
                    // section.
                    document.Add(new Paragraph("\n", fNormal));

                    // At most one of these is true; each heading branch below sets or clears both
                    // together.
                    bool emObservacoes = false;
                    bool emLembrete = false;

                    foreach (var linha in TEXTO_COMANDO)
                    {
                        // Matching uses the trimmed line, while AdicionarParagrafo still receives
                        // the original.
                        string trimmed = linha.Trim();
                        Font fonteLinha = fNormal;

                        // Once a line starting with OBSERVAÇÕES: is seen, every following line is
                        // printed in bold until LEMBRETE:, a numbered section heading or a 4.x
                        // step title resets the state.
                        if (trimmed.StartsWith("OBSERVAÇÕES:", StringComparison.OrdinalIgnoreCase))
                        {
                            emObservacoes = true;
                            emLembrete = false;
                            fonteLinha = fSubtitulo;
                        }
                        else if (trimmed.StartsWith("LEMBRETE:", StringComparison.OrdinalIgnoreCase))
                        {
                            emObservacoes = false;
                            emLembrete = true;
                            fonteLinha = fSubtitulo;
                        }
                        else if (trimmed.StartsWith("1. COMANDO:", StringComparison.OrdinalIgnoreCase) ||
                                 trimmed.StartsWith("2. CORTE:", StringComparison.OrdinalIgnoreCase) ||
                                 trimmed.StartsWith("3. HORÁRIO:", StringComparison.OrdinalIgnoreCase) ||
                                 trimmed.StartsWith("4. RITUAL:", StringComparison.OrdinalIgnoreCase))
                        {
                            emObservacoes = false;
                            emLembrete = false;
                            fonteLinha = fSubtitulo;
                        }
                        else if (trimmed.StartsWith("4.", StringComparison.OrdinalIgnoreCase))
                        {
                            emObservacoes = false;
                            emLembrete = false;
                        }

                        // Overrides the branch choice while a state is active. For example, after
                        // "OBSERVAÇÕES:" under 4.1, "1 - As Ninfas Muruaicys..." gets fObs until
                        // "4.2. Segundo Passo:" resets it to fNormal.
                        if (emObservacoes)
                        {
                            // manter os títulos como subtítulos, as demais em negrito
                            if (trimmed.StartsWith("OBSERVAÇÕES:", StringComparison.OrdinalIgnoreCase))
                                fonteLinha = fSubtitulo;
                            else
                                fonteLinha = fObs;
                        }
                        else if (emLembrete)
                        {
                            if (trimmed.StartsWith("LEMBRETE:", StringComparison.OrdinalIgnoreCase))
                                fonteLinha = fSubtitulo;
                            else
                                fonteLinha = fLembrete;
                        }
                        else if (Subtitulos.Contains(linha.Trim()))
                        {
                            fonteLinha = fSubtitulo;
                        }

                        AdicionarParagrafo(document, linha, fonteLinha);
                    }

                    // Closing inside the using block lets the writer finish the file before the
                    // stream is disposed. It also triggers OnCloseDocument, which writes the page
                    // total into the footer template.
                    document.Close();
                }
            }
            catch (Exception ex)
            {
                // The message shown by SalvarEPromptAbrir carries this prefix plus the original
                // message, and the original exception is kept as the inner exception.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message, ex);
            }
        }
    }
}
