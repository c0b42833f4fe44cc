/*
 * Builds a one-month "Corrente Mestra" schedule as an A4 PDF and writes it to a file. Every public
 * entry point picks a destination path and hands off to GerarPDFInterno. That method first reads
 * the templo, presidente and ministro names from SQLite, then lays out five parts in order: an
 * image-and-title header, a day table, a special-events table, a signature block and a closing
 * quote. Database and PDF errors are shown in a MessageBox instead of being rethrown, and the
 * class keeps no state between calls.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;



namespace PrireTro.src.relatorios.escalas.correnteMestra
{
    public static class GeradorEscalaMensalCm
    {
        // Método auxiliar para buscar os dados do banco baseado no temploId
        private static Tuple<string, string, string> ObterDadosCabecalho(int temploId)
        {
            // These placeholders are returned unchanged when the query finds no row or throws, so
            // the PDF is still produced with generic names.
            string nomeTemplo = "Templo Desconhecido";
            string nomePresidente = "Presidente Desconhecido";
            string nomeMinistro = "Ministro Desconhecido";

            // The INNER JOINs drop a templo whose presidente has no adjuntos row, or whose adjunto
            // has no ministros row, so such a templo falls back to all three placeholders.
            string sql = @"
                SELECT
                    t.nome AS NomeTemplo,
                    a.nome AS NomePresidente,
                    m.ministro AS NomeMinistro
                FROM templos t
                INNER JOIN adjuntos a ON t.presidente = a.id
                INNER JOIN ministros m ON a.ministro = m.id
                WHERE t.id = @temploId
            ";

            try
            {
                using (var conexao = Conexao.ObterConexao())
                using (var cmd = new SQLiteCommand(sql, conexao))
                {
                    cmd.Parameters.AddWithValue("@temploId", temploId);
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Only the first row is read; any further rows are ignored.
                        if (reader.Read())
                        {
                            // A NULL column comes back as DBNull, whose ToString is an empty
                            // string, so the "??" fallback does not apply and the name becomes
                            // empty rather than the placeholder.
                            nomeTemplo = reader["NomeTemplo"]?.ToString() ?? nomeTemplo;
                            nomePresidente = reader["NomePresidente"]?.ToString() ?? nomePresidente;
                            nomeMinistro = reader["NomeMinistro"]?.ToString() ?? nomeMinistro;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After the message the method still returns the defaults, so generation
                // continues.
                MessageBox.Show("Erro de BD ao buscar dados do cabeçalho: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Tuple.Create(nomeTemplo, nomePresidente, nomeMinistro);
        }



        // Método com salvamento de caminho de PDF para emissao em lote !
        public static void GerarEImprimir_ComCaminho(List<FrmEscalaMensalCm.EscalaDia> escala, int ano, int mes, List<string> eventosEspeciais, int temploId, string caminhoArquivo)
        {
            // Forwards the caller's path unchanged; because the file is opened with
            // FileMode.Create, an existing file at that path is replaced.
            GerarPDFInterno(escala, ano, mes, eventosEspeciais, temploId, caminhoArquivo);
        }



        // Método que salva o PDF na pasta Documentos do usuário
        public static void GerarEImprimir(List<FrmEscalaMensalCm.EscalaDia> escala, int ano, int mes, List<string> eventosEspeciais, int temploId)
        {
            // The month name follows the current culture, e.g. mes 3 under pt-BR gives "MARÇO".
            // This call sits outside any try, so a mes outside 1..12 throws
            // ArgumentOutOfRangeException to the caller.
            string nomeMes = new DateTime(ano, mes, 1).ToString("MMMM").ToUpper();
            // Cria o nome do arquivo
            string nomeArquivo = $"Escala Corrente Mestra {nomeMes} {ano}.pdf";

            // Define a pasta (ex: Documentos do usuário)
            string pasta = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // With ano 2025 and mes 3 under pt-BR, this yields "Escala Corrente Mestra MARÇO
            // 2025.pdf" inside the user's Documents folder.
            string caminhoCompleto = Path.Combine(pasta, nomeArquivo);

            // Chama a lógica interna passando o caminho
            GerarPDFInterno(escala, ano, mes, eventosEspeciais, temploId, caminhoCompleto);
        }

        // Método que salva o PDF no caminho informado
        public static void GerarEImprimir(List<FrmEscalaMensalCm.EscalaDia> escala, int ano, int mes, List<string> eventosEspeciais, int temploId, string caminhoArquivo)
        {
            GerarPDFInterno(escala, ano, mes, eventosEspeciais, temploId, caminhoArquivo);
        }

        /// <summary>
        /// Has no return value, and every failure inside the try ends in a MessageBox, so callers
        /// cannot tell a failed write from a successful one.
        /// </summary>
        private static void GerarPDFInterno(List<FrmEscalaMensalCm.EscalaDia> escala, int ano, int mes, List<string> eventosEspeciais, int temploId, string caminhoArquivo)
        {
            // 1. Busca os dados completos do cabeçalho com base no temploId
            var dadosCabecalho = ObterDadosCabecalho(temploId);
            string nomeTemplo = dadosCabecalho.Item1;
            string nomePresidente = dadosCabecalho.Item2;
            string nomeMinistro = dadosCabecalho.Item3;

            // Junta o nome do templo com o nome do ministro
            string tituloCabecalho = $"TEMPLO {nomeTemplo} - {nomeMinistro}";

            // A4 page with 30-point margins on all four sides.
            Document doc = new Document(PageSize.A4, 30, 30, 30, 30);
            FileStream arquivoPdf = null;

            try
            {
                // iTextSharp.LGPLv2.Core does not close the FileStream on doc.Close(); the finally
                // block releases it. FileMode.Create overwrites an existing file.
                PdfWriter.GetInstance(doc, arquivoPdf = new FileStream(caminhoArquivo, FileMode.Create));
                doc.Open();

                // --- FONTES ---
                Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12, BaseColor.BLACK);
                Font fontSubTitulo = FontFactory.GetFont(FontFactory.HELVETICA, 10, BaseColor.BLACK);
                Font fontHeader = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 8, BaseColor.WHITE);
                Font fontConteudo = FontFactory.GetFont(FontFactory.HELVETICA, 8, BaseColor.BLACK);
                Font fontEspecial = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 8, BaseColor.BLACK);

                // --- CARREGAR IMAGENS ---
                string pathSeta = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
                string pathJoao = @"C:\Devas\imagens\relatorios\paiJoao.png";

                // A missing image file yields null instead of an exception, and the header cell is
                // then built from an empty phrase.
                iTextSharp.text.Image imgSeta = File.Exists(pathSeta) ? iTextSharp.text.Image.GetInstance(pathSeta) : null;
                iTextSharp.text.Image imgJoao = File.Exists(pathJoao) ? iTextSharp.text.Image.GetInstance(pathJoao) : null;

                if (imgSeta != null) imgSeta.ScaleAbsolute(60f, 70f);
                if (imgJoao != null) imgJoao.ScaleAbsolute(60f, 70f);



                // --- TABELA CABEÇALHO (3 Colunas: Esq. Estática | Centro Dinâmico | Dir. Estática) ---
                PdfPTable tableHeader = new PdfPTable(3);
                tableHeader.WidthPercentage = 100;
                // Relative widths 1:3:1 give the centre text column 60% of the page width and each
                // image 20%.
                tableHeader.SetWidths(new float[] { 1f, 3f, 1f });

                // Coluna 1: Imagem Seta Branca
                PdfPCell cellImgSeta = imgSeta != null ? new PdfPCell(imgSeta) : new PdfPCell(new Phrase(""));
                cellImgSeta.Border = iTextSharp.text.Rectangle.NO_BORDER;
                cellImgSeta.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                tableHeader.AddCell(cellImgSeta);

                // Coluna 2: Textos (Montagem dinâmica com quebra de linha)
                PdfPTable tableTextos = new PdfPTable(1) { WidthPercentage = 100 };
                PdfPCell cellTextos = new PdfPCell() { Border = iTextSharp.text.Rectangle.NO_BORDER };

                cellTextos.AddElement(new Paragraph($"{tituloCabecalho}", fontTitulo) { Alignment = iTextSharp.text.Element.ALIGN_CENTER });
                cellTextos.AddElement(new Paragraph("ESCALA CORRENTE MESTRA / RETIROS", fontSubTitulo) { Alignment = iTextSharp.text.Element.ALIGN_CENTER });
                cellTextos.AddElement(new Paragraph($"MÊS DE {new DateTime(ano, mes, 1).ToString("MMMM").ToUpper()} / {ano}", fontSubTitulo) { Alignment = iTextSharp.text.Element.ALIGN_CENTER });

                tableTextos.AddCell(cellTextos);
                tableHeader.AddCell(tableTextos);

                // Coluna 3: Imagem Pai João
                PdfPCell cellImgJoao = imgJoao != null ? new PdfPCell(imgJoao) : new PdfPCell(new Phrase(""));
                cellImgJoao.Border = iTextSharp.text.Rectangle.NO_BORDER;
                cellImgJoao.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                tableHeader.AddCell(cellImgJoao);

                doc.Add(tableHeader);
                doc.Add(new Paragraph("\n"));

                // --- TABELA PRINCIPAL (DIAS) ---
                PdfPTable table = new PdfPTable(5);
                table.WidthPercentage = 100;
                // Widths sum to 10, so Data gets 10%, the weekday 15% and each Orixá column 25%.
                table.SetWidths(new float[] { 1f, 1.5f, 2.5f, 2.5f, 2.5f });

                AddCell(table, "Data", fontHeader, BaseColor.LIGHT_GRAY, 1);
                AddCell(table, "Dia da Semana", fontHeader, BaseColor.LIGHT_GRAY, 1);
                AddCell(table, "1º Orixá", fontHeader, BaseColor.LIGHT_GRAY, 1);
                AddCell(table, "2º Orixá", fontHeader, BaseColor.LIGHT_GRAY, 1);
                AddCell(table, "3º Orixá", fontHeader, BaseColor.LIGHT_GRAY, 1);

                // Row counter used only for zebra striping: even rows are white and odd rows light
                // blue (240,240,255).
                int i = 0;
                foreach (var dia in escala)
                {
                    BaseColor corFundo = (i % 2 == 0) ? BaseColor.WHITE : new BaseColor(240, 240, 255);

                    // Saturday, Sunday, Monday and Wednesday rows turn only the weekday cell
                    // green; the other cells keep the stripe. Example: a Wednesday in row 1 gets a
                    // green weekday cell and light-blue cells elsewhere.
                    BaseColor corLinhaAtual = (dia.Data.DayOfWeek == DayOfWeek.Saturday || dia.Data.DayOfWeek == DayOfWeek.Sunday || dia.Data.DayOfWeek == DayOfWeek.Monday || dia.Data.DayOfWeek == DayOfWeek.Wednesday) ? new BaseColor(190, 255, 190) : corFundo;

                    AddCell(table, dia.Data.ToString("dd/MM"), fontConteudo, corFundo, 1);
                    AddCell(table, ObterDiaDaSemana(dia.Data), fontEspecial, corLinhaAtual, 1);
                    // A null Orixá slot is printed as "Vago".
                    AddCell(table, dia.Orixa1?.NomeExibicao ?? "Vago", fontConteudo, corFundo, 1);
                    AddCell(table, dia.Orixa2?.NomeExibicao ?? "Vago", fontConteudo, corFundo, 1);
                    AddCell(table, dia.Orixa3?.NomeExibicao ?? "Vago", fontConteudo, corFundo, 1);
                    i++;
                }
                doc.Add(table);

                // --- EVENTOS ---
                doc.Add(new Paragraph("\n"));
                // The header font is copied so that recolouring and restyling this title below
                // leaves fontHeader white and bold for the events table headings.
                Paragraph titEventos = new Paragraph($"EVENTOS ESPECIAIS", new Font(fontHeader))
                { Alignment = iTextSharp.text.Element.ALIGN_CENTER, SpacingAfter = 5 };
                titEventos.Font.Color = BaseColor.BLACK;
                titEventos.Font.SetStyle(iTextSharp.text.Font.BOLD | iTextSharp.text.Font.UNDERLINE);
                doc.Add(titEventos);

                PdfPTable tableEventos = new PdfPTable(2)
                {
                    WidthPercentage = 80,
                    HorizontalAlignment = Element.ALIGN_CENTER
                };

                // Widths 6:10 split the 80%-wide table into 37.5% and 62.5% of its own width.
                tableEventos.SetWidths(new float[] { 6f, 10f });

                AddCell(tableEventos, "EVENTO", fontHeader, BaseColor.LIGHT_GRAY, 1);
                AddCell(tableEventos, "DATA OU PERÍODO", fontHeader, BaseColor.LIGHT_GRAY, 1);


                foreach (var linha in eventosEspeciais)
                {
                    // Splits at the first colon only, so "Retiro: 10:00 a 12:00" gives "Retiro"
                    // and "10:00 a 12:00". A line without a colon gets "(A definir)" as its date.
                    var partes = linha.Split(new[] { ':' }, 2);
                    string nomeEvento = partes[0].Trim();
                    string dataEvento = partes.Length > 1 ? partes[1].Trim() : "(A definir)";
                    // Alignment 0 left-aligns event text, while the headings use 1 (centred).
                    AddCell(tableEventos, nomeEvento, fontConteudo, BaseColor.WHITE, 0);
                    AddCell(tableEventos, dataEvento, fontConteudo, BaseColor.WHITE, 0);
                }
                doc.Add(tableEventos);


                doc.Add(new Paragraph("\n\n"));
                // The signature line reuses the presidente and ministro names from the header
                // query, so a failed query prints the placeholders here too.
                Paragraph pAssinatura = new Paragraph($"\n{nomePresidente} - Adjunto {nomeMinistro}", fontSubTitulo) { Alignment = Element.ALIGN_CENTER };
                Paragraph pPresidente = new Paragraph($"*** Presidente *", fontSubTitulo) { Alignment = Element.ALIGN_CENTER };
                Paragraph pFrase = new Paragraph($"\n\"O trabalho incessante vos livrará das dores!\" (Pai Seta Branca)", fontSubTitulo) { Alignment = Element.ALIGN_CENTER };
                doc.Add(pAssinatura);
                doc.Add(pPresidente);
                doc.Add(pFrase);

                // Closing flushes the content to the writer; after this IsOpen is false, so the
                // finally block does not close the document a second time.
                doc.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar PDF: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // When an exception interrupted generation, the document is still open and is
                // closed here before the stream is released.
                if (doc.IsOpen()) doc.Close();
                arquivoPdf?.Dispose();
            }
        }



        /// <summary>
        /// alignment is an iText horizontal alignment constant (0 left, 1 centre). Every cell is
        /// vertically centred, with 5-point padding and gray borders.
        /// </summary>
        private static void AddCell(PdfPTable table, string text, Font font, BaseColor color, int alignment)
        {
            PdfPCell cell = new PdfPCell(new Phrase(text, font))
            {
                BackgroundColor = color,
                HorizontalAlignment = alignment,
                VerticalAlignment = Element.ALIGN_MIDDLE,
                Padding = 5,
                BorderColor = BaseColor.GRAY
            };
            table.AddCell(cell);
        }

        private static string ObterDiaDaSemana(DateTime data)
        {

            // Maps each DayOfWeek to its uppercase Portuguese label; the default branch returns an
            // empty string for any value outside the seven defined days.
            switch (data.DayOfWeek)
            {
                case DayOfWeek.Sunday: return "DOMINGO";
                case DayOfWeek.Monday: return "2ª FEIRA";
                case DayOfWeek.Tuesday: return "3ª FEIRA";
                case DayOfWeek.Wednesday: return "4ª FEIRA";
                case DayOfWeek.Thursday: return "5ª FEIRA";
                case DayOfWeek.Friday: return "6ª FEIRA";
                case DayOfWeek.Saturday: return "SÁBADO";
                default: return "";
            }
        }


    }
}
