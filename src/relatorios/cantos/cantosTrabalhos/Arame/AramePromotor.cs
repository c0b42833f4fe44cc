/*
 * Builds a fixed-content A4 PDF of instructions, lets the user choose where to save it, and then
 * offers to open it. GerarEImprimir passes a default file name to SalvarEPromptAbrir, which shows
 * the save dialog and calls CriarConteudoPDF. CriarConteudoPDF writes a header table from
 * CriarHeader, then one paragraph per TEXTO_CHAVE entry through AdicionarParagrafo, picking a font
 * from each entry's prefix. The nested PdfPageEvents draws a footer on every page and fills in the
 * shared total-page template only when the document closes. All content, fonts and image paths are
 * static and shared, so each call produces the same document apart from the footer's user name and
 * date.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame
{
    public class AramePromotor
    {
        // Caminhos das imagens do cabeçalho
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Both image paths are absolute and are checked with File.Exists in CriarHeader; when a
        /// file is absent, that header cell shows a placeholder text instead.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\justica.png";

        // Título em chave negrito, para cabeçalho ao centro
        private const string TITULO_CHAVE = "MEMÓRIA - ARAMÊ\nPROMOTOR - ORIENTAÇÕES\nFONTE: Livro de Leis e Realinhamento\nwww.acervo.example";

        // Conteúdo do PDF
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            "1. - PREPARAÇÃO PARA O RITUAL",
            "- Já de capa e usando a Faixa Vermelha na cintura, apresente-se ao Comandante do Aramê para que ele saiba que está presente, e se sente nos bancos à esquerda do Radar.",

            "* - No início do Ritual, o COmandante irá chamar para que entrem no Templo as Ninfas Representantes de Koatay 108 e da Condessa de Natanhry.",
            "* - Em seguida convidará para fazerem Emissão e Canto: dois Mestres Ramas 2000, a Yuricy Sol, o Mestre Aganaros, as Ciganas Aganaras, as Ciganas Taganas, a Representante da Condessa de Natanhry e o Mestre que a acompanha;",

            "- Após a Emissão e Canto do Mestre que acompanha a Condessa de Natanhry, o comandante irá chamar o Promotor (VOCÊ), para que faça Emissão e Canto e dê início ao trabalho da Promotoria. Posicione-se de costas para o Radar, e faça a Emissão e o Canto próprio da Promotoria, conforme abaixo:",

            "“SALVE DEUS!",
            "OH SIMIROMBA MEU PAI!",
            "OH DIVINO MESTRE JESUS!",
            "EU (Emissão).",
            "PROMOTOR ENVIADO PELAS FORÇAS BENDITAS DO GRANDE ORIENTE DE OXALÁ, PARA FAZER JUSTIÇA AO PERSEGUIDO, E TAMBÉM AO PERSEGUIDOR.",
            "PORQUE ASSIM ME ENSINAM, E PORQUE NOS DISSE FRANCISCO DE ASSIS, NOSSO PAI, O SIMIROMBA DE DEUS. QUE A SUA LEI NOS PERMITA A LIBERTAÇÃO DESSES QUE SE DIZEM NOSSOS INIMIGOS.",
            "E ASSIM, JESUS DIVINO E AMADO MESTRE, FAZ DE MIM UM INSTRUMENTO DE TUA PAZ, ONDE HOUVER ÓDIO QUE EU LEVE O AMOR, ONDE HOUVER DISCÓRDIA QUE EU LEVE A PAZ, ONDE HOUVER DESESPERO QUE EU LEVE A ESPERANÇA, PORQUE SOU NASCIDO DE DEUS PURO DOS PUROS, DE DEUS PAI TODO PODEROSO!",
            "\n",
            "* - Emite a Prece de Sabá:",
            "EU ESTOU RODEADO PELO SER PURO, E NO ESPÍRITO SANTO DA VIDA, AMOR E SABEDORIA.",
            "EU CONHEÇO A TUA PRESENÇA E PODER, OH ABENÇOADO ESPÍRITO!",
            "A TUA DIVINA SABEDORIA AUMENTA SEMPRE A MINHA FÉ NA VIDA, E NA TUA PERFEITA LEI.",
            "EU SOU NASCIDO DE DEUS PURO DOS PUROS, E SENDO FEITO À TUA IMAGEM E SEMELHANÇA, SOU PURO!",
            "A VIDA DE DEUS É A MINHA VIDA, E COM ELE VIBRO EM HARMONIA E INTEGRIDADE.",
            "O CONHECIMENTO DE QUE TUDO É BOM ME LIBERTOU DO MAL!",
            "EU SOU SÁBIO, POIS EXPRESSO A SABEDORIA DA MENTE, E TENHO CONHECIMENTO DE TODAS AS COISAS, POR ISSO, EU VIVO MEU DIREITO NA DIVINA LUZ, VIDA E LIBERDADE, COM TODA A SABEDORIA, HUMILDADE, AMOR E PUREZA.",
            "SOU ILUMINADO NAS MINHAS FORÇAS, E VOU AUMENTANDO FORÇAS, VIDA, AMOR E SABEDORIA, CORAGEM, LIBERDADE E CARIDADE, A MISSÃO QUE DO MEU PAI FOI CONFIADA.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO!",
            "SALVE DEUS”",
            "\n",

            "- Ao término da Prece de Sabá, volte-se de frente para a Representante de Koatay 108, a Representante da Condessa de Natanhry, o Mestre Digigente/Comandante, o Mestre da Defesa e à Divina Corte, cumprimentando cada um respeitosamente.",

            "* - (Sugestão):",
            "“Salve Deus Representante de Koatay 108, nossa Mãe Clarividente em Cristo Jesus!",
            "Meus respeitos com ternura!”",
            "\n",
            "“Salve Deus Representante da Condessa de Natanhry, Testemunha de todos os tempos!",
            "Meus respeitos com ternura!”",
            "\n",
            "“Salve Deus Divina Corte de Pai João e Pai Zé Pedro de Enoque!",
            "Meus respeitos!”",
            "\n",
            "“Salve Deus nobre colega da Defensoria!",
            "Meus respeitos!”",
            "\n",
            "“Salve Deus Mestre Presidente deste Tribunal!",
            "Meus respeitos, e a permissão para dar início ao meu trabalho!”",
            "\n",

            "- Se dirigindo então aos Mestres e Ninfas na condição de Prisioneiros, faça as suas considerações, em nenhum momento se afastando dos ensinamentos de Tia Neiva e da Doutrina de Jesus, buscando fazer um breve histórico sobre as razões que conduziram os(as) Prisioneiros(as) a cometerem os crimes do passado que resultaram na presente condição de Prisioneiros(as), como a ausência do Amor, da Tolerância e da Humildade, etc. Sempre use a razão Doutrinária, com carinho e principalmente com o cuidado de não pronunciar nenhuma palavra ofensiva, desrespeitosa ou discriminatória.",
            "- Ao término de suas considerações, cumprimente novamente a Representante de Koatay 108, a Representante da Condessa de Natanhry, o Mestre Digigente/Comandante, o Mestre da Defesa e à Divina Corte, pedindo que a Justiça se faça presente.",
            "\n",
            "* - (Sugestão):",
            "“Salve Deus Representante de Koatay 108, nossa Mãe Clarividente em Cristo Jesus!",
            "Meus respeitos com ternura!”",
            "\n",
            "“Salve Deus Representante da Condessa de Natanhry, Testemunha de todos os tempos!",
            "Meus respeitos com ternura!”",
            "\n",
            "“Salve Deus Divina Corte de Pai João e Pai Zé Pedro de Enoque!",
            "Meus respeitos!”",
            "\n",
            "“Salve Deus nobre colega da Defensoria!",
            "Meus respeitos!”",
            "\n",
            "“Salve Deus Mestre Presidente deste Tribunal!",
            "Meus respeitos, e a permissão para me retirar, pedindo à Divina Corte que a Justiça se faça presente!”",
            "- Todos aplaudem e você retorna à sua posição à esquerda do Radar.",
            "* - Após você retornar para sua posição, o Comandante chamará o Defensor, que também fará suas considerações;",
            "* - Depois que o Defensor retornar à sua posição à esquerda do Radar, o Comandante fará o convite para os Abnegados Pretos Velhos e somente os Mestres Lua da Corte de Pai João incorporam, todos imantram o Hino de Pai João.",
            "* - Após a incorporação dos Pretos Velhos, o Comandante convocará o 1º Cavaleiro da Lança Vermelha, que fará sua Emissão e Canto próprio, em seguida o Comandante fará o convite aos “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos os Aparás incorporam e os Doutrinadores emitem o Mantra Tapir.",
            "2. ENCERRAMENTO",
            "- Ao término do mantra Tapir o Comandante agradece a presença dos “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos desincorporam e ele encerra com o Trabalho de CONTAGEM DE ARAKÉN.",
            "* - Assim que estiverem posicionadas as Samaritanas, o(s) Mestre(s) Aganaros, as Ciganas Aganaras e as Ciganas Taganas (nesta ordem), o Comandante autoriza e os Prisioneiros e Prisioneiras formam uma fila, passam de frente à Representante de Koatay 108, onde fazem a reverência, em frente à Condessa de Natanhry, onde também fazem a reverência, passam de frente ao radar, se anodizam com as Samaritanas, entregam Atacas ao Mestre Aganaro e recebem o “Príncipe” das Ciganas Aganaras;",
            "- Após todos os Prisioneiros terem passado pelas Samaritanas, pelo Aganaros e pelas Ciganas Aganaras e Taganas, passe também frente às representantes de Koatay 108 e da Condessa de Natanhry, faça a reverência, se anodize com as Samaritanas e receba também o “Príncipe” das Ciganas Aganaras. O Ritual estará encerrado.",
            "* LEMBRETE:",
            " - Se não tiver certeza que sabe fazer o Canto (da Promotoria) e a prece de Sabá decorado, solicite uma cópia do mesmo no Castelo dos Devas.",
            "- Nada impede que o Mestre Comandante do Ritual, o Mestre Aganaros, o Mestre Promotor e o Mestre Defensor troquem ideias antes do ritual, buscando somar elementos que venham a contribuir para a cultura e precisão deste momento de grande precisão, buscando nas Cartas, no Evangelho, na simplicidade do coração, as maneiras de enriquecerem o Ritual, mesmo tendo à disposição a mediunização, a assistência dos queridos Mentores e a inspiração nativa do Doutrinador.",
            "** - Ao final do trabalho, se não for guardar este documento para sí como acervo, por favor, não o jogue fora, devolva-o no Castelo dos Devas.",
            " - Neste modelo de 'Memória' para o Mestre responsável pela Promotoria no Aramê (Templos do Amanhecer) estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações no Livro de Leis que não estão no Realinhamento e vice-versa, eles NÃO SÃO CONFLITANTES ENTRE SI.",
            "** - Neste documento, as chamadas e convites precedidas da expressão “Sugestão” são apenas MODELOS, para facilitar o trabalho do Promotor, sendo aqui adicionadas por não constarem no Livro de Leis e nem no Realinhamento.",
            "- Documento gerado pelo Sistema CadGer Local.",
            "- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo.example."
        };

        // --- Fontes usadas no texto do PDF ---
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        /// <summary>
        /// Bold 11pt black; used for every content line that matches neither the "* -" nor the "**
        /// -" prefix, and for the header's missing-image placeholders.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Used for lines starting with "* -". A line such as "** - Ao final" does not match this
        /// prefix, because its second character is '*' rather than a space, so only the red rule
        /// applies to it.
        /// </summary>
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// The font used for lines starting "** -".
        /// </summary>
        private static readonly Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

        // --- Método Principal de Entrada ---
        public static void GerarEImprimir()
        {
            // Writes nothing and returns nothing; every outcome, whether cancel, success or error,
            // is reported to the user through dialogs.
            SalvarEPromptAbrir("Memória e Orientações Promotor no Aramê.pdf");
        }

        /// <summary>
        /// Shows the save dialog and, only on OK, generates the file and then asks whether to open
        /// it. Cancelling the dialog returns without any message.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The using block disposes the dialog after the whole flow, including the follow-up
            // message boxes, has finished.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Memória do Promotor no Aramê";

                // Any result other than OK, such as Cancel or closing the window, skips generation
                // entirely.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoArquivo = saveFileDialog.FileName;
                    // The outer catch reports failures from CriarConteudoPDF. Failures while
                    // opening the finished file are caught by the inner try, so a successfully
                    // written PDF is never reported as a generation error.
                    try
                    {
                        CriarConteudoPDF(caminhoArquivo);
                        DialogResult result = MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        );
                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                // UseShellExecute = true lets the operating system open the .pdf
                                // with its associated viewer; without it, starting a path that is
                                // not an executable fails on runtimes where the default is false.
                                Process.Start(new ProcessStartInfo(caminhoArquivo) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}",
                                    "Aviso de Abertura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                );
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // For generation failures, ex.Message already carries the "Falha ao gerar
                        // o conteúdo PDF" prefix added by CriarConteudoPDF.
                        MessageBox.Show(
                            $"Erro ao gerar ou salvar o PDF:\n{ex.Message}",
                            "Erro de Geração",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
        }

        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // SetMargins takes left, right, top and bottom in points (72pt = 1 inch), so the top
            // margin is reduced to 40pt while the other three stay at one inch. On A4 (595pt
            // wide), this leaves 595 − 144 = 451pt of text width.
            Document document = new Document(PageSize.A4);
            // Margens de topo reduzidas para credenciais, h1 e linha
            document.SetMargins(72, 72, 40, 72);
            try
            {
                // FileMode.Create replaces an existing file at the chosen path, which the save
                // dialog will already have confirmed with the user.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    // The event handler must be attached before document.Open(), because Open
                    // fires OnOpenDocument, which creates the content byte, font and template that
                    // OnEndPage later uses.
                    PdfPageEvents events = new PdfPageEvents();
                    // The user name is copied once at generation time and then printed in every
                    // page footer.
                    events.UsuarioLogadoNome = PrireTro.UsuarioLogado.Nome;
                    writer.PageEvent = events;
                    document.Open();
                    // Cabeçalho
                    document.Add(CriarHeader(document));
                    // The LineSeparator arguments are line width 1pt, 100% of the available width,
                    // black, centred, and a vertical offset of −1pt. Wrapping it in a Paragraph
                    // lets SpacingAfter apply.
                    Paragraph headerLine = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    headerLine.SpacingAfter = 5;
                    document.Add(headerLine);
                    // A paragraph holding a single space acts as a blank spacer line between the
                    // rule and the body text.
                    document.Add(new Paragraph(" "));
                    // Área de texto (restante do conteúdo)
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        // The checks run in order and the later match wins, but the two prefixes
                        // cannot both match, so each line gets exactly one font. A line such as "
                        // - Se não tiver" starts with a space and stays in fNormal.
                        Font fontToUse = fNormal;
                        if (linha.StartsWith("* -"))
                        {
                            fontToUse = fAzulObservacao;
                        }
                        if (linha.StartsWith("** -"))
                        {
                            fontToUse = fVermelhoObservacao;
                        }
                        // "\n" entries also pass through here, becoming empty-looking paragraphs
                        // that add a line plus 10pt of spacing between sections.
                        AdicionarParagrafo(document, linha, fontToUse);
                    }
                    // Linha de fechamento
                    Paragraph footerLine = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    footerLine.SpacingBefore = 10;
                    document.Add(footerLine);

                    // Closing the document fires OnCloseDocument, which writes the final page
                    // count into the template. This has to happen while the FileStream is still
                    // open inside the using block.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is passed on; the caller displays it with its own prefix.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        /// <summary>
        /// Cria o cabeçalho com o título centralizado e imagens (opostas/simétricas).
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            // Usamos 3 colunas proporcionais para o topo: o símbolo em branco na esquerda, o TÍTULO em CHAVE ao centro, e a imagem da 'justiça' na direita.
            PdfPTable headerTable = new PdfPTable(3);
            // The widths 15/70/15 are relative. Across the 451pt text width, they give about
            // 67.7pt for each image column and 315.7pt for the title.
            headerTable.WidthPercentage = 100;
            headerTable.SetWidths(new float[] { 15f, 70f, 15f });
            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            // This adds 5pt below the header table, before the separator line.
            headerTable.SpacingAfter = 5f;

            // --- CÉLULA DE IMAGEM ESQUERDA (Símbolo em Branco / paiSetaBranca.png) ---
            PdfPCell leftCell = new PdfPCell();
            // Each cell is built explicitly, so its border has to be removed here; the table's
            // DefaultCell settings apply only to cells the table creates itself.
            leftCell.Border = Rectangle.NO_BORDER;
            leftCell.HorizontalAlignment = Element.ALIGN_LEFT;
            leftCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The else branch ensures the cell always has content, so the table always receives
            // all three cells. A PdfPTable does not render a row until the row is complete.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio and shrinks or enlarges the image until it
                // fits within 80 × 80 points.
                imgSeta.ScaleToFit(80f, 80f); // Tamanho um pouco maior para destaque
                leftCell.AddElement(imgSeta);
            }
            else
            {
                leftCell.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            headerTable.AddCell(leftCell);

            // --- CÉLULA CENTRAL (Título em CHAVE) ---
            PdfPCell centerCell = new PdfPCell();
            centerCell.Border = Rectangle.NO_BORDER;
            centerCell.HorizontalAlignment = Element.ALIGN_CENTER;
            centerCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Divisão do Título em partes
            string[] titleParts = TITULO_CHAVE.Split('\n');

            // Monta o parágrafo com as três principais partes do título
            Paragraph titlePara = new Paragraph();
            // The cell is in composite mode because AddElement is used, so the paragraph's own
            // alignment controls centring, not the cell's HorizontalAlignment.
            titlePara.Alignment = Element.ALIGN_CENTER;

            // Each of the first three parts ends with "\n" so they stack as separate lines; the
            // last part has no newline, so the paragraph ends without a trailing blank line.
            titlePara.Add(new Phrase(titleParts[0] + "\n", fontTitulo));
            titlePara.Add(new Phrase(titleParts[1] + "\n", fontTitulo));
            titlePara.Add(new Phrase(titleParts[2] + "\n", fontTitulo));

            // Adiciona o URL em destaque visual
            Font fontUrl = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
            // The fourth line is only styled text, blue and underlined; it is a plain Phrase with
            // no link action attached.
            titlePara.Add(new Phrase(titleParts[3], fontUrl));

            centerCell.AddElement(titlePara);
            headerTable.AddCell(centerCell);


            // --- CÉLULA DE IMAGEM DIREITA (Justiça) ---
            PdfPCell rightCell = new PdfPCell();
            rightCell.Border = Rectangle.NO_BORDER;
            rightCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            rightCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgLogo = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgLogo.ScaleToFit(80f, 80f); // Tamanho um pouco maior para destaque
                rightCell.AddElement(imgLogo);
            }
            else
            {
                rightCell.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            headerTable.AddCell(rightCell);


            // The caller adds this table once, at the start of the body, so the header appears
            // only at the top of the first page rather than on every page.
            return headerTable;
        }

        // Método auxiliar para parágrafos
        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            // Each entry becomes its own paragraph, so a long entry wraps within the paragraph and
            // is never split into separate paragraphs.
            Paragraph para = new Paragraph(texto, fonte);

            // Espaço entre parágrafos
            para.SpacingAfter = 10f;

            // Espaço entre linhas
            para.SetLeading(0, 1.5f);
            para.Alignment = Element.ALIGN_JUSTIFIED;
            // The 36pt first-line indent (half an inch) also applies to short prayer and heading
            // lines, since every entry goes through this method.
            para.FirstLineIndent = 36f;
            document.Add(para);
        }

        // Classe interna para rodapé
        private class PdfPageEvents : PdfPageEventHelper
        {
            /// <summary>
            /// A single template is stamped on every page before the total is known and is drawn
            /// into only in OnCloseDocument, which gives the "Página X de Y" total after all pages
            /// exist.
            /// </summary>
            private PdfTemplate totalPagesTemplate;
            private BaseFont baseFont;
            /// <summary>
            /// The writer's direct content layer is shared across all pages and set once in
            /// OnOpenDocument. OnEndPage depends on it being non-null.
            /// </summary>
            private PdfContentByte cb;
            private const float FOOTER_FONT_SIZE = 9f;
            /// <summary>
            /// When true, page 1 gets no footer and numbering starts from the second page.
            /// CriarConteudoPDF never sets it, so every page is numbered from 1 there.
            /// </summary>
            public bool CoverAdded { get; set; }
            public string UsuarioLogadoNome { get; set; } = "";

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                cb = writer.DirectContent;
                // The 100 × 50pt area is more than enough for a page-count number at 9pt.
                totalPagesTemplate = cb.CreateTemplate(100, 50);
                // Helvetica Oblique is a standard font and is not embedded. CP1252 encoding covers
                // the accented Portuguese characters in the footer, such as "Página".
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pageNumberReal = writer.PageNumber;
                if (CoverAdded && pageNumberReal == 1) return;
                // With a cover, the real page 3 is displayed as "Página 2"; without one, the
                // number is shown unchanged.
                int pageNumberDisplay = CoverAdded ? pageNumberReal - 1 : pageNumberReal;
                // With the 72pt bottom margin, the footer baseline sits 52pt above the page
                // bottom, and the rule is drawn 12pt higher, at 64pt.
                float footerYPosition = document.BottomMargin - 20f;
                // document.Right is the page width minus the right margin: 595 − 72 = 523pt on A4.
                float rightMargin = document.Right;

                // Linha
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.7f);
                cb.MoveTo(document.LeftMargin, footerYPosition + 12);
                // This end point is the same x as document.Right, so the rule spans exactly the
                // text width.
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerYPosition + 12);
                cb.Stroke();

                // Gerado por
                string textoGeradoPor = "CadGer Local - Gerado por ";
                string nomeUsuario = UsuarioLogadoNome;
                string textoEm = ", em ";
                // The date is taken each time a page ends, formatted as day/month/year.
                string textoData = DateTime.Now.ToString("dd/MM/yyyy");

                float xPosition = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(xPosition, footerYPosition);
                cb.ShowText(textoGeradoPor);
                cb.EndText();
                // Each segment's measured width advances x, so the four differently coloured
                // pieces sit flush against each other as one line of text.
                xPosition += baseFont.GetWidthPoint(textoGeradoPor, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(xPosition, footerYPosition);
                cb.ShowText(nomeUsuario);
                cb.EndText();
                xPosition += baseFont.GetWidthPoint(nomeUsuario, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(xPosition, footerYPosition);
                cb.ShowText(textoEm);
                cb.EndText();
                xPosition += baseFont.GetWidthPoint(textoEm, FOOTER_FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(xPosition, footerYPosition);
                cb.ShowText(textoData);
                cb.EndText();

                // Paginação
                string pageText = "Página " + pageNumberDisplay + " de ";
                float pageTextWidth = baseFont.GetWidthPoint(pageText, FOOTER_FONT_SIZE);
                float offsetFromRight = 40f;
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                // The text is right-aligned so it ends 40pt left of the right margin. For example,
                // "Página 1 de " with width w starts at 523 − w − 40.
                cb.SetTextMatrix(rightMargin - pageTextWidth - offsetFromRight, footerYPosition);
                cb.ShowText(pageText);
                cb.EndText();

                // The template is placed 2pt past the end of "de ", so the total appears after it.
                // Because every page references the same template, all pages show the same total
                // once it is written.
                cb.AddTemplate(totalPagesTemplate, rightMargin - offsetFromRight + 2, footerYPosition);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // writer.PageNumber here is one past the last page, so minus one it is the total; with a
                // cover it is reduced by one to match the numbering in OnEndPage.
                int totalPages = writer.PageNumber - 1;
                // Because the two numbers are computed alike, a 5-page document with a cover shows
                // "de 4", matching the 1 to 4 shown on its pages.
                int actualTotalPages = CoverAdded ? totalPages - 1 : totalPages;
                // This clamp keeps the footer from showing "de 0", for example when a cover is the
                // only page.
                if (actualTotalPages < 1) actualTotalPages = 1;
                totalPagesTemplate.BeginText();
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                // The template was placed at the footer baseline, so drawing at its origin (0, 0)
                // lines the number up with "Página X de ".
                totalPagesTemplate.SetTextMatrix(0, 0);
                totalPagesTemplate.ShowText(actualTotalPages.ToString());
                totalPagesTemplate.EndText();
            }
        }
    }
}
