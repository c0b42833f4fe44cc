/*
 * Writes A4 PDFs with a shared header (image, centred title, logo), a separator, optional lines of
 * text, and the PdfRodape footer on each page. GerarEImprimir asks for a target file, runs a
 * writer callback on it, reports success or failure, and can open the result. The writer is
 * CriarPaginasPDF for plain line documents, or any custom callback such as the certificate and
 * canto generators. CelulaImagem is shared with CantosForm for the header images.
 */
using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace PrireTro.src.relatorios
{
    /// <summary>
    /// Documento no leiaute dos outros geradores: cabeçalho (imagem do Pai Seta Branca, título e
    /// logotipo), o texto quando o documento o tem, e o rodapé PdfRodape. Serve aos geradores cujo
    /// texto o programa não traz: esses saem só com título, cabeçalho e rodapé.
    /// </summary>
    public static class GeradorDocumentoPadrao
    {
        /// <summary>
        /// Fixed absolute paths; when a file is absent, CelulaImagem puts the placeholder text in
        /// its place.
        /// </summary>
        private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
        private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\logocadger.png";

        private static readonly Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        private static readonly Font fNormal = FontFactory.GetFont(FontFactory.HELVETICA, 11, BaseColor.BLACK);

        /// <summary>
        /// Wraps the lines into a writer callback so plain documents share the dialog flow of the
        /// overload below.
        /// </summary>
        public static void GerarEImprimir(string titulo, string nomeArquivoPadrao, params string[] linhas) =>
            GerarEImprimir(titulo, nomeArquivoPadrao, caminho => CriarConteudoPDF(caminho, titulo, linhas));

        /// <summary>O mesmo caminho (arquivo escolhido, gravação, pergunta de abrir) para um documento escrito por <paramref name="escrever"/>.</summary>
        public static void GerarEImprimir(string titulo, string nomeArquivoPadrao, Action<string> escrever)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = nomeArquivoPadrao;
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar " + titulo;

                // Cancelling the dialog writes nothing and shows no message.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                string caminhoCompleto = saveFileDialog.FileName;
                try
                {
                    // Any exception thrown while writing is reported by the outer catch. Opening
                    // the file has its own catch, so a viewer failure is not reported as a
                    // generation error.
                    escrever(caminhoCompleto);

                    if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", "Geração Concluída", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        try
                        {
                            // With UseShellExecute, Windows opens the PDF in whatever program is
                            // associated with .pdf.
                            Process.Start(new ProcessStartInfo(caminhoCompleto) { UseShellExecute = true });
                        }
                        catch (Exception exOpen)
                        {
                            MessageBox.Show("Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\n" +
                                            $"Detalhe do erro: {exOpen.Message}", "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao gerar ou salvar o PDF:\n{ex.Message}", "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// All the lines go on a single page.
        /// </summary>
        public static void CriarConteudoPDF(string caminhoArquivo, string titulo, params string[] linhas) =>
            CriarPaginasPDF(caminhoArquivo, titulo, new[] { linhas });

        /// <summary>Uma página por item, cada uma com o cabeçalho, a <paramref name="imagem"/> quando o arquivo existe, e as suas linhas.</summary>
        public static void CriarPaginasPDF(string caminhoArquivo, string titulo, IEnumerable<string[]> paginas, string imagem = null)
        {
            // Margins are in points (72 per inch): one inch left, right and bottom, and 40 points
            // at the top.
            Document document = new Document(PageSize.A4, 72, 72, 40, 72);
            using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, fs);
                // The footer is drawn by the page event on every page the writer produces.
                writer.PageEvent = new PdfRodape();
                document.Open();

                foreach (string[] linhas in paginas)
                {
                    // Starting each item with NewPage puts every element of paginas on its own
                    // page.
                    document.NewPage();
                    // Relative widths give the middle title column 70% of the row and each image
                    // 15%.
                    PdfPTable cabecalho = new PdfPTable(3) { WidthPercentage = 100, SpacingAfter = 5f };
                    cabecalho.SetWidths(new float[] { 15f, 70f, 15f });
                    cabecalho.AddCell(CelulaImagem(CAMINHO_IMAGEM_SETA, "FALTA IMAGEM PAI SETA BRANCA"));
                    PdfPCell celulaTitulo = new PdfPCell { Border = Rectangle.NO_BORDER, VerticalAlignment = Element.ALIGN_MIDDLE };
                    celulaTitulo.AddElement(new Paragraph(titulo, fontTitulo) { Alignment = Element.ALIGN_CENTER });
                    cabecalho.AddCell(celulaTitulo);
                    cabecalho.AddCell(CelulaImagem(CAMINHO_IMAGEM_LOGOCADGER, "FALTA IMAGEM LOGOCADGER"));
                    document.Add(cabecalho);
                    document.Add(new Paragraph(new Chunk(new LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1))));

                    // File.Exists returns false for null, so calls without an image skip the
                    // photo.
                    if (File.Exists(imagem))
                    {
                        Image foto = Image.GetInstance(File.ReadAllBytes(imagem));
                        // The photo is scaled to fit a 100×130-point box, keeping its aspect
                        // ratio.
                        foto.ScaleToFit(100f, 130f);
                        document.Add(foto);
                    }

                    foreach (string linha in linhas)
                        document.Add(new Paragraph(linha, fNormal) { SpacingAfter = 6f });

                    // A page with no lines ends after the header rule, with no closing separator.
                    if (linhas.Length > 0)
                        document.Add(new Paragraph(new Chunk(new LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1))));
                }

                // Close finishes the document and flushes it to the stream before the using block
                // disposes the stream.
                document.Close();
            }
        }

        /// <summary>
        /// Either an image scaled into an 80×80-point box or, when the path is missing, the
        /// placeholder phrase. CantosForm passes "", which leaves the cell blank.
        /// </summary>
        internal static PdfPCell CelulaImagem(string caminho, string textoFalta)
        {
            PdfPCell celula = new PdfPCell { Border = Rectangle.NO_BORDER, VerticalAlignment = Element.ALIGN_MIDDLE };
            if (File.Exists(caminho))
            {
                Image imagem = Image.GetInstance(caminho);
                imagem.ScaleToFit(80f, 80f);
                celula.AddElement(imagem);
            }
            else
            {
                celula.Phrase = new Phrase(textoFalta, fNormal);
            }
            return celula;
        }
    }
}
