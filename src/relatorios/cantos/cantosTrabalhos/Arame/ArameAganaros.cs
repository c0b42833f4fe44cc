/*
 * Builds a fixed A4 PDF of ritual orientation text and saves it to a file the user picks. The
 * public entry point opens a save dialog, writes the document, then offers to open it. Writing the
 * document has two parts: a three-column header table is added first, then every string in
 * TEXTO_CHAVE becomes a formatted paragraph, with its font colour chosen from a text prefix. A
 * nested page-event helper draws the footer on each page. It leaves a shared template in place of
 * the total page count and fills that template once, when the document closes, so every page shows
 * the same final total.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Image = iTextSharp.text.Image;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame
{

    /// <summary>
    /// Stateless static holder: all content, fonts and layout settings are static read-only values,
    /// so each call to GerarEImprimir produces the same document apart from the footer's user name
    /// and date.
    /// </summary>
    public class ArameAganaros
    {
        /// <summary>
        /// Body text, one array element per paragraph in printed order. A leading "* -" prints the
        /// element in blue and "** -" in red. Elements holding only "\n" come out as near-empty
        /// paragraphs that act as vertical gaps between sections.
        /// </summary>
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            "1. - PREPARAÇÃO PARA O RITUAL",
            "Já de Capa, verifique quem será o Comandante do Ritual e dê ciência a ele que está presente. Em seguida, verifique os seguintes tópicos:",
            "* - Para iniciar o trabalho, todos os pacientes devem ter sido atendidos e liberados;",
            "* - O trabalho de Mesa Evangélica deve estar suspenso, com a manutenção dos Faróis.",
            "- Dirija-se ao Castelo do Doutrinador (ou outro local que esteja desocupado), e avise a todos(as) os(as) Prisioneiros(as) que se dirijam até lá, onde você deve registrar os nomes de cada um, e a quantidade de Bônus obtidos. Após este registro, oriente para que já se posicionem nos bancos de pacientes na lateral da Parte Evangélica, à direita do Radar, onde devem sentar-se de costas para a Parte Evangélica;",
            "1.1. - Após todos os Prisioneiros e Prisioneiras terem sido devidamente registrados no Livro do Aramê, informe ao Comandante a quantidade total de Prisioneiros(as), a quantidade exata de Mestres Prisioneiros e a quantidade exata de Ninfas Prisioneiras;",
            "1.2. Após isso, posicione-se próximo ao Radar, já com a almofada onde as Ninfas vão ajoelhar-se para fazerem a Emissão e Canto;",
            "OBSERVAÇÕES:",
            "* - Todos que vão participar devem ter feito sua preparação, EXCETO a Representante da Condessa de Natanhry e o Mestre que a acompanha;",
            "\n",
            "2. RITUAL:",
            "Verificados todos os itens acima, leve a almofada vermelha e se posicione ao lado esquerdo do Radar." ,
            "O Comandante lhe perguntar a quantidade exata de Mestres e a quantidade exata de Ninfas na condição de Prisioneiros(as), responda a ele conforme fez a contagem no livro;",
            "\n",
            "* - (Sugestão):",
            "SALVE DEUS!",
            "NOBRE PRESIDENTE DESTE TRIBUNAL!",
            "OS (quantidade total de Mestres prisioneiros) PRISIONEIROS E AS (número exato de Ninfas prisioneiras) PRISIONEIRAS aqui presentes DISPÕEM DE BÔNUS SUFICIENTES PARA IREM A JULGAMENTO.",
            "SALVE DEUS!",
            "\n",
            "2.1.- Após receber as informações que você repassou a ele, o Comandante faz uma breve harmonização e autoriza a Corte a trazer a Representante de Koatay 108;",
            "* - Quando a Corte adentrar ao Templo, o Comandante pedirá a todos que fiquem de pé e recebam a Representante de Koatay 108 com uma salva de palmas, a Corte conduz a Representante de Koatay 108 para anodizar-se e depois para sentar-se em sua posição.",
            "2.2. Assim que a Representante de Koatay 108 estiver em seu lugar, o Comandante autoriza a Corte a trazer a Representante da Condessa de Natanhry;",
            "* - Quando a Corte adentrar ao Templo, o Comandante pedirá a todos que fiquem de pé e recebam a Representante da Condessa de Natanhry com uma salva de palmas, a Corte conduz a Representante da Condessa e o Mestre que a acompanha para anodizar-se e depois para sentar-se em sua posição.",
            "2.3. - Após a Representante da Condessa de Natanhry estar em sua posição, o Comandante solicitará ao primeiro Mestre Rama 2000 que faça sua Emissão e Canto;",
            "2.4. - Após o Mestre Rama 2000 fazer sua Emissão e Canto, o Comandante solicitará ao segundo Mestre Rama 2000 que faça sua Emissão e Canto;",
            "2.5. - Quando o segundo Mestre Rama 2000 terminar a Emissão e Canto, o Comandante convidará a Ninfa Sol Yuricy para que, de joelhos, faça sua Emissão e Canto;",
            "- COLOQUE A ALMOFADA NO CHÃO, EM FRENTE AO RADAR, E AUXILIE A NINFA SOL YURICY A SE AJOELHAR NA ALMOFADA, DE COSTAS PARA O RADAR, ONDE FARÁ SUA EMISSÃO E CANTO. QUANDO ELA TERMINAR O CANTO, AJUDE-A A LEVANTAR-SE;",
            "2.6. - Após a Yuricy Sol fazer a Emissão e Canto em frente ao Radar e retornar à sua posição, o Comandante solicitará a um Mestre Aganaros que faça sua Emissão e Canto;",
            "* - NESTE PONTO, SE TEMOS APENAS UM MESTRE AGANAROS, VOCÊ SE VIRA DE COSTAS PARA O RADAR E FAZ SUA EMISSAO E CANTO. SE TEMOS MAIS DE UM MESTRE AGANAROS ESCALADO E É OUTRO QUE ESTÁ ESCALADO PARA FAZER A EMISSÃO E CANTO, APENAS ERGA OS BRAÇOS EM FORMA DE ANTENAS (Posição que fazemos a Emissão) ENQUANTO SEU IRMÃO AGANAROS FAZ A EMISSÃO E CANTO.",
            "2.7. - Após o Mestre Aganaros fazer sua Emissão e Canto, o Comandante convidará a Ninfa Cigana Aganara para que, de joelhos, faça sua Emissão e Canto;",
            "- COLOQUE A ALMOFADA NO CHÃO, EM FRENTE AO RADAR, E AUXILIE A NINFA CIGANA AGANARA A SE AJOELHAR NA ALMOFADA, DE COSTAS PARA O RADAR, ONDE FARÁ SUA EMISSÃO E CANTO. QUANDO ELA TERMINAR O CANTO, AJUDE-A A LEVANTAR-SE;",
            "2.8. - Após a Cigana Aganara fazer sua Emissão e Canto, o Comandante convidará a Ninfa Cigana Tagana para que, de joelhos, faça sua Emissão e Canto;",
            "- COLOQUE A ALMOFADA NO CHÃO, EM FRENTE AO RADAR, E AUXILIE A NINFA CIGANA TAGANA A SE AJOELHAR NA ALMOFADA, DE COSTAS PARA O RADAR, ONDE FARÁ SUA EMISSÃO E CANTO. QUANDO ELA TERMINAR O CANTO, AJUDE-A A LEVANTAR-SE;",
            "2.9. - Após a Cigana Tagana fazer sua Emissão e Canto, solicitará a Ninfa Representante da Condessa de Natanhry, Testemunha de Todos os Tempos, que faça sua Emissão e Canto - A Representante da Condessa se levanta e faz sua Emissão e o Canto da Condessa de pé, sem sair de sua posição e, em seguida, o Mestre que a acompanha também faz a Emissão e Canto;",
            "2.10. - Após o Mestre que acompanha a Condessa terminar sua Emissão e Canto, o Comandante convidará o Mestre Ajanã para fazer a Emissão e canto próprio;",
            "2.11. - Assim que o Ajanã terminar sua Emissão e Canto, o Comandante convidará o Mestre Promotor para que faça sua Emissão e Canto e dê início ao seu trabalho;",
            "2.12. - Ao final de suas considerações, o Promotor pedirá para se retirar e, assim que ele se retirar, o Comandante convidará o Mestre Defensor, para que faça sua Emissão e Canto e dê início ao seu trabalho;",
            "2.13. - Após o Defensor terminar suas considerações, pedirá licença para se retirar e, assim que ele se retirar, o Comandante fará o convite para que se façam presentes os Abnegados Pretos Velhos, os médiuns imantram o Hino de Pai João e somente os Ajanãs da Corte de Pai João incorporam;",
            "2.14. - Terminado o Hino de Pai João, o Comandante agradece a presença dos Pretos Velhos e convida o Mestre Representante do 1º Cavaleiro da Lança Vermelha, para que faça sua Emissão e Canto.",
            "2.15. - O Representante do 1º Cavaleiro da Lança Vermelha fará a Emissão e Canto e, assim que ele se retirar, o Comandante convida para se façam presentes os Abnegados “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos os Aparás incorporam (inclusive aqueles na roupagem de Prisioneiros), os médiuns emitem o Mantra Tapir.",
            "2.16. - Ao final do Mantra Tapir, o Comandante agradece a presença dos “Cavaleiros de Oxosse e Cavaleiros Verdes” e aguarda que todos desincorporem.",
            "3. ENCERRAMENTO:",
            "3.1. - Para encerrar o trabalho, o Comandante fará a CONTAGEM DE ARAKÉN;",
            "3.2. - Após a Contagem, as Samaritanas irão se posiciona à direita do Pai Seta Branca, onde servirão o Sal e o Perfume a todos;",
            "3.3. Os Mestres Aganaros e as Ninfas Ciganas (Aganaras e Taganas) se posicionam entre as Samaritanas e o Pai Seta Branca, onde receberão as Atacas e os Exês dos(as) Prisioneiros e as Ciganas entregarão os “Príncipes”;",
            "3.4. - Todos(as) os(as) Prisioneiros se colocam em fila e vão passando de frente à Representante de Koatay 108, onde fazem a reverência, em frente à Condessa de Natanhry, onde também fazem a reverência, passam de frente ao radar, se anodizam com as Samaritanas, entregam Atacas e Exês ao Mestre Aganaro e recebem o “Príncipe” das Ciganas Aganaras e Ciganas Taganas;",
            "3.5. - Após todos os(as) Prisioneiros(as) passarem, a Côrte conduz de volta as Representantes de Koatay 108, a Condessa de Natanhry e o Mestre que a acompanha, passando pelo Pai, onde recebem o “Príncipes” das Ciganas Aganaras e Ciganas Taganas.",
            "* - O Trabalho está encerrado, o Comandante agradecerá aos Mestres Orixás do Dia, descerá do Radar e seguirá após as Cortes que conduzem as Representantes de Koatay 108 e da Condessa de Natanhry, passando pelo Pai Seta Branca para também receber o “Príncipe” das Ciganas Aganaras e Ciganas Taganas.",
            "- Siga logo atrás do Comandante, passando pelo Pai Seta Branca para também receber o “Príncipe” das Ciganas Aganaras e Ciganas Taganas.",
            "\n",
            "* LEMBRETE:",
            " - Neste modelo de 'Memória' para o Mestre Comandante do Aramê (Templos do Amanhecer) estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações no Livro de Leis que não estão no Realinhamento e vice-versa, eles NÃO SÃO CONFLITANTES ENTRE SI.",
            " - Todas as Ninfas emitem de joelhos, EXCETO a Representante da Condessa, que emite de pé.",
            "** - Se houver apenas um Mestre Aganaros, ele executará todos os passos citados, porém, podemos ter até quatro Mestres Aganaros escalados e neste caso as atribuições serão divididas entre eles, sendo o primeiro cuidará do registro dos Prisioneiros, o segundo fará a Emissão e Canto, o terceiro ficará em frente ao Radar colocando a Almofada e auxiliando a todos que vão fazer Emissão e Canto e o quarto recolherá as Atacas dos Mestres, ao final do Trabalho, posicionado entre as Samaritanas que estarão servindo o Sal e o Perfume e as Ciganas Aganaras e Taganas, que estarão entregando os “Príncipes”. Existindo dois ou três Aganaros, dividirão estas atribuições entre si antes do início do ritual.",
            "- Lembre-se que a manutenção e guarda do Livro do Aramê é de responsabilidade dos Mestres Aganaros, ao final do trabalho, lembre-se de recolher o livro e guarda-lo em local próprio, de acordo com as orientações do respectivo Templo.",
            "- Documento gerado pelo Sistema CadGer Local.",
            "- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo.example."
        };

        // Configurações de Fonte
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, iTextSharp.text.BaseColor.BLACK);
        /// <summary>
        /// Style value 1 is iTextSharp's bold flag, so body text and both observation fonts are 11
        /// pt bold Helvetica and differ only in colour.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, 1, BaseColor.BLACK);
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, 1, BaseColor.BLUE);
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, 1, BaseColor.RED);

        // Variáveis de controle do Header
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Both images are checked with File.Exists before loading. A missing file prints a
        /// placeholder phrase in the header cell and does not raise an error.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";
        /// <summary>
        /// CriarHeader splits this on '\n' and reads exactly indexes 0 to 3: the first three lines
        /// use the title font and the fourth uses the underlined blue font. Fewer than four lines
        /// would throw IndexOutOfRangeException, and any fifth line would be dropped.
        /// </summary>
        private const string TITULO_CHAVE = "MEMÓRIA - ARAMÊ\nCOORDENADOR - ORIENTAÇÕES\nFONTE: Livro de Leis e Realinhamento\nwww.acervo.example";

        /// <summary>
        /// Public entry point, and it blocks on modal dialogs, so it must run on the WinForms UI
        /// thread.
        /// </summary>
        public static void GerarEImprimir()
        {
            // Passes the suggested file name shown in the save dialog. The user can still change
            // the name or folder.
            SalvarEPromptAbrir("Memória Mestres Aganaros no Aramê.pdf");
        }

        /// <summary>
        /// Handles the whole interactive flow: choose a path, generate, confirm, and optionally
        /// open. Every failure is shown to the user in a message box and none is rethrown, so
        /// callers never see an exception from here.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog even if generation throws.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The filter keeps the dialog to .pdf files, and dialog.FileName returns the full
                // path the user confirmed.
                dialog.FileName = nomeArquivoPadrao;
                dialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                dialog.Title = "Salvar Memória do Aganaros no Aramê";

                // Any result other than OK, such as Cancel or closing the dialog, skips generation
                // completely and leaves no file behind.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is taken after ShowDialog returns, so it reflects the user's final
                    // choice and not the default name.
                    string caminhoArquivo = dialog.FileName;
                    // This outer try wraps only generation and the follow-up prompt. Its catch
                    // reports the message text that CriarConteudoPDF puts into the exception it
                    // throws.
                    try
                    {
                        // 1. Gera o arquivo PDF
                        CriarConteudoPDF(caminhoArquivo);

                        // 2. Pergunta se deseja abrir o arquivo
                        DialogResult resposta = MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        );

                        // The file is only offered for opening after CriarConteudoPDF has
                        // returned, which means the document has already been closed and written.
                        if (resposta == DialogResult.Yes)
                        {
                            // Kept as a separate try so that a failure to launch a viewer is
                            // reported as a warning. The PDF itself has already been saved at this
                            // point.
                            try
                            {
                                // Tenta abrir o PDF com o aplicativo padrão
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception abrirEx)
                            {
                                // Warning case: the file exists at caminhoArquivo, but no
                                // application could be started for it through the shell.
                                MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {abrirEx.Message}",
                                    "Aviso de Abertura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                );
                            }
                        }
                    }
                    catch (Exception criarEx)
                    {
                        // Reached for any exception from CriarConteudoPDF, including I/O errors
                        // such as a file held open by another program.
                        MessageBox.Show(
                            $"Erro ao gerar ou salvar o PDF:\n{criarEx.Message}",
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Writes the complete PDF to caminhoArquivo. Steps run in a fixed order: create the
        /// writer, attach page events, open the document, add the header, a rule and a spacer, then
        /// the body paragraphs, a final rule, and close.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Margins are in points: 72 (one inch) left, right and bottom, and 40 at the top, so
            // the header sits closer to the top edge than the body sits to the sides.
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4);
            document.SetMargins(72, 72, 40, 72);

            // Any failure inside is caught and rethrown as a plain Exception carrying only the
            // original message text.
            try
            {
                // FileMode.Create replaces an existing file of the same name without asking. The
                // save dialog is the only place where an overwrite can be confirmed.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // GetInstance ties the writer to the document, so content added to the
                    // document from here on is written to fs.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // The page-event helper has to be attached before document.Open(), because its
                    // OnOpenDocument runs during Open and creates the template and font that every
                    // later OnEndPage uses.
                    var pageEvents = new PdfPageEvents();
                    // The name is read once, so every page footer in this file shows the same user
                    // name.
                    pageEvents.UsuarioLogadoNome = UsuarioLogado.Nome;
                    writer.PageEvent = pageEvents;

                    // Opening the document starts page 1. Content can only be added after this
                    // call.
                    document.Open();

                    // Corpo
                    document.Add(CriarHeader(document));
                    // A 1 pt black rule spanning 100% of the text width, with offset -1 setting
                    // its vertical position within the line. Its SpacingAfter adds 5 pt below it.
                    Paragraph linha = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    linha.SpacingAfter = 5f;
                    document.Add(linha);
                    // A single-space paragraph gives one line of blank space between the rule and
                    // the body.
                    document.Add(new Paragraph(" "));

                    // Paragraphs are added in array order, and iText moves to a new page whenever
                    // the text outgrows the current one. Each new page fires OnEndPage.
                    foreach (string paragrafo in TEXTO_CHAVE)
                    {
                        // Plain bold black is the default when neither prefix matches.
                        Font statusFonte = fNormal;
                        // The two prefixes never both match: "** -" does not start with "* -",
                        // because its second character is '*' and not a space. Each element
                        // therefore gets exactly one font.
                        if (paragrafo.StartsWith("* -")) { statusFonte = fAzulObservacao; }
                        if (paragrafo.StartsWith("** -")) { statusFonte = fVermelhoObservacao; }
                        AdicionarParagrafo(document, paragrafo, statusFonte);
                    }

                    // Linha final
                    Paragraph linhaFinal = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // 10 pt of space separates the closing rule from the last paragraph's own 10
                    // pt SpacingAfter.
                    linhaFinal.SpacingBefore = 10f;
                    document.Add(linhaFinal);

                    // Close ends the last page, which fires OnEndPage for it, and then
                    // OnCloseDocument, which writes the final page total into the shared template.
                    // The file is only complete after this call.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over. The original exception type and stack trace are
                // not kept in the new exception.
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns a borderless full-width table: logo image on the left, four title lines in the
        /// centre, and a second image on the right.
        /// </summary>
        private static PdfPTable CriarHeader(iTextSharp.text.Document document)
        {
            // Column widths are relative: 15, 70 and 15 out of 100. The outer columns each take
            // 15% of the text width and the centre takes 70%.
            PdfPTable table = new PdfPTable(3) { WidthPercentage = 100 };
            table.SetWidths(new float[] { 15, 70, 15 });
            // These DefaultCell settings only apply to cells added from plain content. The three
            // explicit PdfPCell objects below set Border = 0 themselves.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5f;

            // Esquerda
            PdfPCell cellL = new PdfPCell { Border = 0, HorizontalAlignment = Element.ALIGN_LEFT, VerticalAlignment = Element.ALIGN_MIDDLE };
            // Images are loaded again on every call, so replacing the file on disk changes the
            // next generated PDF.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                Image img = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio: a 400x200 image becomes 80x40, which stays
                // within the 80 pt box in both directions.
                img.ScaleToFit(80f, 80f);
                cellL.AddElement(img);
            }
            else cellL.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            table.AddCell(cellL);

            // Centro
            PdfPCell cellC = new PdfPCell { Border = 0, HorizontalAlignment = Element.ALIGN_CENTER, VerticalAlignment = Element.ALIGN_MIDDLE };
            // The split lines feed separate phrases, which lets the last line use its own font.
            var linhas = TITULO_CHAVE.Split('\n');
            Paragraph p = new Paragraph { Alignment = Element.ALIGN_CENTER };
            // Each of the first three phrases gets its "\n" back, because Split removed the
            // separators.
            p.Add(new Phrase(linhas[0] + "\n", fontTitulo));
            p.Add(new Phrase(linhas[1] + "\n", fontTitulo));
            p.Add(new Phrase(linhas[2] + "\n", fontTitulo));
            // This font is only underlined and blue. No link action is attached, so the fourth
            // line is styled text and not clickable.
            var fLink = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 11, iTextSharp.text.Font.UNDERLINE, BaseColor.BLUE);
            // The last line has no trailing "\n", so no empty line is left under the title block.
            p.Add(new Phrase(linhas[3], fLink));
            // AddElement puts the cell into composite mode. The Paragraph's own ALIGN_CENTER then
            // controls the text, and the cell's HorizontalAlignment does not.
            cellC.AddElement(p);
            table.AddCell(cellC);

            // Direita
            PdfPCell cellR = new PdfPCell { Border = 0, HorizontalAlignment = Element.ALIGN_RIGHT, VerticalAlignment = Element.ALIGN_MIDDLE };
            // The right column follows the same pattern as the left column, using its own image
            // path and placeholder text.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image img = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                img.ScaleToFit(80f, 80f);
                cellR.AddElement(img);
            }
            else cellR.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            table.AddCell(cellR);

            // The caller adds the table directly to the document, where it takes up the top of
            // page 1 only. Later pages have no header.
            return table;
        }

        /// <summary>
        /// Adds a single body paragraph with the shared layout. The colour comes only from the font
        /// the caller passes in.
        /// </summary>
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, iTextSharp.text.Font fonte)
        {
            // SpacingAfter adds 10 pt below each paragraph. It also applies to the "\n" gap
            // elements, so each gap equals one line plus 10 pt.
            Paragraph paragrafo = new Paragraph(texto, fonte)
            {
                SpacingAfter = 10f
            };

            // Defina o espaçamento de linha para 1.5 (o segundo parâmetro do método SetLeading é o fator de espaçamento 'r').
            paragrafo.SetLeading(0f, 1.5f); // O primeiro parâmetro 'l' é o espaçamento fixo (deve ser 0f)

            // 2. Justificado
            paragrafo.Alignment = Element.ALIGN_JUSTIFIED;

            // 3. Adicionar indentação de 36 pontos na primeira linha
            paragrafo.FirstLineIndent = 36f;

            // iText splits the paragraph across pages if it does not fit on the current page.
            document.Add(paragrafo);
        }
        /// <summary>
        /// Draws each page's footer: a thin grey rule, then "generated by" text with the user name
        /// and date on the left, and "Página N de T" on the right. T is a template that is only
        /// filled when the document closes.
        /// </summary>
        private class PdfPageEvents : PdfPageEventHelper
        {
            /// <summary>
            /// A single template is drawn on every page. Whatever is written into it at close
            /// appears on all pages at once.
            /// </summary>
            private PdfTemplate totalPagesTemplate;
            private BaseFont baseFont;
            /// <summary>
            /// Set in OnOpenDocument. OnEndPage would throw if that method had not run first.
            /// </summary>
            private PdfContentByte cb;
            private const float FOOTER_FONT_SIZE = 9f;

            /// <summary>
            /// When true, page 1 gets no footer and numbering shifts down by one, so physical page
            /// 3 shows as 2, and the total shrinks by one as well.
            /// </summary>
            public bool CoverAdded { get; set; }

            /// <summary>
            /// Defaults to an empty string, so if no name is set, the blue name run is empty and
            /// "em" follows directly after the prefix.
            /// </summary>
            public string UsuarioLogadoNome { get; set; } = "";

            /// <summary>
            /// Runs once during document.Open(). It prepares the shared drawing surface, the 100x50
            /// pt total-pages template, and a non-embedded oblique Helvetica using CP1252 encoding.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                cb = writer.DirectContent;
                totalPagesTemplate = cb.CreateTemplate(100f, 50f);
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
            }

            /// <summary>
            /// Runs as each page is finished, including the last one during Close. All positions
            /// are measured in points from the bottom-left corner of the page.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                int pageNumber = writer.PageNumber;
                // Returns before any drawing, so a cover page stays completely free of footer
                // marks.
                if (CoverAdded && pageNumber == 1) return;

                int displayedPageNumber = CoverAdded ? pageNumber - 1 : pageNumber;
                // With a 72 pt bottom margin, the footer baseline sits at 52 pt and the rule at 64
                // pt, both inside the bottom margin.
                float footerY = document.BottomMargin - 20f;
                // document.Right is the page width minus the right margin: 595 − 72 = 523 pt on
                // A4.
                float rightX = document.Right;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.7f);
                cb.MoveTo(document.LeftMargin, footerY + 12f);
                // Runs from x = 72 to 595 − 72 = 523 on A4, matching the width of the text area.
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12f);
                cb.Stroke();

                string textoGeradoPor = "CadGer Local - Gerado por ";
                string nomeUsuario = UsuarioLogadoNome;
                string textoEm = $", em ";
                // The date is read on every OnEndPage call, so a run that crosses midnight could
                // show different dates on different pages.
                string textoData = $"{DateTime.Now:dd/MM/yyyy}";

                // The four left-hand runs are drawn one after another. After each run, startX
                // moves forward by that run's measured width, so the colours can alternate grey,
                // blue, grey, blue without gaps or overlap.
                float startX = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(startX, footerY);
                cb.ShowText(textoGeradoPor);
                cb.EndText();
                // GetWidthPoint measures the text in the same font and size used to draw it, so
                // the next run starts exactly where this one ends.
                startX += baseFont.GetWidthPoint(textoGeradoPor, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(startX, footerY);
                cb.ShowText(nomeUsuario);
                cb.EndText();
                startX += baseFont.GetWidthPoint(nomeUsuario, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(startX, footerY);
                cb.ShowText(textoEm);
                cb.EndText();
                startX += baseFont.GetWidthPoint(textoEm, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(startX, footerY);
                cb.ShowText(textoData);
                cb.EndText();

                // Built per page from displayedPageNumber. Only the total is left for the template
                // to supply.
                string paginaPrefixo = "Página " + displayedPageNumber + " de ";
                float paginaPrefixoWidth = baseFont.GetWidthPoint(paginaPrefixo, FOOTER_FONT_SIZE);
                const float RIGHT_INDENT_PAGE_NUMBER = 40f;

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                // Right-aligns the prefix so that it ends 40 pt to the left of rightX. On A4 it
                // ends at x = 483, however wide the page number is.
                cb.SetTextMatrix(rightX - paginaPrefixoWidth - RIGHT_INDENT_PAGE_NUMBER, footerY);
                cb.ShowText(paginaPrefixo);
                cb.EndText();

                // Places the template 2 pt after the end of the prefix (x = 485 on A4). This
                // leaves 38 pt for the digits of the total.
                cb.AddTemplate(totalPagesTemplate, rightX - RIGHT_INDENT_PAGE_NUMBER + 2f, footerY);
            }

            /// <summary>
            /// Runs once during document.Close(), after the last page has been finished. At this
            /// point writer.PageNumber is one more than the number of the last page.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                // Example: a 3-page document reports PageNumber 4 here, and subtracting 1 gives 3.
                int totalPages = writer.PageNumber - 1;
                int displayedTotalPages = CoverAdded ? totalPages - 1 : totalPages;
                // The total never drops below 1, even if the cover adjustment would make it 0 or
                // negative.
                if (displayedTotalPages < 1) displayedTotalPages = 1;

                totalPagesTemplate.BeginText();
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // Text starts at the template's own origin, so the digits begin exactly where
                // AddTemplate placed the template on each page.
                totalPagesTemplate.SetTextMatrix(0, 0);
                // Writing once fills every footer, because each page refers to this same template.
                totalPagesTemplate.ShowText(displayedTotalPages.ToString());
                totalPagesTemplate.EndText();
            }
        }
    }
}
