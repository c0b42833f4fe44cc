/*
 * Builds an A4 PDF of a fixed chant text for the Lança Vermelha knight, then lets the user save it
 * and optionally open it. GerarEImprimir supplies a default file name to SalvarEPromptAbrir. That
 * method asks for a path, runs CriarConteudoPDF and offers to open the saved file in its
 * associated application. CriarConteudoPDF writes a header table from CriarHeader, a black rule,
 * each TEXTO_CHAVE line in a font chosen by its prefix, and a final rule. The nested RodapeEvent
 * is attached before the document opens; it stamps a footer on each page and fills the shared
 * total-page template only at close.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    // CLASSE RANDY - LANÇA VERMELHA
    public class RandyLancaVermelha
    {
        // CAMINHOS DAS IMAGENS
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        /// <summary>
        /// Both header images are loaded from these absolute paths when the PDF is built. A missing
        /// file is replaced by placeholder text in its column.
        /// </summary>
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\lancaVermelhaEmPe.png";

        // TÍTULO ESPECÍFICO PARA RANDY - LANÇA VERMELHA
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\nCAVALEIRO DA LANÇA VERMELHA";

        // TEXTO CHAVE
        private static readonly string[] TEXTO_CHAVE = new string[]
        {
            "* - Após a emissão e Canto do 3º Cavaleiro da Lança Vermelha, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: \'Cavaleiro da Lança Vermelha! Emita o seu Mantra!\' - Após isso, emita o Canto abaixo:\'",
            "MEU MESTRE, PRIMEIRO CAVALEIRO DA LANÇA REINO CENTRAL!",
            "PARTO COM BARRA ZERO, BARRA, BARRA, BARRA EM CRISTO JESUS, BARRA XIS BARRA VOS PERTENCE.",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA VERMELHA! ADJURAÇÃO, BARRA ZERO, BARRA XIS, BARRA ZERO.",
            "TENHO O PODER DO MEU TERCEIRO SÉTIMO, E TE PEÇO QUE ENTRE EM SINTONIA COMIGO.",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA REINO CENTRAL, EU, (Emissão).",
            "PARTO COM BARRA ZERO, BARRA, BARRA, BARRA, ZERO, EM CRISTO JESUS, BARRA XIS BARRA VOS PERTENCE.",
            "OH JESUS!",
            "OH PODER, OH PERFEIÇÃO!",
            "NESTA BENDITA HORA, VENHO EM TEU SANTO NOME, EMITIR A FORÇA DO MEU TERCEIRO SÉTIMO PARA A REALIZAÇÃO DESTES IRMÃOS SENTADOS À MINHA FRENTE.",
            "SINTO, OH JESUS, QUE AS FORÇAS SE MOVIMENTAM EM MEU REDOR, E A LUA DA RAZÃO SE APODERA NESTA HORA, PARA A CURA DESOBSESSIVA.",
            "EM NOME DO PAI, DO FILHO E DO ESPÍRITO!",
            "SALVE DEUS!",
            "** - Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão \'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)."
        };

        // FONTES COM ITEXTSHARP GRUPO2
        private static readonly iTextSharp.text.Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// Used for plain body lines and for the header's missing-image placeholders, in bold black
        /// 10 pt.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 10, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
        /// <summary>
        /// Applied to lines beginning with "* -". Line spacing in AdicionarParagrafo becomes 1.5 ×
        /// 11 = 16.5 pt.
        /// </summary>
        private static readonly iTextSharp.text.Font fAzulObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.BOLD, BaseColor.BLUE);
        /// <summary>
        /// Applied to lines beginning with "** -". At 9 pt, this closing note gets 13.5 pt line
        /// spacing.
        /// </summary>
        private static readonly iTextSharp.text.Font fVermelhoObservacao = FontFactory.GetFont(FontFactory.HELVETICA, 9, iTextSharp.text.Font.BOLD, BaseColor.RED);

        // Gerar e imprimir PDF
        public static void GerarEImprimir()
        {
            // This name only pre-fills the dialog, and the user may change it.
            SalvarEPromptAbrir("Memória Cavaleiro Lança Vermelha Randy.pdf");
        }

        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // Disposing the dialog at the end of the using block frees its window resources once
            // the whole flow finishes.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                // TÍTULO ESPECÍFICO
                saveFileDialog.Title = "Salvar Memória do Cavaleiro da Lança Vermelha no Randy";

                // Any result other than OK, such as Cancel, skips generation entirely and shows no
                // message.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string caminhoCompleto = saveFileDialog.FileName;
                    // Covers both the PDF generation and the success prompt. Exceptions from
                    // CriarConteudoPDF already carry the prefixed message and are shown as an
                    // error.
                    try
                    {
                        CriarConteudoPDF(caminhoCompleto);
                        // MENSAGEM SIMPLES
                        string mensagem = "PDF gerado com sucesso!\n" +
                                          "Deseja abrir o arquivo agora?";
                        
                        DialogResult result = MessageBox.Show(mensagem,
                                                             "Geração Concluída",
                                                             MessageBoxButtons.YesNo,
                                                             MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            // The inner try keeps a failed open separate from a failed save. The
                            // file already exists, so the user is told only to open it manually.
                            try
                            {
                                // USAR PROCESS.START COMPATIBLE
                                ProcessStartInfo startInfo = new ProcessStartInfo(caminhoCompleto)
                                {
                                    UseShellExecute = true
                                };
                                // With UseShellExecute set, the shell opens the .pdf in its
                                // registered viewer rather than trying to run the path as a
                                // program.
                                Process.Start(startInfo);
                            }
                            catch (Exception exOpen)
                            {
                                MessageBox.Show("Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: " + exOpen.Message, "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Generates the whole PDF at the given path. Any failure is rethrown as a new Exception
        /// whose message is the prefix followed by the original message.
        /// </summary>
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // 0. CONFIGURAÇÕES BÁSICAS
            Document document = new Document(PageSize.A4);
            // Margins are set in points, in the order left, right, top, bottom. The 72 pt bottom
            // margin puts the footer baseline at 52 pt.
            document.SetMargins(72, 72, 40, 72);

            try
            {
                // USAR FILESTREAM PARA COMPATIBILIDADE
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // Connects the document to the stream. FileMode.Create replaces an existing
                    // file of the same name.
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);
                    
                    // Configurar Rodapé
                    RodapeEvent evt = new RodapeEvent();
                    // Takes the name from UsuarioLogado.Nome. A null or whitespace value is shown
                    // as "Usuário" in the footer.
                    evt.UsuarioLogado = UsuarioLogado.Nome;
                    // With no cover, page 1 gets a footer and numbering starts at 1.
                    evt.CoverAdded = false; // Sem capa
                    // This must be set before Open, or OnOpenDocument would not run and OnEndPage
                    // would find no fonts or template.
                    writer.PageEvent = evt;

                    // Open fires OnOpenDocument, which prepares the footer fonts and the
                    // total-page template.
                    document.Open();

                    // -----------------------------------------------------------
                    // 1. CABEÇALHO
                    // -----------------------------------------------------------
                    document.Add(CriarHeader(document));

                    // -----------------------------------------------------------
                    // 2. LINHA HORIZONTAL PRETA 
                    // -----------------------------------------------------------
                    Paragraph separator = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Puts 5 pt under the top rule. The blank paragraph next adds roughly one more
                    // line of gap.
                    separator.SpacingAfter = 5;
                    document.Add(separator);

                    // Espaçamento pós-header
                    document.Add(new Paragraph(" "));

                    // -----------------------------------------------------------
                    // 3. CORPO DO TEXTO
                    // -----------------------------------------------------------
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        // Escolher a fonte com base no prefixo da linha
                        Font fontToUse = fNormal;
                        
                        // The first test matches only the single-asterisk note, such as "* - Após
                        // a emissão...".
                        if (linha.StartsWith("* -"))
                        {
                            fontToUse = fAzulObservacao; // Azul e negrito
                        }
                        // The "** -" line fails the first test, because its second character is
                        // "*", and turns red here. Every other line keeps fNormal.
                        if (linha.StartsWith("** -"))
                        {
                            fontToUse = fVermelhoObservacao; // Vermelho e negrito
                        }
                        // Adicionar a linha com a fonte correta
                        AdicionarParagrafo(document, linha, fontToUse);
                    }

                    // -----------------------------------------------------------
                    // 4. LINHA HORIZONTAL PRETA (FOOTER)
                    // -----------------------------------------------------------
                    Paragraph separatorBottom = new Paragraph(new Chunk(new iTextSharp.text.pdf.draw.LineSeparator(1f, 100f, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    // Leaves 10 pt between the last paragraph and the bottom rule.
                    separatorBottom.SpacingBefore = 10;
                    document.Add(separatorBottom);

                    // FECHAR DOCUMENTO
                    document.Close();
                    // document.Close() has already triggered OnCloseDocument, so the page total is
                    // written by this point.
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception, and SalvarEPromptAbrir
                // displays it in the error dialog.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Builds a borderless one-row table with the seta image on the left, the title in the
        /// center and the logo on the right. The document argument is not read.
        /// </summary>
        private static PdfPTable CriarHeader(Document document)
        {
            // Cria uma tabela com 3 colunas
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            // These relative widths (15:70:15) split the 451 pt text width of A4 (595 − 2 × 72)
            // into about 67.7, 315.7 and 67.7 pt.
            table.SetWidths(new float[] { 15f, 70f, 15f });
            // These defaults affect only cells the table creates itself. Each explicit PdfPCell
            // below therefore removes its own border.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5;

            // 1. COLUNA ESQUERDA: IMAGEM PAI SETA BRANCA
            PdfPCell cellSeta = new PdfPCell();
            cellSeta.Border = Rectangle.NO_BORDER;
            cellSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellSeta.VerticalAlignment = Element.ALIGN_MIDDLE;

            // Checking for the file first means a missing image produces a placeholder instead of
            // aborting the PDF.
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
                iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // Shrinks or enlarges the image to fit an 80 × 80 pt box without changing its
                // aspect ratio.
                imgSeta.ScaleToFit(80f, 80f);
                cellSeta.AddElement(imgSeta);
            }
            else
            {
                cellSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            table.AddCell(cellSeta);

            // 2. COLUNA CENTRAL: TÍTULO
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = Rectangle.NO_BORDER;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // CONTAIN MANUALMENTE PARA TÍTULO
            Paragraph pTitulo = new Paragraph(TITULO_CHAVE, fontTitulo);
            // Cell content added with AddElement ignores the cell's own horizontal alignment, so
            // the centering is set on the paragraph.
            pTitulo.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(pTitulo);
            table.AddCell(cellTitulo);

            // 3. COLUNA DIREITA: IMAGEM LogoCADGER
            PdfPCell cellLogo = new PdfPCell();
            cellLogo.Border = Rectangle.NO_BORDER;
            cellLogo.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellLogo.VerticalAlignment = Element.ALIGN_MIDDLE;

            // The logo column uses the same check-then-placeholder logic as the left column.
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
                iTextSharp.text.Image imgDireita = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgDireita.ScaleToFit(80f, 80f);
                cellLogo.AddElement(imgDireita);
            }
            else
            {
                cellLogo.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            table.AddCell(cellLogo);

            return table;
        }
        
        /// <summary>
        /// Adds a justified paragraph with a 36 pt first-line indent, 10 pt of space after it, and
        /// line spacing of 1.5 × the font size; a 9 pt red line gets 13.5 pt.
        /// </summary>
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            Paragraph p = new Paragraph(texto, fonte);
            p.SpacingAfter = 10; 
            p.SetLeading(0f, 1.5f); 
            p.Alignment = Element.ALIGN_JUSTIFIED; 
            p.FirstLineIndent = 36f; 
            document.Add(p);
        }

        // Classe de Evento de Página Inline
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// Nome do usuário que está logado
            /// </summary>
            public string UsuarioLogado { get; set; } = "";
            /// <summary>
            /// When set, the first page gets no footer, later pages are numbered from 1, and the
            /// total drops by one.
            /// </summary>
            public bool CoverAdded { get; set; } = false; // Flag para saber se a capa foi inserida

            /// <summary>
            /// One template is shared by every page's footer. It stays empty until OnCloseDocument
            /// writes the final count into it.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal, baseFontItalic;
            /// <summary>
            /// Gray (100, 100, 100) is used for the fixed footer words and the page total.
            /// </summary>
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            private const float FONT_SIZE = 9f;

            /// <summary>
            /// Runs once on Open. It builds the two CP1252 Helvetica fonts, which handle letters
            /// such as "á", and a 60 × 50 pt template for the page total.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // Fontes para o rodapé
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // Usar Oblique para o nome do usuário (estilo itálico)
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, false);

                // Template para o total de páginas
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                // Holds the 1-based index of the page now being completed.
                int pageNumber = writer.PageNumber;

                // Não adiciona nada na capa (página 1)
                if (CoverAdded && pageNumber == 1) return;

                // Número da página efetivo
                int paginaConteudo = CoverAdded ? pageNumber - 1 : pageNumber;

                PdfContentByte cb = writer.DirectContent;
                // A 72 pt bottom margin gives a baseline at 52 pt, and the rule drawn 12 pt higher
                // sits at 64 pt.
                float textBase = document.BottomMargin - 20;

                // Desenhar a linha cinza no rodapé
                cb.SetLineWidth(0.5f);
                // Sets the stroke to a light gray for the rule only. The text colors are set with
                // SetColorFill for each run.
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, textBase + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, textBase + 12);
                cb.Stroke();

                // 1. Desenhar "Gerado por [Usuário] em [Data/Hora]" (ESQUERDA)

                // Variáveis para compor o texto
                string textoFixo1 = "Gerado por ";
                string nomeUsuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado; // Fallback
                string textoFixo2 = " em ";
                // Taken at the end of each page, so a long run can print different times on
                // different pages.
                string dataHora = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float x = document.LeftMargin;

                // 1.1 Texto Fixo 1 (Cinza)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, textBase);
                cb.ShowText(textoFixo1);
                cb.EndText();
                // Moving x by each run's width lets the gray and blue pieces sit side by side as
                // one sentence.
                x += baseFontNormal.GetWidthPoint(textoFixo1, FONT_SIZE);

                // 1.2 Nome do Usuário (Azul Itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, textBase);
                cb.ShowText(nomeUsuario);
                cb.EndText();
                x += baseFontItalic.GetWidthPoint(nomeUsuario, FONT_SIZE);

                // 1.3 Texto Fixo 2 (Cinza)
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, textBase);
                cb.ShowText(textoFixo2);
                cb.EndText();
                x += baseFontNormal.GetWidthPoint(textoFixo2, FONT_SIZE);

                // 1.4 Data/Hora (Azul Itálico)
                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, textBase);
                cb.ShowText(dataHora);
                cb.EndText();

                // 2. Desenhar o número da página (DIREITA)
                string texto = "Página " + paginaConteudo + " de ";
                // Width of "Página N de " in the normal font, used to right-align the text against
                // the reserved total area.
                float width = baseFontNormal.GetWidthPoint(texto, FONT_SIZE);

                float esquerdaNum = 40; // Largura do template do número total
                float pos = document.PageSize.Width - document.RightMargin;

                // Texto fixo
                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                // With pos = 523 pt on A4, the text ends at 483 pt and the total template sits at
                // 485 pt, leaving a 2 pt gap.
                cb.SetTextMatrix(pos - width - esquerdaNum, textBase);
                cb.ShowText(texto);
                cb.EndText();

                // Template de Total de Páginas (será preenchido em CloseDocument)
                cb.AddTemplate(templateTotal, pos - esquerdaNum + 2, textBase);
            }

            /// <summary>
            /// Runs once as the document closes, after every page has received its footer.
            /// </summary>
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // At close, PageNumber is one past the last page. Five pages give 6 − 1 = 5, or 4
                // with a cover.
                int finalPageNumber = writer.PageNumber - 1;
                int paginaTotal = CoverAdded ? finalPageNumber - 1 : finalPageNumber;
                // A total below 1 is raised to 1.
                if (paginaTotal < 1) paginaTotal = 1;

                // Preencher o template com o número total de páginas (será visível na última página)
                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                // The text starts at the template origin, which each page placed on the footer
                // baseline, so the digits align with the preceding words.
                templateTotal.SetTextMatrix(0, 0);
                templateTotal.ShowText(paginaTotal.ToString());
                templateTotal.EndText();
            }
        }
    }
}
