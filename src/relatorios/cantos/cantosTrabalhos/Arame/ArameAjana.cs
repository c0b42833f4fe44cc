using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using Rectangle = iTextSharp.text.Rectangle;
using Image = iTextSharp.text.Image;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Arame
{
    public class ArameAjana
    {
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\emblemaApara.png";
        private const string TITULO_CHAVE = "MEMÓRIA - ARAMÊ\n" +
                                    "MESTRE AJANÃ - ORIENTAÇÕES\n" +
                                    "FONTE: Livro de Leis e Realinhamento\n" +
                                    "www.acervo-doutrinario.example";

        private static readonly string[] TEXTO_CHAVE = {
        "1. - PREPARAÇÃO PARA O RITUAL",
        "- Já de Capa, apresente-se ao Comandante do Aramê para que ele saiba que está presente, e se sente nos bancos determinados para a Corte de Pai João.",
        "- No início do Ritual, o Comandante convida para entrarem no Templo a Representante de Koatay 108 e da Condessa de Natanhry, depois convidará alguns Mestres e Ninfas para fazerem emissão e Canto.",
        "* - Após a Emissão e Canto da Representante da Condessa de Natanhry e do Mestre que a acompanha, o Comandante chamará o Mestre Ajanã (VOCÊ) para fazer a emissão e Canto;",
        "- Faça a Emissão e o Canto próprio do Ajanã no Aramê, da forma abaixo:",
       "“SALVE DEUS!",
        "(Emissão).",
        "JURO PELA LUZ DOS OLHOS DE MINHA MÃE CLARIVIDENTE EM KOATAY 108, QUE OS MEUS OLHOS, MINHA BOCA E MEUS OUVIDOS, SERÃO REPARTIDOS PARA O BEM DA LIBERTAÇÃO DESSES MEUS ANTIGOS CONTEMPORÂNEOS.",
        "DEUS, O GRANDE DEUS, SERÁ MEU GUIA E PROTETOR, NESSA HORA TRISTE EM QUE SETA BRANCA, O SIMIROMBA DE DEUS, ME FAZ MENSAGEIRO DO VERBO ALTÍSSIMO, NA FORÇA E PODER DE OLORUM, QUE É MEU PAI, MEU MESTRE QUE ESTÁ NO CÉU!”",
        "- Após você retornar para sua posição, o Comandante chamará o Promotor e depois o Defensor, que farão suas considerações.;",
        "- Depois que o Defensor fizer suas considerações, o Comandante fará o convite para os Abnegados Pretos Velhos e somente VOCÊ e os demais Mestres Lua da Corte de Pai João incorporam, todos imantram o Hino de Pai João.",
        " - Ao final do Hino de Pai João o Comandante agradece, VOCÊ e os demais Mestres Lua da Corte desincorporam, e o Comandante convocará o 1º Cavaleiro da Lança Vermelha, que fará sua Emissão e Canto próprio, em seguida o Comandante fará o convite aos “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos os Aparás incorporam (inclusive você) e os Doutrinadores emitem o Mantra Tapir.",
        "2. ENCERRAMENTO",
        "- Ao término do mantra Tapir o Comandante agradece a presença dos “Cavaleiros de Oxosse e Cavaleiros Verdes”, todos desincorporam e ele encerra com o Trabalho de CONTAGEM DE ARAKÉN.",
        "- Assim que estiverem posicionadas as Samaritanas, o(s) Mestre(s) Aganaros, as Ciganas Aganaras e as Ciganas Taganas (nesta ordem), o Comandante autoriza e os Prisioneiros e Prisioneiras formam uma fila, passam de frente à Representante de Koatay 108, onde fazem a reverência, em frente à Condessa de Natanhry, onde também fazem a reverência, passam de frente ao Radar, se anodizam com as Samaritanas, entregam Atacas ao Mestre Aganaro e recebem o “Príncipe” das Ciganas Aganaras;",
        "- Após todos os Prisioneiros terem passado pelas Samaritanas, pelo Aganaros e pelas Ciganas Aganaras e Taganas, você e os demais Mestres Lua da Corte de Pai João também passam, para se anodizarem e receberem o “Príncipe” das Ciganas Aganaras. O trabalho está encerrado.",

        "* LEMBRETE:",

        "** - Ao final do trabalho, se não for guardar este documento para sí como acervo, por favor, não o jogue fora, devolva-o no Castelo dos Devas.",
        " - Neste modelo de 'Memória' para Mestre Ajanã no Aramê (Templos do Amanhecer) estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações no Livro de Leis que não estão no Realinhamento e vice-versa, eles NÃO SÃO CONFLITANTES ENTRE SI.",
        "- Documento gerado pelo Sistema CadGer Local.",
        "- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo-doutrinario.example."
};
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE);
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD, BaseColor.RED);




        public static void GerarEImprimir()
        {
            SalvarEPromptAbrir("Memória e Orientações Mestre Ajanã no Aramê.pdf");
        }

        /// <summary>
        /// Asks for a destination, writes the PDF there and then offers to open it; all errors are
        /// reported to the user in dialogs and are not passed on to the caller.
        /// </summary>
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do Mestre Ajanã no Aramê";

                // Cancelling the dialog writes nothing and shows no message.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filePath = sfd.FileName;
                    try
                    {
                        // Any error during generation is caught below and shown in a dialog, so
                        // the question about opening the file appears only after a complete PDF
                        // has been written.
                        CriarConteudoPDF(filePath);

                        // 🚨 PERGUNTA SOBRE ABRIR O ARQUIVO
                        if (System.Windows.Forms.MessageBox.Show(
                            "PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Abre o arquivo com o leitor padrão do SO (ex: Adobe Reader, Edge)
                            try
                            {
                                // UseShellExecute is needed on .NET 8 to open a file path with its
                                // associated application; without it the start fails, because a
                                // PDF is not an executable.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(filePath)
                                {
                                    UseShellExecute = true
                                });
                            }
                            catch (System.Exception exAbrir)
                            {
                                // Failing to open the file is only a warning here, since the PDF
                                // has already been saved.
                                System.Windows.Forms.MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {exAbrir.Message}",
                                                               "Aviso de Abertura", System.Windows.Forms.MessageBoxButtons.OK,
                                                               System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração",
                                                       System.Windows.Forms.MessageBoxButtons.OK,
                                                       System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }


        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            Document document = new Document(PageSize.A4);
            // Margins are in points (72 = one inch); the bottom margin of 72 is also what places
            // the footer drawn by the page events.
            document.SetMargins(72, 72, 40, 72); // Margem vertical menor no topo (40) para acomodar o cabeçalho

            try
            {
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The writer is created before Open so that its page events run for the first
                    // page as well.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Lógica de paginação e rodapé
                    PdfPageEvents eventHandler = new PdfPageEvents();
                    // The footer reads the name from this property on every page, so it has to be
                    // set before the first page is ended.
                    eventHandler.UsuarioLogadoNome = UsuarioLogado.Nome;

                    // The handler has to be attached before Open; OnOpenDocument is where it takes
                    // the content layer and creates the template, and OnEndPage needs both.
                    writer.PageEvent = eventHandler;

                    document.Open();

                    // --- CABEÇALHO ---
                    document.Add(CriarHeader(document));

                    // Linha Divisória (Mais fina e elegante)
                    Paragraph spacer = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    spacer.SpacingAfter = 5;
                    document.Add(spacer);

                    // This paragraph holds one space only to leave a blank line between the
                    // divider and the body text.
                    document.Add(new Paragraph(" "));

                    // --- CORPO DO TEXTO ---
                    foreach (var paragrafo in TEXTO_CHAVE)
                    {
                        var fonteTexto = fNormal;
                        // The check for "* -" does not match "** -", because the second character
                        // there is "*" and not a space, so the red rule below never overrides a
                        // blue paragraph. Paragraphs with any other start, such as "* LEMBRETE:",
                        // use the normal font.
                        if (paragrafo.StartsWith("* -"))
                        {
                            fonteTexto = fAzulObservacao; // Usa a fonte Azul para este parágrafo
                        }
                        if (paragrafo.StartsWith("** -"))
                        {
                            fonteTexto = fVermelhoObservacao; // Usa a fonte Vermelha para este parágrafo
                        }

                        AdicionarParagrafo(document, paragrafo, fonteTexto);
                    }

                    // Adiciona uma linha para fechar a página
                    Paragraph lineSeparator = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    lineSeparator.SpacingBefore = 10;
                    document.Add(lineSeparator);

                    // Closing the document ends the last page and runs OnCloseDocument, which
                    // writes the page total, before the writer and the file stream are closed.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept in the new one; the caller
                // shows it to the user in an error dialog.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }



        /// Cria o cabeçalho de três colunas com logos e título.
        private static PdfPTable CriarHeader(Document document)
        {
            // documento = 1 coluna 
            // Tabela para Header com 3 colunas e largura total
            PdfPTable headerTable = new PdfPTable(3);
            headerTable.WidthPercentage = 100;

            // ajuste para centralizar a imagem central no meio da página
            headerTable.SetWidths(new float[] { 15f, 70f, 15f }); // Logo | Título (Maior) | Logo

            headerTable.DefaultCell.Border = Rectangle.NO_BORDER;
            headerTable.DefaultCell.Padding = 0;
            headerTable.SpacingAfter = 5; // Aumentei um pouco o espaçamento após o header




            // --- Célula 1: SETA BRANCA (Esquerda) ---
            PdfPCell cellSeta = new PdfPCell();
            cellSeta.Border = Rectangle.NO_BORDER;
            cellSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // If the image is missing the header still builds, with a text marker in place of the
            // logo, so the PDF is produced without it.
            if (System.IO.File.Exists(CAMINHO_IMAGEM_SETA))
            {
                // Note: O diretório deve existir e o arquivo deve ser PNG ou JPG
                Image logoSeta = Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio and limits the larger side to 80 points.
                logoSeta.ScaleToFit(80f, 80f); // Tamanho máximo
                cellSeta.AddElement(logoSeta);
            }
            else
            {
                // Se a imagem não existir, usa texto simples
                cellSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            headerTable.AddCell(cellSeta);




            // --- Célula 2: TÍTULOS (Centro) ---
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = Rectangle.NO_BORDER;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE; // Centraliza verticalmente

            // The title cell reads exactly four lines by index, so TITULO_CHAVE must keep at least
            // four lines separated by '\n' or this method throws.
            string[] titulosArrays = TITULO_CHAVE.Split('\n');

            Paragraph ph = new Paragraph();
            ph.Alignment = Element.ALIGN_CENTER;
            ph.Add(new Phrase(titulosArrays[0] + "\n", fontTitulo));
            ph.Add(new Phrase(titulosArrays[1] + "\n", fontTitulo));
            ph.Add(new Phrase(titulosArrays[2] + "\n", fontTitulo));


            // 🎯 APLICANDO SUBLINHADO A PARTIR DE UMA FONTE BASE (Font.UNDERLINE)
            iTextSharp.text.Font fontLink = new iTextSharp.text.Font(
                iTextSharp.text.Font.FontFamily.HELVETICA, // Reutiliza a família da fonte (Helvetica)
                11,
                iTextSharp.text.Font.UNDERLINE, // O estilo Sublinhado precisa ser definido AQUI
                BaseColor.BLUE
            );

            // The last title line has no trailing "\n", so nothing follows it inside the title
            // cell.
            ph.Add(new Phrase(titulosArrays[3], fontLink));

            cellTitulo.AddElement(ph);
            headerTable.AddCell(cellTitulo);


            // --- Célula 3: CADGER (Direita) ---
            PdfPCell cellCadger = new PdfPCell();
            cellCadger.Border = Rectangle.NO_BORDER;
            cellCadger.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellCadger.VerticalAlignment = Element.ALIGN_MIDDLE;

            if (System.IO.File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                Image logoCadger = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                logoCadger.ScaleToFit(80f, 80f); // Tamanho máximo
                cellCadger.AddElement(logoCadger);
            }
            else
            {
                cellCadger.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            headerTable.AddCell(cellCadger);

            return headerTable;
        }


        /// Adiciona um parágrafo dentro da seção (com recuo de primeira linha).
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            Paragraph p = new Paragraph(texto, fonte);

            p.SpacingAfter = 10f;
            // Leading is 1.5 times the font size (16.5 points at 11 points) with no fixed part.
            p.SetLeading(0, 1.5f);
            p.Alignment = Element.ALIGN_JUSTIFIED;
            p.FirstLineIndent = 36f;

            document.Add(p);
        }

        private class PdfPageEvents : PdfPageEventHelper
        {
            public bool CoverAdded { get; set; }
            private PdfTemplate totalPagesTemplate;
            private BaseFont baseFont;
            private PdfContentByte cb;

            // Variáveis de formatação
            private const float FOOTER_FONT_SIZE = 9;
            public string UsuarioLogadoNome { get; set; } = "";

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                cb = writer.DirectContent;
                // One shared 100x50 template is placed on every page and filled only at close,
                // because the total page count is unknown while pages are still being written.
                totalPagesTemplate = cb.CreateTemplate(100, 50);
                // CP1252 covers the accented Portuguese letters in the footer text such as
                // "Página"; the font is not embedded, so the reader supplies Helvetica Oblique.
                baseFont = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pageNumber = writer.PageNumber;
                // CoverAdded is never set in this class, so it stays false and every page gets a
                // footer numbered from 1; setting it true skips page 1 and numbers from the next
                // page as 1.
                if (CoverAdded && pageNumber == 1) return;

                int currentPage = CoverAdded ? pageNumber - 1 : pageNumber;

                // Definição de Medidas da Caixa de Impressão
                // Usaremos a margem inferior do documento para definir o campo
                float footerMargin = document.BottomMargin - 20; // Campo de 20 pontos acima da borda

                float textRightEdge = document.Right;

                // --- Desenho da Caixa e Borda ---
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.7f); // Cor cinza clara para a borda

                // Desenha a linha horizontal (borda superior) do campo
                // Move para o ponto inicial (esquerda + margem)
                cb.MoveTo(document.LeftMargin, footerMargin + 12);
                // Desenha a linha até o ponto final (direita - margem)
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerMargin + 12);
                cb.Stroke(); // Desenha o contorno

                // --- 1. Cláusula (Texto Cinza/Azul Misto) ---

                // Partes do Texto:
                string parte1_Cinza = "CadGer Local - Gerado por ";
                string parte2_Azul = UsuarioLogadoNome;
                string parte3_Cinza = ", em ";
                string parte4_Azul = DateTime.Now.ToString("dd/MM/yyyy");

                // Coordenada X de início do campo
                float currentX = document.LeftMargin;

                // 1.1. Escreve a primeira parte
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(currentX, footerMargin); // Posição inicial
                cb.ShowText(parte1_Cinza);
                cb.EndText();
                // Each part is written in its own text block at a fixed X, so X is advanced by the
                // measured width of the part just written to put the next part directly after it
                // in another colour.
                currentX += baseFont.GetWidthPoint(parte1_Cinza, FOOTER_FONT_SIZE); // Avança a coordenada X

                // 1.2. Escreve o Nome (AZUL)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerMargin); // Continua na nova posição X
                cb.ShowText(parte2_Azul);
                cb.EndText();
                // An empty user name measures zero width, so ", em " follows "Gerado por "
                // directly.
                currentX += baseFont.GetWidthPoint(parte2_Azul, FOOTER_FONT_SIZE); // Avança a coordenada X

                // 1.3. Escreve a terceira parte
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(currentX, footerMargin); // Continua na nova posição X
                cb.ShowText(parte3_Cinza);
                cb.EndText();
                currentX += baseFont.GetWidthPoint(parte3_Cinza, FOOTER_FONT_SIZE); // Avança a coordenada X

                // 1.4. Escreve a Data (AZUL)
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.BLUE);
                cb.SetTextMatrix(currentX, footerMargin); // Continua na nova posição X
                cb.ShowText(parte4_Azul);
                cb.EndText();


                // --- 2. Numeração de Página (Alinhada à Direita) ---
                string textoPagina = "Página " + currentPage + " de ";
                float textWidth = baseFont.GetWidthPoint(textoPagina, FOOTER_FONT_SIZE);

                // Define a posição X dinamicamente para o alinhamento à direita
                float alignmentX = textRightEdge - textWidth;

                // Desloca o campo inteiro para a esquerda (para não colar na borda)
                float paddingRight = 40; // Desloque 40 pontos da borda
                alignmentX -= paddingRight;

                // Escreve o texto Fixo "Página X de"
                cb.BeginText();
                cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                cb.SetColorFill(BaseColor.DARK_GRAY);
                cb.SetTextMatrix(alignmentX, footerMargin); // Posição X dinâmica
                cb.ShowText(textoPagina);
                cb.EndText();

                // Adiciona o Template ({0}) logo após o texto "Página X de" (com um pequeno espaço)
                cb.AddTemplate(totalPagesTemplate, alignmentX + textWidth + 2, footerMargin); // Aumentei o espaço para 2
            }






            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                int pageNumber = writer.PageNumber - 1;
                // writer.PageNumber here is one past the last page; the total uses the same cover
                // adjustment as the per-page number; the clamp keeps the footer from reading "de
                // 0" on a document with no counted pages.
                int totalPaginas = CoverAdded ? pageNumber - 1 : pageNumber;

                // Garante que o total de páginas não seja 0
                if (totalPaginas < 1) totalPaginas = 1;

                // The template was stamped on every page with no content; writing the total into
                // it now makes every footer show the final count, e.g. "Página 2 de 3" on page 2
                // of 3.
                totalPagesTemplate.BeginText();
                totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
                totalPagesTemplate.SetTextMatrix(0, 0);
                totalPagesTemplate.ShowText(totalPaginas.ToString());
                totalPagesTemplate.EndText();
            }
        }
    }
}
