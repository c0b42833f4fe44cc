/*
 * Builds a fixed PDF guide from a hard-coded list of paragraphs and saves it to a path the user
 * picks in a Windows Forms save dialog. GerarEImprimir hands a default file name to
 * SalvarEPromptAbrir, which asks for the path, calls CriarConteudoPDF and then offers to open the
 * result. CriarConteudoPDF writes a three-column header from CriarHeader, then each array entry
 * through AdicionarParagrafo, with a font picked from the entry's prefix. A nested page-event
 * helper draws every page's footer: a gray rule, a multi-color "generated by" line and "Página N
 * de T". T comes from a template that is only filled in when the document closes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FontFactory = iTextSharp.text.FontFactory;
using Image = iTextSharp.text.Image;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    /// <summary>
    /// Holds only static members, so callers use GerarEImprimir directly and never create an
    /// instance; all text, fonts and image paths are fixed at compile time.
    /// </summary>
    public class CruzDoCaminhoAriano
    {
        // === CONFIGURAÇÕES DE IMAGENS E HEADER ===
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// CriarHeader checks both image paths with File.Exists and prints a placeholder text when
        /// a file is absent, so a missing image does not stop generation.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";
        // Título completo do documento para o cabeçalho
        private const string TITULO_CHAVE = "MEMÓRIA - CRUZ DO CAMINHO\nARIANO - CHAVES E ORIENTAÇÕES\nFONTE: Livro de Leis e Realinhamento\nwww.acervo-doutrinario.example";
        /// <summary>
        /// Each entry becomes one paragraph. Entries starting with "* -" are printed in blue, and
        /// entries that are only "\n" or "\n\n" give extra vertical space between sections.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = {
            "1. O QUE É A CRUZ DO CAMINHO",
            "1.1. Quando Pytia saiu de Delfos e foi ao encontro dos Reis de Esparta, o fez motivada pela sentença que os soberanos Espartanos haviam dado a um casal de Reis, subordinados a Esparta, que, por não terem filhos, seriam executados para que dessem lugar a outra dinastia.",
            "Pytia, em sua Clarividência, sabia que aquele Rei que seria executado era o 1º Cavaleiro da Lança Reino Central e que tinha uma Missão muito grande a cumprir, por isso foi até esparta e conseguiu salvar o Casal - Vide História completa da Cruz do Caminho transcrita de aula na voz de Tia Neiva, na Bíblia do Jaguar.",

            "2. ORGANIZAÇÃO DO RITUAL",
            "2.1. - A Cruz do Caminho é um Ritual que NÃO PODE ser realizado após as 21 horas, por isso, todos devem reunir-se no Castelo do Silêncio antes do Ritual, para que o Comandante providencie a chamada, forme o cortejo e possa iniciar o ritual antes das 21 horas.",
            "2.2. - Receba esta 'Memória' do Comandante e, se tiver dúvidas, se esclareça com ele antes do início do Ritual;",
            "* - Quando todos estiverem prontos, o Comandante irá formar o cortejo do lado de fora do Castelo do Silêncio, sua posição será à direita do Comandante.",
            
            "3. A JORNADA PARA A CRUZ DO CAMINHO",
            "3.1. - Emitindo mantras, o cortejo entra na Parte Evangélica pelo lado dos Mestres, contorna a Mesa e sobe no Aledá, onde todos param para que a Yuricy coloque as atacas na Divina e o Comandante coloque o Véu roxo (na Divina). A seguir, a jornada desce do Aledá, sai da Parte Evangélica e prossegue em direção ao Radar, passando pelo Pai Seta Branca, indo até o Oráculo.",
            "* - De frente ao Oráculo, SEGURE SUAVEMENTE A MÃO DA DIVINA e, ante o portão aberto, VOCÊ e a Divina emitem a chave:",
            "“SALVE DEUS!",
            "A MINHA MISSÃO É O MEU SACERDÓCIO!",
            "JESUS ESTÁ COMIGO!”",
            "* - Então entram no Oráculo, onde aguardarão o momento em que a Corte retornará para busca-los e conduzi-los até a Cruz do Caminho.",
            "* - Ao entrar no Oráculo serão orientados a dirigirem-se até a direita da Cabine do Pai Seta Branca, onde a Divina irá sentar-se e você se posicionará atrás dela.",
            "3.2. - Após algum tempo, a Corte retornará para conduzi-los até a Cruz do Caminho.",
            "* - Neste momento, novamente segure suavemente a mão da Divina, conduzindo-a até a saída do Oráculo e, em frente ao portão, novamente emitem a chave:",
            "“SALVE DEUS!",
            "A MINHA MISSÃO É O MEU SACERDÓCIO!",
            "JESUS ESTÁ COMIGO!”",
            "* - A Muruaicy abrirá o Portão, saiam e se posicionem atrás da Corte, que os conduzirá até a Cruz do Caminho.",
            
            "4. O RITUAL",
            "* - O Comandante virá até o portão e os receberá respeitosamente, conduzindo a Divina até o Trono. Posicione´se atrás da Divina e aguarde.",
            "4.1. - O Comandante irá descruzar as Atacas da Divina e retornará para o centro do Aledá, onde fará a emissão e o Canto próprio.",
            "\n",
            "4.1. - Assim que o Comandante terminar o Canto próprio, uma forte corrente magnética se manifestará nos Aparás, porém, sem incorporações. Caso haja pacientes na Seta, os Mestres Lua lá postados incorporarão seus Médicos de Cura, silenciosamente, SEM COMUNICAÇÃO.",
            "4.2. - Após três minutos de manifestação da corrente magnética, o Comandante agradece, se posiciona frente à Divina e faz o convite à Mãe Yemanjá.",
            "4.3 - Neste momento, os participantes começam a emitir o mantra de Mãe Yara (bem baixinho, para que o canto do 3º Sétimo possa ser ouvido).",
            "4.3. - A Yuricy inicia o canto do Terceiro Sétimo e os pacientes são convidados pela outra Yuricy para se servirem do Sal e Perfume e fazerem a reverência à Mãe Yemanjá. Depois que fizerem a reverência, são conduzidos ao portão, que é aberto pela Muruaicy, e saem. Caso haja pacientes aguardando do lado de fora, a Muruaicy abre o portão e a Yuricy os conduz para se servirem do Sal e Perfume e fazerem a reverência, saindo também logo após.",
            "4.4. - Depois dos pacientes, são convidados os dois pares de Mestres que estão na Seta. A seguir, a Yuricy vai até o portal do Aledá para conduzir os Mestres para a reverência, ordenadamente usam o Sal e o Perfume, fazem a reverência a Mãe Yemanjá e retornam para suas psoições; Depois dos Mestres, as Missionárias também faem a reverância a Mãe Yemanjá, primeiro as que estão em serviço, e depois as que estejam no fundo do Aledá.",
            "4.5. - Cantando baixinho, aguarda-se que a Yuricy conclua o Terceiro Sétimo. Terminado este canto, a Yuricy também vem fazer sua reverência a Mãe Yemanjá, seguida pelo Comandante;.",
            "* - Após o Comandante fazer a reverência, VOCÊ se posiciona ao lado do Comandante, faz a reverência a Mãe Yemanjá e permanece ao lado do Comandante, o qual fará o agradecimento a Mãe Yemanjá.",
            "* - Em seguida, VOCÊ e o Comandante pegam as mãos da Divina e a conduzem para serem servidos de vinho. São servidos de vinho, na ordem: O Comandante, VOCÊ, depois a Divina, que será servida ainda com o véu cobrindo o rosto, sendo que após ser servida, a Yuricy descobrirá seu rosto, levantando o véu.",
            "4.6. - Todos vão sendo servidos do vinho e saem do Aledá, posicionando-se na rampa de saída, formando na seguinte ordem: O Comandante e VOCÊ à frente, seguidos da Yuricy e da Divina.",
            "4.7. - Assim que as Samaritanas concluam a parte do vinho, e se desloquem para a frente do cortejo, a Muruaicy abre o portão e inicia-se a jornada com a Corte à frente. Na mesma ordem que entraram vão saindo e a Muruaicy fecha o portão após a saída de todos, tomando seu lugar no cortejo;",
            "4.8. - O cortejo faz a mesma jornada pelo Templo, passando por Pai Seta Branca, circula a Mesa Evangélica, sobe no Aledá (No Aledá todos param, a Yuricy retira as Atacas da Divina e o o Comandante retira-lhe o véu, entregando-o à Yuricy;), o cortejo continua, terminando no Castelo dos Devas, onde o Comandante faz um breve agradecimento, informando que o trabalho está encerrado e que todos estão liberados.",
            "\n",

            "5. OBSERVAÇÕES IMPORTANTES",
            "5.1. - Se houver um grande número de Mestres com desejo de participar da Cruz do Caminho, pode ser realizada outra, desde que o horário da segunda não ultrapasse as 21 horas. Caberá ao 1º Orixá do dia decidir se outrro Ritual será realizado ou não.",
            "5.2. - Caso haja pequeno número de pacientes, pode o Comandante deixa-los na Seta até que se conclua o Terceiro Sétimo, para que também eles possam se beneficiar com sua emanação.",
            "5.3. - A Recepção é responsável por verificar junto aos pacientes, se os mesmos foram recomendados pelas Entidades (nos Tronos), a passar neste ritual. Caso alguém revele iniciativa pessoal, esclarecer que só deverá passar onde foi recomendado.",
            "5.4. - Há interpretação de que o procedimento onde a Yuricy retira as Atacas e o Comandante retira o véu da Divina e entrega para a Yuricy é realizado ainda dentro da Cruz do Caminho (na Rampa, antes de sair), e há a interpretação de que este procedimento é feito sobre o Aledá da Pira, onde foram colocados na Divina. NOSSA opinião é de que deve ser feito na Pira, sempre fizemos assim e também seria desconfortável este procedimento na rampa da Cruz do Caminho, ainda na fila para sair, no entanto, como existe duplicidade de interpretação, sugerimos que seja seguida a orientação emanada do Presidente do respectivo Templo do Amanhecer.",
            "5.5. - Também cabe ao Presidente do Templo estabelecer o número de pacientes que poderá entrar na Cruz do Caminho, isso porque este número dependerá do espaço físico disponível para os Pacientes na Cruz do Caminho.",
            "Prisioneiros anotam ao final: 500 bônus.",
            "\n\n",
            "* LEMBRETE:",
            "* - O acervo citado no inicio da Lei (Bíblia do Jaguar - Evangelho do III Milênio na voz de Koatay 108) pode ser acessado no site do acervo - www.acervo-doutrinario.example - Busque por “Biblia”.",
            "\n",
            " - Nesta Orientação ao Comandante da Cruz do Caminho estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações em um que não existem no outro, NÃO SÃO CONFLITANTES ENTRE SI.",
            "- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo-doutrinario.example."
        };

        // === PROPRIEDADES DE FONTE E ESTILO ===
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        /// <summary>
        /// Despite the name, body text is Helvetica 11 in bold black; every entry without a
        /// recognized prefix, and both header placeholder texts, use it.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Picked for entries whose text starts with "* -", which mark the reader's own steps and
        /// remarks.
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// Used only for lines starting with "** -".
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

        /// <summary>
        /// Public entry point; the string passed here only pre-fills the save dialog's file name,
        /// and the user may change it.
        /// </summary>
        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória do Ariano na Cruz do Caminho.pdf");
        }

        /// <summary>
        /// Reports every outcome through message boxes instead of returning or throwing: success
        /// with an offer to open, a warning when opening fails, or an error when generation fails.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog once the whole save-and-open sequence has
            // finished.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                // Limits the dialog to .pdf files; the chosen path is passed on exactly as
                // returned.
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                // The dialog title is fixed here, separate from the default file name argument, so
                // renaming the file does not change it.
                sfd.Title = "Salvar Memória do Ariano na Cruz do Caminho";

                // Any result other than OK, such as Cancel, skips generation completely and the
                // method returns without a message.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Read once and reused both for writing and for opening the file, so the
                    // opened file is always the one just written.
                    string caminhoCompleto = sfd.FileName;

                    // The outer try covers only generation; a failure to open the file is caught
                    // separately below, so an opening error never reports the PDF as not
                    // generated.
                    try
                    {
                        // This throws a wrapped exception on any failure, which lands in the outer
                        // catch and shows its message.
                        CriarConteudoPDF(caminhoCompleto);

                        // Shown only after CriarConteudoPDF returns normally, by which point the
                        // document and writer have been closed and the file is complete.
                        DialogResult result = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        // Answering No leaves the file saved and does nothing more.
                        if (result == DialogResult.Yes)
                        {
                            // The inner try keeps a launch failure from reaching the outer catch,
                            // which would wrongly report that generation failed.
                            try
                            {
                                // UseShellExecute = true makes the OS open the path with the
                                // default application for .pdf files rather than run it as a
                                // program.
                                Process.Start(new ProcessStartInfo(caminhoCompleto) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                // Includes the exception message so the user sees why the launch
                                // failed while knowing the file already exists.
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                    "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Here ex is usually the wrapper from CriarConteudoPDF, whose message
                        // already embeds the original error's message.
                        MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// Cria o conteúdo do PDF (Cabeçalho e Corpo)
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margens ajustadas para o padrão do projeto: Inferior(bottom) = 72
            Document document = new Document(PageSize.A4);
            // Order is left, right, top, bottom in points: 72 (one inch) on the sides and bottom,
            // 40 at the top. The footer position is computed from the 72-point bottom margin.
            document.SetMargins(72, 72, 40, 72);

            // Any exception from file creation, layout or image loading is turned into a single
            // exception type with a Portuguese message for the caller.
            try
            {
                // FileMode.Create replaces an existing file at the chosen path instead of failing.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // Binds the document to the stream; everything added to the document
                    // afterwards is written through this writer.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    
                    // === MECANISMO DE PAGINAÇÃO ===
                    var pageEvent = new PdfPageEvents();
                    
                    // Nome do usuário do sistema para o rodapé
                    pageEvent.UsuarioLogadoNome = UsuarioLogado.Nome;
                    
                    // Must be assigned before document.Open, because OnOpenDocument sets up the
                    // content byte, footer template and font that OnEndPage uses on every page.
                    writer.PageEvent = pageEvent;

                    // Opening fires OnOpenDocument; content can only be added after this call.
                    document.Open();

                    // 1. Adiciona o Header
                    document.Add(CriarHeader(document));
        
                    // Adiciona separador para melhor visualização após o Header
                    Paragraph linha = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Keeps the rule close to the header, while the blank paragraph that follows
                    // adds one empty line before the body text.
                    linha.SpacingAfter = 5;
                    // The separator is line width 1, spanning 100 percent of the text width,
                    // centered, with offset -1.
                    document.Add(linha);
                    // A single space is used because an empty paragraph may add no height; this
                    // one adds one line of space.
                    document.Add(new Paragraph(" "));

                    // 2. Adiciona o Corpo do Documento (MEMÓRIA ARIANO)
                    foreach (string text in TEXTO_CHAVE)
                    {
                        // The default is the bold black body font; the prefix checks below can
                        // replace it.
                        iTextSharp.text.Font fontUsar = fNormal;
                        // The match is exact and case-sensitive at the very start; entries such as
                        // "* LEMBRETE:", with no dash after the asterisk, stay in the default
                        // font.
                        if(text.StartsWith("* -"))
                        {
                            // Blue is used for instructions addressed to the reader in the text.
                            fontUsar = fAzulObservacao;
                        }
                        
                        // A "** -" entry never matches the "* -" test, since its second character
                        // is an asterisk, so the two checks cannot both apply to one entry.
                        if(text.StartsWith("** -"))
                        {
                            // Red is reserved for the double-asterisk prefix, as the field's
                            // summary says.
                            fontUsar = fVermelhoObservacao;
                        }

                        // Every entry, including the pure-newline ones, goes through the same
                        // formatting, so the spacing entries also get leading and spacing-after.
                        AdicionarParagrafo(document, text,  fontUsar);
                    }

                    // Adiciona separador de rodapé (após o último parágrafo)
                    Paragraph linhaRodape = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Leaves 10 points between the last body paragraph and the closing rule.
                    linhaRodape.SpacingBefore = 10;
                    // This rule sits in the content flow after the text, unlike the gray footer
                    // rule that OnEndPage draws on every page.
                    document.Add(linhaRodape);

                    // Closing the document ends the last page (firing OnEndPage) and then fires
                    // OnCloseDocument, which writes the page total into the shared template. It
                    // must happen before the stream is disposed.
                    document.Close();
                    // Called after document.Close; the using block then disposes the file stream.
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Re-lança a exceção para ser tratada no método SalvarEPromptAbrir
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }

        // ========================================================
        // FUNÇÕES DE CABEÇALHO E IMAGENS
        // ========================================================

        private static PdfPTable CriarHeader(Document document)
        {
            // Three columns: left image, centered title and right image. With the 72-point side
            // margins on A4, 100 percent width gives about 451 points, so the side columns get
            // about 68 points each.
            PdfPTable table = new PdfPTable(3);
            // Stretches the table to the full text width between the margins.
            table.WidthPercentage = 100;
            // Distribuição: Margem (15%), Título (70%), Margem (15%)
            table.SetWidths(new float[] { 15, 70, 15 }); 
            // Default cell settings apply only to cells added as plain content; the cells below
            // set their own borders explicitly.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            // Zero padding lets the images and title use the full column width.
            table.DefaultCell.Padding = 0;
            // Adds 5 points below the table, before the separator rule.
            table.SpacingAfter = 5f; // Reduz o espaço após o cabeçalho

            // Célula 1: Imagem Seta Branca (Esquerda)
            PdfPCell imgCell1 = new PdfPCell();
            // Turns off this cell's border, since explicitly built cells do not inherit
            // DefaultCell settings.
            imgCell1.Border = Rectangle.NO_BORDER;
            // Horizontal alignment is set on the cell, but for content added with AddElement the
            // element's own alignment usually decides placement.
            imgCell1.HorizontalAlignment = Element.ALIGN_LEFT;
            // Centers the image vertically against the taller title column.
            imgCell1.VerticalAlignment = Element.ALIGN_MIDDLE; // Alinha ao meio
            // Checked before loading so a missing file gives visible placeholder text rather than
            // an exception from Image.GetInstance.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                // Load failures for a file that exists but is unreadable are not caught here and
                // abort the whole document through CriarConteudoPDF's catch.
                Image img = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // Keeps the aspect ratio while fitting within 80 by 80 points. For example, a 160
                // by 100 image becomes 80 by 50.
                img.ScaleToFit(80f, 80f);
                // Adding the image as an element lets the cell lay it out in composite mode.
                imgCell1.AddElement(img);
            }
            else
            {
                // In the missing-file branch, only the text is shown, in the bold black body font.
                imgCell1.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            // Cells fill the columns in order, so this one lands in the 15 percent left column.
            table.AddCell(imgCell1);

            // Célula 2: Título Principal (Meio)
            PdfPCell titleCell = new PdfPCell();
            // The title cell also drops its border so the header reads as one unboxed band.
            titleCell.Border = Rectangle.NO_BORDER;
            // Centers the title block within the 70 percent column.
            titleCell.HorizontalAlignment = Element.ALIGN_CENTER;
            // Vertically aligns the title with the two image cells.
            titleCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            
            // Divide o título em linhas para formatação
            string[] linhasTitulo = TITULO_CHAVE.Split('\n');

            // One paragraph holds all four title lines so they stay together in a single cell.
            Paragraph pTitulo = new Paragraph();
            // The paragraph's own alignment is what centers the lines in composite mode.
            pTitulo.Alignment = Element.ALIGN_CENTER;

            // Linhas 1 a 3 (Negrito, Tamanho 14)
            pTitulo.Add(new Phrase(linhasTitulo[0] + "\n", fontTitulo));
            // Requires TITULO_CHAVE to contain at least four "\n"-separated parts; index 3 is read
            // below, and fewer parts would throw IndexOutOfRangeException.
            pTitulo.Add(new Phrase(linhasTitulo[1] + "\n", fontTitulo));
            // The trailing "\n" on each of the first three phrases is what breaks the lines inside
            // the single paragraph.
            pTitulo.Add(new Phrase(linhasTitulo[2] + "\n", fontTitulo));

            // Linha 4 (Site - Menor, Azul, Sublinhado)
            Font fontWWW = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
            // The last part is added without a trailing newline and in the smaller underlined blue
            // font created just above.
            pTitulo.Add(new Phrase(linhasTitulo[3], fontWWW));

            // The title is added to the cell as an element so its paragraph alignment applies.
            titleCell.AddElement(pTitulo);
            // The centered title goes into the 70 percent middle column.
            table.AddCell(titleCell);

            // Célula 3: Imagem LogoCadger (Direita)
            PdfPCell imgCell2 = new PdfPCell();
            // Built like the left image cell, but aligned to the right.
            imgCell2.Border = Rectangle.NO_BORDER;
            // Right alignment places this image against the right edge of the table.
            imgCell2.HorizontalAlignment = Element.ALIGN_RIGHT;
            // Keeps the right image vertically centered like the left one.
            imgCell2.VerticalAlignment = Element.ALIGN_MIDDLE; // Alinha ao meio
            // Same missing-file fallback as the left image.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                // Loaded only after the existence check, so it is not reached when the file is
                // missing.
                Image img = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                // Same 80 by 80 point bound as the left image, so both sides match in scale.
                img.ScaleToFit(80f, 80f);
                // The image goes into the cell as an element, like the left image.
                imgCell2.AddElement(img);
            }
            else
            {
                // Placeholder text for a missing logo, in the bold black body font.
                imgCell2.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            // The third cell completes the single row of the three-column table.
            table.AddCell(imgCell2);

            // The caller adds the returned table as the first element after Open.
            return table;
        }
        
        /// <summary>
        /// Applies the same layout to every body entry; only the font varies, chosen by the caller
        /// from the prefix.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            // Creates the paragraph from the entry's text and the chosen font.
            Paragraph p = new Paragraph(texto, fonte);
            // Adds 10 points of space after each entry.
            p.SpacingAfter = 10f;
            // Espaçamento entre linhas
            p.SetLeading(0f, 1.5f); 
            // Justified text stretches all lines but the last to both margins.
            p.Alignment = Element.ALIGN_JUSTIFIED; 
            // A 36-point (half-inch) indent applies to the first line of each entry, including the
            // numbered headings.
            p.FirstLineIndent = 36f; 
            document.Add(p);
        }

        // ========================================================
        // SOLUÇÃO PARA PAGINAÇÃO: PdfPageEvents
        // ========================================================
        private class PdfPageEvents : PdfPageEventHelper
        {
            /// <summary>
            /// Created once in OnOpenDocument and stamped on every page; its content is written
            /// only in OnCloseDocument, so each page shows the final total.
            /// </summary>
            private PdfTemplate totalPagesTemplate;
            /// <summary>
            /// Shared by every footer segment, and width measurement uses the same font and size as
            /// drawing so the segments line up.
            /// </summary>
            private BaseFont baseFont;
            /// <summary>
            /// The writer's direct content layer, drawn over page content independently of the
            /// document's flow.
            /// </summary>
            private PdfContentByte cb;
            /// <summary>
            /// Footer font size in points, used both for drawing and for measuring text width.
            /// </summary>
            private const float FOOTER_FONT_SIZE = 9f;
            /// <summary>
            /// When true, page 1 gets no footer and both the page number and the total are reduced
            /// by one. It keeps its default of false unless set.
            /// </summary>
            public bool CoverAdded { get; set; }
            /// <summary>
            /// Defaults to an empty string, so when it is never set the blue name segment draws
            /// nothing and adds no width.
            /// </summary>
            public string UsuarioLogadoNome { get; set; } = "";
            /// <summary>
            /// Runs once at document.Open, before any page ends, which is why the page-event
            /// handler must be registered before Open.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // Stores the writer's direct content once, so every OnEndPage call draws on the
                // same layer.
                cb = writer.DirectContent;
                // A 100 by 50 point template, enough room for the total page count drawn at its
                // origin.
                totalPagesTemplate = cb.CreateTemplate(100, 50);
                // Helvetica-Oblique é Itálico de Helvetica
                baseFont = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, false);
            }

            /// <summary>
            /// Runs as each page is finished, including the last page during document.Close.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // The writer's 1-based number of the page being finished.
                int currentPageNumber = writer.PageNumber;

                // Se a capa foi adicionada e esta é a página 1 (capa), pula o rodapé e numeração
                if (CoverAdded && currentPageNumber == 1)
                {
                    // Only the first page is skipped, and only when CoverAdded is true.
                    return;
                }

                // Calcula o número da página limpo
                int printedPageNumber = CoverAdded ? currentPageNumber - 1 : currentPageNumber;

                // With the 72-point bottom margin, the footer baseline sits at 52 points from the
                // page bottom.
                float footerY = document.BottomMargin - 20f; 
                // The right edge of the text area, used to right-align the page label.
                float pageRight = document.Right;
                
                // === 0. Desenhar Linha Cinza (footerY + 12f) ===
                cb.SetLineWidth(0.5f);
                // 0.7 is a light gray on a scale where 0 is black and 1 is white.
                cb.SetGrayStroke(0.7f); // Cor cinza
                // The rule is drawn 12 points above the footer baseline, so at 64 points with the
                // default margins.
                cb.MoveTo(document.LeftMargin, footerY + 12f);
                // Ends at page width minus right margin, so the rule spans exactly the text width.
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12f);
                // Nothing is drawn until Stroke is called.
                cb.Stroke();

                // === 1. Rodapé Esquerdo MULTI-CORES (Centralizado em footerY) ===
                float currentX = document.LeftMargin; // Começa do lado esquerdo

                // String 1: Texto fixo (Cinza Escuro)
                string textoGeradoPor = "CadGer Local - Gerado por "; 
                
                // String 2: O Nome do Usuário (Azul)
                string nomeUsuario = UsuarioLogadoNome; 
                
                // String 3: Texto e Pontuação (Cinza Escuro)
                string textoEm = ", em ";
                
                // String 4: A Data de Hoje (Azul)
                string textoData = DateTime.Now.ToString("dd/MM/yyyy");

                // Each segment gets its own text block and an explicit position so its fill color
                // can change. The measured width moves X so the next segment starts where the last
                // one ended.
                cb.BeginText();
                
                // Parte 1: Texto fixo (Cinza)
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Gray is used for the fixed wording.
                cb.SetColorFill(BaseColor.DARK_GRAY);
                // The first segment starts at the left margin on the footer baseline.
                cb.SetTextMatrix(currentX, footerY);
                // Prints the fixed lead-in text.
                cb.ShowText(textoGeradoPor);
                // Measured with the same font and size used to draw, so the next segment touches
                // this one without a gap or overlap.
                currentX += baseFont.GetWidthPoint(textoGeradoPor, FOOTER_FONT_SIZE); // Avança o X

                // Closes the first segment's text block before the color changes.
                cb.EndText();
                // Starts the text block for the user-name segment.
                cb.BeginText(); // Continua a escrever na mesma linha

                // Parte 2: Nome do Usuário (Azul)
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // The user name is blue, to set it apart from the gray wording.
                cb.SetColorFill(BaseColor.BLUE);
                // Starts the name at the end of the previous segment, on the same baseline.
                cb.SetTextMatrix(currentX, footerY);
                // Prints the user name; an empty name prints nothing.
                cb.ShowText(nomeUsuario);
                // Moves X past the name; for an empty name it adds nothing.
                currentX += baseFont.GetWidthPoint(nomeUsuario, FOOTER_FONT_SIZE);
                
                // Closes the name segment's text block.
                cb.EndText();
                // Starts the text block for the separator segment.
                cb.BeginText(); // Continua a escrever na mesma linha

                // Parte 3: Vírgula e Espaço (Cinza)
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Back to gray for the ", em " connector.
                cb.SetColorFill(BaseColor.DARK_GRAY);
                // The connector starts where the name ended.
                cb.SetTextMatrix(currentX, footerY);
                // Prints the connector text.
                cb.ShowText(textoEm);
                // Moves X past the connector so the date starts right after it.
                currentX += baseFont.GetWidthPoint(textoEm, FOOTER_FONT_SIZE);

                // Closes the connector's text block.
                cb.EndText();
                // Starts the text block for the date segment.
                cb.BeginText(); // Continua a escrever na mesma linha

                // Parte 4: Data (Azul)
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // The date is blue, like the user name.
                cb.SetColorFill(BaseColor.BLUE);
                // The date starts where the connector ended.
                cb.SetTextMatrix(currentX, footerY);
                // The date is read again on every page in dd/MM/yyyy format, so pages finished on
                // different days could show different dates.
                cb.ShowText(textoData);
                
                // X is not moved after the date because it is the last left-side segment.
                cb.EndText();

                
                // === 2. Rodapé Direito "Página {0} de" (Alinhado na footerY) ===
                string textMiddle = "Página " + printedPageNumber.ToString() + " de ";
                // Measured so the label's right edge can be placed exactly.
                float textWidthMiddle = baseFont.GetWidthPoint(textMiddle, FOOTER_FONT_SIZE);
                // Leaves 40 points at the right for the total count from the template.
                float rightOffsetMiddle = 40f; 

                // Starts a new text block for the right-side label.
                cb.BeginText();
                // Same footer font and size as the left side.
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // The label is gray, like the fixed left-side text.
                cb.SetColorFill(BaseColor.DARK_GRAY);

                // The label ends 40 points left of the text area's right edge. For example, with
                // Right at 523 and a 50-point label, it starts at 433 and ends at 483.
                cb.SetTextMatrix(pageRight - textWidthMiddle - rightOffsetMiddle, footerY);
                // Prints "Página N de " with N already adjusted for a cover page.
                cb.ShowText(textMiddle);
                // Closes the label's text block before the template is placed.
                cb.EndText();

                
                // === 3. Template Total (Alinhado na footerY) ===
                float totalOffset = pageRight - rightOffsetMiddle + 2;
                // The template is placed 2 points after the label ends. It is empty at this point
                // and shows the total only after OnCloseDocument fills it.
                cb.AddTemplate(totalPagesTemplate, totalOffset, footerY);
            }

            /// <summary>
            /// Runs inside document.Close, after the last OnEndPage, which is why the total is
            /// known here.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // At close the writer's page number is one past the last page, hence the
                // subtraction. For example, 3 written pages give 4 - 1 = 3.
                int totalPagesWritten = writer.PageNumber - 1;
                // Drops the cover from the total so it matches the footer numbering. For example,
                // 3 pages with a cover give 2.
                int finalCount = CoverAdded ? totalPagesWritten - 1 : totalPagesWritten;

                // Keeps the total at least 1, so a single page with a cover shows "de 1" rather
                // than 0.
                if (finalCount < 1) finalCount = 1;
                
                // Writes into the shared template, which updates the total on every page where it
                // was placed.
                totalPagesTemplate.BeginText();
                // The template uses the same font and size as the label so the number matches it.
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Draws at the template's own origin, which OnEndPage placed on the footer
                // baseline.
                totalPagesTemplate.SetTextMatrix(0, 0);
                // Writes the final page count as text.
                totalPagesTemplate.ShowText(finalCount.ToString());
                // Closes the template's text block, completing the page-total number.
                totalPagesTemplate.EndText();
            }
        }
    }
}
