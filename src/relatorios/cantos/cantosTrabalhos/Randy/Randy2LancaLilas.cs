/*
 * Builds a fixed one-document PDF of a chant text and takes the user from choosing a file to
 * optionally opening it. GerarEImprimir passes a default file name to SalvarEPromptAbrir, which
 * shows a save dialog, calls CriarConteudoPDF and reports success or failure in message boxes.
 * CriarConteudoPDF writes a three-column header from CriarHeader, then one justified paragraph per
 * entry of TEXTO_CHAVE through AdicionarParagrafo, picking a font by each entry's prefix. The
 * nested RodapeEvent is attached to the writer before the document opens, so it can prepare fonts
 * and a shared page-total template, stamp a footer on each page and fill in the total at close.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Randy
{
    public class Randy2LancaLilas
    {
        /// <summary>
        /// Both image paths are absolute; CriarHeader checks each with File.Exists and puts a
        /// placeholder phrase in the cell instead of failing when a file is absent.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\relatorios\cantos\LancaLilas.png";
        /// <summary>
        /// The embedded newline splits the title into two centered lines inside the middle header
        /// cell.
        /// </summary>
        private const string TITULO_CHAVE = "CANTOS DE TRABALHOS - RANDY\n2º CAVALEIRO DA LANÇA LILÁS";

        // ==========================================================
        // BLOCO DE TEXTO-CHAVE
        // ==========================================================
        private static readonly string[] TEXTO_CHAVE =
        {
            "* - Após fazer a Emissão e o Canto da Abertura, o 1º Cavaleiro da Lança Reino Central o chamará da seguinte forma: 'Segundo Cavaleiro da Lança Lilás! Raio Adjuração, barra zero, barra, barra, barra, entregue o seu mantra, faça a sua emissão, Salve Deus!' - Após isso, emita o Canto abaixo:'",

            "BARRA ZERO, BARRA, BARRA, BARRA, SALVE DEUS!",
            
            // Resposta à chamada do 1º Cavaleiro.
            "BARRA XIS BARRA PERTENCEM AO TEU COMANDO!",

            "PRIMEIRO MESTRE DA LANÇA REINO CENTRAL, PARA ENTRARMOS EM SINTONIA NO NOSSO TERCEIRO SÉTIMO, EM FAVOR DESTES IRMÃOS SENTADOS À MINHA FRENTE.",
            "SALVE DEUS!",
            "CAVALEIRO DA LANÇA LILÁS!", 
            "EU, SÉTIMO RAIO ADJURAÇÃO, ACABO DE RECEBER DO PRIMEIRO MESTRE SÉTIMO RAIO ADJURAÇÃO DA LANÇA LILÁS, NA LINHA DO GRANDIOSO MESTRE LÁZARO, CHAMADA, BARRA ZERO, BARRA ZERO BARRA, COM A VOSSA PERMISSÃO, EU (Emissão)",
            "INVOCO AS FORÇAS QUE ME COMPETEM PARA A REALIZAÇÃO DESTE TRABALHO, NA CURA DESOBSESSIVA DOS CEGOS, DOS MUDOS E DOS INCOMPREENDIDOS.",
            "DAI-NOS, SENHOR, A PERSEVERANÇA DOS NOSSOS ESPÍRITOS, PARA QUE EM TEU SANTO NOME, MAIS UMA VEZ SE FAÇA A TUA SANTA VONTADE. EM NOME DO PAI, DO FILHO E DO ESPÍRITO, SALVE DEUS!",
            "VENHO NO TERCEIRO DO MEU TERCEIRO SÉTIMO, PEDIR MAIS UMA VEZ A TUA MISERICÓRDIA!", 
            "OH JESUS!",
            "ESTA É A HORA PRECISA DE NOSSA VIDA.", 
            "TEU FILHO, UM ESPÍRITO, TE QUER FALAR.", 
            "SOU AQUELE QUE FALA, E CALA QUANDO DEVE!",
            "PORQUE, SENHOR, TU ME CONHECES COMO O OCEANO CONHECE A SUA PROFUNDEZA, E O ESPAÇO SUA EXTENSÃO!",
            "SÓ DEUS CONHECE DEUS, EM SUA FIGURA SIMPLES, HIEROGLÍFICA.", 
            "VENHO TE PEDIR A REALIZAÇÃO POR QUEM TANTO SUSPIRO, POR QUEM TANTO QUERO A REALIZAÇÃO.",
            "OH JESUS!", 
            "DOS SEUS DESEJOS, DAS SUAS NECESSIDADES, E DOS SEUS CAMINHOS MATERIAIS.",
            "CAVALEIROS DA LUZ!",
            "CULTIVAI ESTA SIMPLICIDADE, QUE EM CRISTO JESUS TE PEÇO!",
            "SALVE DEUS!", 

            // FINAL
            "** - Quando o Mestre que emitir como 1º Cavaleiro da Lança Reino Central for um Mestre Arcanos (E NÃO SEJA O SEU ADJUNTO DE ORIGEM), registre ao final de sua emissão 'EM MISSÃO ESPECIAL DO ADJUNTO (nome do Ministro do mestre), KOATAY 108 MESTRE (nome do Mestre)." 
        };

        // FONTES
        private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
        
        /// <summary>
        /// Despite its name this font is bold; it is also used for the missing-image placeholders
        /// in the header.
        /// </summary>
        private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
        private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE); // Para o bloco de regras
        private static readonly Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 10, Font.BOLD, BaseColor.RED); // Para o bloco de regras 2
        
        // --- PONTO DE ENTRADA PÚBLICO ---
        public static void GerarEImprimir()
        {
            // The string is only the suggested name; the user can change it in the dialog.
            SalvarEPromptAbrir("Memória 2º Cavaleiro Lança Lilás Randy.pdf");
        }
        
        // --- FUNÇÕES DE LÓGICA E GERAÇÃO DO PDF ---

        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            using (var saveDialog = new SaveFileDialog())
            {
                saveDialog.FileName = nomeArquivoPadrao;
                saveDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveDialog.Title = "Salvar Memória do 2º Cavaleiro da Lança Lilás no Randy";
                
                // Cancelling the dialog skips everything, so no file is created.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveDialog.FileName;
                    
                    // Failures while building come back from CriarConteudoPDF already wrapped and
                    // are shown here as an error; nothing is retried.
                    try
                    {
                        CriarConteudoPDF(filePath);

                        DialogResult result = MessageBox.Show($"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", 
                                                          "Geração Concluída", 
                                                          MessageBoxButtons.YesNo, 
                                                          MessageBoxIcon.Information);
                        
                        if (result == DialogResult.Yes)
                        {
                            // This inner try keeps a failure to launch a viewer from being
                            // reported as a generation error, since the PDF is already saved at
                            // this point.
                            try
                            {
                                // UseShellExecute set to true makes the OS open the file with the
                                // application associated with .pdf; without it Process.Start would
                                // try to run the PDF as an executable.
                                Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show($"Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\nDetalhe do erro: {ex.Message}", 
                                                "Aviso de Abertura", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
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
            Document document = new Document(PageSize.A4);
            // SetMargins takes left, right, top, bottom, so the bottom margin is 72 pt;
            // RodapeEvent places the footer relative to it (72 - 20 = 52 pt from the bottom edge).
            document.SetMargins(72, 72, 40, 72); 

            try
            {
                // FileMode.Create replaces an existing file of the same name at the path chosen in
                // the dialog.
                using (var fileStream = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    PdfWriter writer = PdfWriter.GetInstance(document, fileStream);
                    
                    RodapeEvent eventoRodape = new RodapeEvent { 
                        UsuarioLogado = UsuarioLogado.Nome, 
                        CoverAdded = false 
                    };
                    // The event must be attached before document.Open, because OnOpenDocument is
                    // what creates the fonts and the total template that OnEndPage uses.
                    writer.PageEvent = eventoRodape;

                    document.Open();

                    document.Add(CriarHeader(document));
                    
                    // A 1 pt black rule across 100% of the text width; the offset of -1 shifts it
                    // slightly below the baseline.
                    Paragraph separador = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    separador.SpacingAfter = 5;
                    document.Add(separador);
                    // A paragraph holding a single space adds one blank line of vertical space
                    // below the rule.
                    document.Add(new Paragraph(" ")); 
                    
                    // --- PROCESSAMENTO DO TEXTO-CHAVE ---
                    foreach (string linha in TEXTO_CHAVE)
                    {
                        Font fonteParaAplicar = fNormal;
                        
                        // Detecta blocos especiais para aplicar fontes de observação
                        if (linha.StartsWith("* -"))
                        {
                            fonteParaAplicar = fAzulObservacao;
                        }
                        if (linha.StartsWith("** -"))
                        {
                            fonteParaAplicar = fVermelhoObservacao;
                        }
                        
                        AdicionarParagrafo(document, linha, fonteParaAplicar);
                    }
                    
                    Paragraph separadorFinal = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1)));
                    separadorFinal.SpacingBefore = 10;
                    document.Add(separadorFinal);

                    // Closing the document triggers the final OnEndPage and then OnCloseDocument,
                    // which writes the page total into the template before the file is finished.
                    document.Close();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // The caught exception is reduced to its message, and SalvarEPromptAbrir shows
                // that text to the user.
                throw new Exception($"Falha ao gerar o conteúdo PDF. Detalhes: {ex.Message}");
            }
        }
        
        // --- FUNÇÕES DE APOIO ---

        private static PdfPTable CriarHeader(Document document)
        {
            // On A4 (595 pt wide) with 72 pt side margins the table spans 451 pt, so the 15/70/15
            // split gives about 68 pt to each image column and 316 pt to the title.
            PdfPTable table = new PdfPTable(3);
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 15f, 70f, 15f });
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.DefaultCell.Padding = 0;
            table.SpacingAfter = 5;
            
            // COLUNA 1: Imagem Pai Seta Branca
            PdfPCell cellImagemSeta = new PdfPCell();
            cellImagemSeta.Border = Rectangle.NO_BORDER;
            cellImagemSeta.HorizontalAlignment = Element.ALIGN_LEFT;
            cellImagemSeta.VerticalAlignment = Element.ALIGN_TOP;
            
            if (File.Exists(CAMINHO_IMAGEM_SETA))
            {
            
                iTextSharp.text.Image imgSeta = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_SETA);
                // ScaleToFit keeps the aspect ratio within an 80 by 80 box; a 200 by 100 image
                // becomes 80 by 40.
                imgSeta.ScaleToFit(80, 80);
                cellImagemSeta.AddElement(imgSeta);
            }
            else
            {
                 // The placeholder keeps the row at three cells, so the report is still produced
                 // without the image.
                 cellImagemSeta.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
            }
            
            table.AddCell(cellImagemSeta);

            // COLUNA 2: Título Central
            PdfPCell cellTitulo = new PdfPCell();
            cellTitulo.Border = Rectangle.NO_BORDER;
            cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
            cellTitulo.VerticalAlignment = Element.ALIGN_TOP;
            
            // Because the cell holds an added element, the paragraph's own Alignment is what
            // centers the title.
            Paragraph paragrafoTitulo = new Paragraph(TITULO_CHAVE, fontTitulo);
            paragrafoTitulo.Alignment = Element.ALIGN_CENTER;
            cellTitulo.AddElement(paragrafoTitulo);
            table.AddCell(cellTitulo);
            
            // COLUNA 3: Imagem LOGOCADGER
            PdfPCell cellImagemLogocadger = new PdfPCell();
            cellImagemLogocadger.Border = Rectangle.NO_BORDER;
            cellImagemLogocadger.HorizontalAlignment = Element.ALIGN_RIGHT;
            cellImagemLogocadger.VerticalAlignment = Element.ALIGN_TOP;
            
            if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
            {
            
                iTextSharp.text.Image imgLogocadger = iTextSharp.text.Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);
                imgLogocadger.ScaleToFit(80, 80);
                cellImagemLogocadger.AddElement(imgLogocadger);
            }
            else
            {
                 cellImagemLogocadger.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
            }
            
            table.AddCell(cellImagemLogocadger);

            return table;
        }

        private static void AdicionarParagrafo(Document document, string texto, Font fonte)
        {
            Paragraph p = new Paragraph(texto, fonte);
            p.SpacingAfter = 10; 
            // SetLeading(0, 1.5f) makes line spacing 1.5 times the font size: 16.5 pt for the 11
            // pt fonts and 15 pt for the 10 pt red note.
            p.SetLeading(0, 1.5f); 
            p.Alignment = Element.ALIGN_JUSTIFIED;
            // Each entry is its own paragraph, so every entry gets a 36 pt first-line indent and
            // 10 pt of space after.
            p.FirstLineIndent = 36f; 
            document.Add(p);
        }

        // --------------------------------------------------------------------
        // CLASSE INTERNA: Evento para o rodapé
        // --------------------------------------------------------------------
        private class RodapeEvent : PdfPageEventHelper
        {
            /// <summary>
            /// When CoverAdded is true the first page gets no footer and all page numbers shift
            /// down by one; CriarConteudoPDF sets it false, so the numbers match physical pages.
            /// </summary>
            public bool CoverAdded { get; set; } 
            /// <summary>
            /// An empty or whitespace name is printed as "Usuário" in the footer.
            /// </summary>
            public string UsuarioLogado { get; set; } = "";
            
            /// <summary>
            /// The template is drawn on every page before the total is known and written once in
            /// OnCloseDocument; because it is shared, every page shows the same final number.
            /// </summary>
            private PdfTemplate templateTotal;
            private BaseFont baseFontNormal;
            private BaseFont baseFontItalic;
            
            private readonly BaseColor corCinza = new BaseColor(100, 100, 100);
            private readonly BaseColor corAzul = BaseColor.BLUE;
            
            private const float FONT_SIZE = 9;

            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                // CP1252 covers the accented characters in "Página" and "Usuário"; the fonts are
                // not embedded, so the viewer supplies Helvetica.
                baseFontNormal = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                baseFontItalic = BaseFont.CreateFont(BaseFont.HELVETICA_OBLIQUE, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                // 60 by 50 pt leaves room for the total's digits; the footer reserves 40 pt of
                // width for it.
                templateTotal = writer.DirectContent.CreateTemplate(60, 50);
            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int currentPage = writer.PageNumber;
                
                // Returning here leaves the cover page with no rule and no text.
                if (CoverAdded && currentPage == 1) return;

                int displayPage = CoverAdded ? currentPage - 1 : currentPage;

                PdfContentByte cb = writer.DirectContent;
                // With the 72 pt bottom margin the text baseline is at 52 pt and the rule at 64
                // pt, both inside the margin and below the body text.
                float footerY = document.BottomMargin - 20;

                cb.SetLineWidth(0.5f);
                cb.SetGrayStroke(0.75f);
                cb.MoveTo(document.LeftMargin, footerY + 12);
                cb.LineTo(document.PageSize.Width - document.RightMargin, footerY + 12);
                cb.Stroke();

                string textoFixo = "CadGer Local - Gerado por ";
                string textoUsuario = string.IsNullOrWhiteSpace(UsuarioLogado) ? "Usuário" : UsuarioLogado;
                string textoEm = " em ";
                // The time is read at each page end, so pages of one file could show different
                // minutes.
                string textoData = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                float x = document.LeftMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(textoFixo);
                cb.EndText();
                // Each segment is a separate text block, and x advances by the measured width of
                // the previous segment in its own font, so the grey and blue italic pieces run on
                // with no gaps or overlap.
                x += baseFontNormal.GetWidthPoint(textoFixo, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(textoUsuario);
                cb.EndText();
                x += baseFontItalic.GetWidthPoint(textoUsuario, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(textoEm);
                cb.EndText();
                x += baseFontNormal.GetWidthPoint(textoEm, FONT_SIZE);

                cb.BeginText();
                cb.SetFontAndSize(baseFontItalic, FONT_SIZE);
                cb.SetColorFill(corAzul);
                cb.SetTextMatrix(x, footerY);
                cb.ShowText(textoData);
                cb.EndText();

                // The label is right-aligned against a 40 pt slot reserved for the total: it ends
                // at rightX - 40, and the template starts 2 pt later, leaving a small gap.
                string textoPagina = $"Página {displayPage} de ";
                float textWidthPagina = baseFontNormal.GetWidthPoint(textoPagina, FONT_SIZE);
                float templateWidth = 40;
                // On A4 with a 72 pt right margin rightX is 523 pt, so the template sits at x =
                // 485.
                float rightX = document.PageSize.Width - document.RightMargin;

                cb.BeginText();
                cb.SetFontAndSize(baseFontNormal, FONT_SIZE);
                cb.SetColorFill(corCinza);
                cb.SetTextMatrix(rightX - textWidthPagina - templateWidth, footerY);
                cb.ShowText(textoPagina);
                cb.EndText();
                cb.AddTemplate(templateTotal, rightX - templateWidth + 2, footerY);
            }

            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                // At close, PageNumber - 1 is the count of physical pages written. With CoverAdded
                // true the cover is not counted, so 4 physical pages show as a total of 3.
                int totalPaginasFisicas = writer.PageNumber - 1;
                int displayTotal = CoverAdded ? totalPaginasFisicas - 1 : totalPaginasFisicas;
                
                // With CoverAdded true and only one physical page the count would be 0, so it is
                // raised to 1.
                if (displayTotal < 1) displayTotal = 1;

                templateTotal.BeginText();
                templateTotal.SetFontAndSize(baseFontNormal, FONT_SIZE);
                templateTotal.SetColorFill(corCinza);
                templateTotal.SetTextMatrix(0, 0);
                // The template origin is its lower-left corner, so the number's baseline lines up
                // with footerY, where AddTemplate placed it.
                templateTotal.ShowText(displayTotal.ToString());
                templateTotal.EndText();
            }
        }
    }
}
