using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Diagnostics;
using System.IO;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    // Tem de tudo: Mudar Normal, Mudar Italico e Negrito, Mudar Linha e Paragrafo!

    public class RandyLancaLilas
    {
        /// <summary>
        /// The left image is the same file used by RandyAjana. If it is missing, the placeholder
        /// text is printed.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\LancaLilas.png";
        /// <summary>
        /// The "\n" gives a two-line title, centred in the middle header column.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\nCAVALEIRO DA LANÇA LILÁS"; // Título chave

        // Texto Principal dentro da Variável chave
        private static readonly string[] TEXTO_CHAVE =
        {
            "* - Após a emissão e Canto do 2º Cavaleiro da Lança Lilás, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: 'Cavaleiro da Lança Lilás! Emita o seu Mantra!' - Após isso, emita o Canto abaixo:'",
            "MEU MESTRE, PRIMEIRO CAVALEIRO DA LANÇA REINO CENTRAL! PARTO COM BARRA ZERO, BARRA, BARRA, BARRA EM CRISTO JESUS! BARRA XIS BARRA VOS PERTENCE!",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA LILÁS, ADJURAÇÃO, BARRA ZERO, BARRA XIS, BARRA ZERO. TENHO O PODER DO MEU TERCEIRO SÉTIMO E TE PEÇO QUE ENTRE EM SINTONIA COMIGO.",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA REINO CENTRAL, EU, (Emissão).",
            "PARTO COM BARRA ZERO, BARRA, BARRA, BARRA, ZERO, EM CRISTO JESUS, BARRA XIS BARRA VOS PERTENCE!",
            "OH JESUS!",
            "OH PODER, OH PERFEIÇÃO!",
            "NESTA BENDITA HORA, VENHO EM TEU SANTO NOME, EMITIR A FORÇA DO MEU TERCEIRO SÉTIMO PARA A REALIZAÇÃO DESTES IRMÃOS SENTADOS À MINHA FRENTE.",
            "SINTO, OH JESUS, QUE AS FORÇAS SE MOVIMENTAM EM MEU REDOR, E A LUZ DA RAZÃO SE APODERA NESTA HORA, PARA A CURA DESOBSESSIVA.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO!",
            "SALVE DEUS!",
            "** - Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // Todas as Fontes utilizadas
        private static readonly iTextSharp.text.Font fontTitulo = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA_BOLD, 14f, BaseColor.BLACK);// Para Título com > 4 linhas
        private static readonly iTextSharp.text.Font fNormal = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// In this class the blue notes are 10 points, smaller than the body text.
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 10, iTextSharp.text.Font.BOLD, BaseColor.BLUE); // Para usar Privilegios de Azul em PDF;
        /// <summary>
        /// The red note is 9 points, smaller than in RandyAjana.
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 9, iTextSharp.text.Font.BOLD, BaseColor.RED); // Para usar Privilegios de Vermelho em PDF;

        // *****************************************************************
        // Método Principal: Exibe a caixa de diálogo de salvamento, gera e exibe a mensagem de prompt.
        public static void GerarEImprimir()
        {
            // This is the name the dialog starts with. The user can change it.
            SalvarEPromptAbrir("Memória Cavaleiro Lança Lilás Randy.pdf");
        }

        // Gera o Título e Solicita Local de salvamento
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // The dialog is disposed when this block ends, whether the user confirms or cancels.
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
            {
                sfd.FileName = nomeArquivoPadrao;
                sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                sfd.Title = "Salvar Memória do Cavaleiro da Lança Lilás no Randy";

                // Cancelling returns without creating anything.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string caminhoCompleto = sfd.FileName;

                    // Generation errors are caught here and shown, so they never reach the caller.
                    try
                    {
                        // Chama o método principal que gera o conteúdo e salva o arquivo no caminho escolhido
                        CriarConteudoPDF(caminhoCompleto);

                        // O Prompt só será exibido se a CriarConteudoPDF(caminhoCompleto) for concluída com sucesso
                        if (System.Windows.Forms.MessageBox.Show(
                            $"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
                            "Geração Concluída",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // An error while opening the file only warns, because the PDF is
                            // already saved.
                            try
                            {
                                // The path is opened through the shell, which uses the Windows
                                // association for .pdf.
                                var psi = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true // Necessário para abrir o PDF com o programa padrão do Windows
                                };
                                Process.Start(psi);
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    $"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\n" +
                                    $"Detalhe do erro: {ex.Message}",
                                    "Aviso de Abertura",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message shown is the one wrapped by CriarConteudoPDF.
                        System.Windows.Forms.MessageBox.Show(
                            "Erro ao gerar ou salvar o PDF:\n" + ex.Message,
                            "Erro de Geração",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        // *****************************************************************
        // Método Principal: Cria o conteúdo e salva no caminho fornecido
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Inicializa o Documento
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4);

            // Setting Margens
            document.SetMargins(72f, 72f, 40f, 72f); // 1 inch = 72 pixels

            // Exceptions are rethrown as a plain Exception carrying only the message text.
            try
            {
                // FileMode.Create overwrites an existing file at the chosen path.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // The writer must be tied to the document before Open so the events receive
                    // OnOpenDocument.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Instancia o novo RodapeEvent e corrige os parâmetros
                    var evt = new RodapeEvent();
                    // The user name is copied once. A blank name becomes "Usuário" in the footer.
                    evt.UsuarioLogado = UsuarioLogado.Nome;
                    // With false, page 1 also gets a footer and the numbering equals the writer's
                    // page numbers.
                    evt.CoverAdded = false; // NÃO IMPRIMIR NA CAPA

                    // The event must be set before Open so the fonts and template exist before the
                    // first OnEndPage.
                    writer.PageEvent = evt;

                    // Abre o documento
                    document.Open();

                    // Adiciona o Cabeçalho (A referência ao document ainda é necessária por conta de CriarHeader(Document document))
                    document.Add(CriarHeader(document));

                    // Adiciona uma linha horizontal logo abaixo do cabeçalho
                    Paragraph lineSeparator = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Together with the table's 5 points, this separates the header from the rule.
                    lineSeparator.SpacingAfter = 5f;
                    document.Add(lineSeparator);

                    // Adiciona um espaçamento
                    document.Add(new Paragraph(" "));

                    // Adiciona os parágrafos com figura de linguagem especial primeiro.
                    foreach (var linha in TEXTO_CHAVE)
                    {
                        // Lines without a prefix keep the black font.
                        iTextSharp.text.Font fonteAtual = fNormal;

                        // Lógica de seleção de fonte
                        if (linha.StartsWith("* -"))
                        {
                            // "** -" never matches "* -", because its second character is '*'.
                            fonteAtual = fAzulObservacao;
                        }
                        // The prefixes are exclusive, so the order of these checks does not
                        // matter.
                        if (linha.StartsWith("** -"))
                        {
                            fonteAtual = fVermelhoObservacao;
                        }

                        // Every line uses the same spacing, indent and justification.
                        AdicionarParagrafo(document, linha, fonteAtual);
                    }

                    // Adiciona uma linha horizontal antes do rodapé
                    Paragraph lineSeparatorRodapé = new Paragraph(new Chunk(new LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // This rule appears once, after the last paragraph, not on every page.
                    lineSeparatorRodapé.SpacingBefore = 10f;
                    document.Add(lineSeparatorRodapé);

                    // Fecha o documento
                    document.Close();
                    // document.Close triggers OnCloseDocument first, so the total is filled in
                    // before the stream closes.
                    writer.Close();

                }
            }
            catch (Exception ex)
            {
                // The original exception type and stack trace are not kept, only the message.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }


        // *****************************************************************
        private static iTextSharp.text.pdf.PdfPTable CriarHeader(iTextSharp.text.Document document)
        {
            // This is a three-column header: left image, title, right image.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(3);
            table.WidthPercentage = 100;
            // On an A4 text width of about 451 points, these are roughly 67.7, 315.7 and 67.7
            // points.
            table.SetWidths(new float[] { 15f, 70f, 15f });

            // Configurações para ocultar as bordas da tabela (usuário não vê)
            table.DefaultCell.Border = 0;
            // Zero padding lets the images and title reach the cell edges.
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5f;

            // --------------------------------------------------------
            // COLUNA 1: Imagem da Seta
            iTextSharp.text.pdf.PdfPCell cellImagemSeta = new iTextSharp.text.pdf.PdfPCell();
            cellImagemSeta.Border = 0;
            cellImagemSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellImagemSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The image is checked at generation time. If it is missing, text is printed instead.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // The image keeps its proportions within 80 by 80 points.
                img.ScaleToFit(80f, 80f);
                cellImagemSeta.AddElement(img);
            }
            else
            {
                cellImagemSeta.Phrase = new iTextSharp.text.Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            // The AddCell order fixes the column order.
            table.AddCell(cellImagemSeta);

            // --------------------------------------------------------
            // COLUNA 2: Título Centralizado
            iTextSharp.text.pdf.PdfPCell cellTitulo = new iTextSharp.text.pdf.PdfPCell();
            cellTitulo.Border = 0;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The paragraph sets its own alignment, because the cell alignment does not apply in
            // composite mode.
            iTextSharp.text.Paragraph tituloParagraph = new iTextSharp.text.Paragraph(TITULO_CHAVE, fontTitulo);
            tituloParagraph.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(tituloParagraph);

            table.AddCell(cellTitulo);

            // --------------------------------------------------------
            // COLUNA 3: Imagem da Logocadger
            iTextSharp.text.pdf.PdfPCell cellImagemLogocadger = new iTextSharp.text.pdf.PdfPCell();
            cellImagemLogocadger.Border = 0;
            cellImagemLogocadger.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellImagemLogocadger.VerticalAlignment = Element.ALIGN_MIDDLE;

            // This is the image specific to this class. The placeholder text is the same as in
            // RandyAjana.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgLogocadger = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                // The same limit as the left image keeps the header balanced.
                imgLogocadger.ScaleToFit(80f, 80f);
                cellImagemLogocadger.AddElement(imgLogocadger);
            }
            else
            {
                cellImagemLogocadger.Phrase = new iTextSharp.text.Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellImagemLogocadger);

            // The header is added only once, so it appears only on page 1.
            return table;
        }

        // *****************************************************************
        // Métodos Auxiliares para adicionar parágrafos de texto, permitindo estilizar individualmente
        private static void AdicionarParagrafo(iTextSharp.text.Document document, string texto, iTextSharp.text.Font fonte)
        {
            // Paragraph Settings
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph(texto, fonte);
            paragraph.SpacingAfter = 10f;
            // Leading is 1.5 times the font size. For example, 10 points gives 15 points between
            // lines.
            paragraph.SetLeading(0f, 1.5f);

            // Alinhamento e recuo para simular um padrão de parágrafo/poema
            paragraph.Alignment = Element.ALIGN_JUSTIFIED; // Alinhamento Justificado
            // The first line is indented 36 points, which is half an inch.
            paragraph.FirstLineIndent = 36f;

            document.Add(paragraph);
        }


        // *****************************************************************
        // Ação de paginação (classe interna)
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// This template is filled in only when the document closes, once the total is known.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            public string UsuarioLogado { get; set; } = "";
            /// <summary>
            /// When true, the footer is skipped on page 1 and the numbers are reduced by one.
            /// </summary>
            public bool CoverAdded { get; set; }

            // cores e tamanhos
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            private const float FONT_SIZE = 9f;

            /// <summary>
            /// This runs at document.Open, before any OnEndPage, and creates the fonts and template
            /// used there.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // fontes base
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // CP1252 covers the accents in "Página" and "Usuário".
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);

                // template onde será escrito o "Total de páginas"
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            /// <summary>
            /// This runs for every page, including the last, which closes inside document.Close.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int page = writer.PageNumber;

                // Se desejar NÃO exibir o rodapé na primeira folha (capa):
                if (CoverAdded && page == 1)
                    return;

                // Se a capa existe, as páginas reais começam em 2 — ajustamos para exibir 1,2,3...
                int displayPage = CoverAdded ? (page - 1) : page;

                PdfContentByte cb = writer.DirectContent;

                // The text sits 72 - 20 = 52 points above the bottom edge, and the line sits at 64
                // points.
                float footerY = document.BottomMargin - 20; // posição vertical do rodapé

                // LINHA FINA CINZA ACIMA DO RODAPÉ
                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f); // Define a cor da linha (Cinza/Light Cinza)

                // Desenha a linha: Começa na Margem Esquerda (X) e termina na Margem Direita (X + Largura)
                cb.MoveTo(document.LeftMargin, footerY + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12);
                cb.Stroke();

                // Preparar textos
                string prefix = "Gerado por ";
                // A blank name becomes "Usuário".
                string usuario = string.IsNullOrWhiteSpace(this.UsuarioLogado) ? "Usuário" : this.UsuarioLogado;
                string middle = " em ";
                // Each page uses the time at which it ended.
                string dt = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // começamos em X = margem esquerda
                float x = document.LeftMargin;

                // escreve prefix (cinza, normal)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(prefix);
                cb.EndText();
                // Each part advances x by its width in the font it was drawn with.
                x += baseFontNormal.GetWidthPoint(prefix, FONT_SIZE);

                // escreve usuário (azul, itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(usuario);
                cb.EndText();
                x += baseFontItalic.GetWidthPoint(usuario, FONT_SIZE);

                // escreve middle (cinza)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(middle);
                cb.EndText();
                x += baseFontNormal.GetWidthPoint(middle, FONT_SIZE);

                // escreve data (azul, itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(dt);
                cb.EndText();

                // Paginação alinhada à direita com espaço fixo
                string mostrar = "Página " + displayPage.ToString() + " de ";
                // The measurement keeps the end of "Página X de " fixed at 483 points on A4,
                // whatever the number of digits.
                float widthShow = baseFontNormal.GetWidthPoint(mostrar, FONT_SIZE);

                // This is an extra inset inside the right margin.
                float rightMargin = 40f; // espaço igual ao do certificado (40 px)
                float pageRightX = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(pageRightX - widthShow - rightMargin, footerY);
                cb.ShowText(mostrar);
                cb.EndText();

                // adiciona template do total (número) exatamente após o texto "Página X de "
                cb.AddTemplate(templateTotal, pageRightX - rightMargin + 2, footerY);
            }

            /// <summary>
            /// This is written once, at Close, and the value appears on every page through the
            /// template.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                int page = writer.PageNumber - 1;
                int total = CoverAdded ? (page - 1) : page;

                // The total never drops below 1.
                if (total < 1) total = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(total.ToString());
                templateTotal.EndText();
            }
        }
    }
}
