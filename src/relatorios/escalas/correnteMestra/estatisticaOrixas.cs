/*
 * Builds a PDF that counts, for one temple, how many distinct days each orixá appears in the
 * escala_cm rows of a whole year or of one month. Both queries run on one connection and share the
 * same @templo and @periodo values, so they always filter the same rows. The first query gives the
 * total number of dated days. The second gives one row per orixá, matched through any of the three
 * orixa columns. The PDF then shows header lines, and either a notice or the table with the total
 * below it. Errors while writing the PDF are shown in a message box and not rethrown.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SQLite;
using System.IO;

namespace PrireTro.src.relatorios.escalas.correnteMestra
{
    /// <summary>
    /// "Relatório Estatístico Comandantes": quantos dias cada orixá serviu nas escalas gravadas
    /// (escala_cm, gravada por FrmEscalaMensalCm) do templo, no ano ou só no mês. Leiaute do
    /// GeradorEscalaMensalCm, rodapé PdfRodape.
    /// </summary>
    public class estatisticaOrixas
    {
        /// <param name="x">frmSelecaoEstatistica passa sempre null; não é usado.</param>
        public void GeneratePdf(string caminhoArquivo, int ano, int? mes, object x, int temploId)
        {
            // This is a LIKE pattern on the date text. For example, ano 2024 with mes 3 gives
            // "2024-03-%", and mes null gives "2024-%". It matches only dates stored as text that
            // starts with yyyy-MM.
            string periodo = mes == null ? $"{ano:D4}-%" : $"{ano:D4}-{mes:D2}-%";
            // The month name comes from the current culture's "MMMM" format. A mes outside 1 to 12
            // throws here, before any query runs.
            string nomePeriodo = mes == null ? $"ANO DE {ano}" : $"MÊS DE {new DateTime(ano, mes.Value, 1).ToString("MMMM").ToUpper()} / {ano}";
            long diasComEscala;
            var diasPorOrixa = new List<Tuple<string, long>>();

            using (SQLiteConnection conn = Conexao.ObterConexao())
            {
                // This local function binds both parameters for every query. It captures conn, so
                // it is only usable inside this using block.
                SQLiteCommand Comando(string sql)
                {
                    var cmd = new SQLiteCommand(sql, conn);
                    cmd.Parameters.AddWithValue("@templo", temploId);
                    cmd.Parameters.AddWithValue("@periodo", periodo);
                    return cmd;
                }

                // The unboxing cast to long relies on SQLite returning COUNT as a 64-bit integer.
                using (SQLiteCommand cmd = Comando("SELECT COUNT(DISTINCT data) FROM escala_cm WHERE templo_id = @templo AND data LIKE @periodo"))
                    diasComEscala = (long)cmd.ExecuteScalar();

                // Um orixá em duas colunas do mesmo dia conta um dia.
                using (SQLiteCommand cmd = Comando(@"SELECT o.nome_exibicao, COUNT(DISTINCT e.data) FROM escala_cm e
                    INNER JOIN orixas o ON o.id IN (e.orixa1, e.orixa2, e.orixa3)
                    WHERE e.templo_id = @templo AND e.data LIKE @periodo
                    GROUP BY o.id, o.nome_exibicao ORDER BY 2 DESC, 1"))
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    // Rows come back already sorted by the query: most days first, and ties by
                    // display name.
                    while (dr.Read())
                        diasPorOrixa.Add(Tuple.Create(dr.GetString(0), dr.GetInt64(1)));
                }
            }

            // When no day matches, a warning appears, but the PDF is still written with this same
            // sentence in place of the table.
            string semEscala = $"Não há escala gravada deste templo para o {nomePeriodo.ToLower()}.";
            if (diasComEscala == 0)
                MessageBox.Show(semEscala, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The margins are in points: left 30, right 30, top 30, bottom 50.
            Document doc = new Document(PageSize.A4, 30, 30, 30, 50);
            try
            {
                // O iTextSharp.LGPLv2.Core não fecha o arquivo no doc.Close().
                using FileStream fs = new FileStream(caminhoArquivo, FileMode.Create);
                // The writer has to be bound to doc and the stream before doc.Open().
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
                // The page event is set before Open, so the first page gets the footer too.
                writer.PageEvent = new PdfRodape();
                doc.Open();

                Font fontTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12, BaseColor.BLACK);
                Font fontSubTitulo = FontFactory.GetFont(FontFactory.HELVETICA, 10, BaseColor.BLACK);
                Font fontHeader = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 8, BaseColor.WHITE);
                Font fontConteudo = FontFactory.GetFont(FontFactory.HELVETICA, 8, BaseColor.BLACK);

                // The title falls back to "Templo Desconhecido" when the temple lookup returns
                // null.
                doc.Add(new Paragraph($"TEMPLO {TemplosDAO.ObterPorId(temploId)?.Nome ?? "Templo Desconhecido"}", fontTitulo) { Alignment = Element.ALIGN_CENTER });
                doc.Add(new Paragraph("RELATÓRIO ESTATÍSTICO COMANDANTES", fontSubTitulo) { Alignment = Element.ALIGN_CENTER });
                doc.Add(new Paragraph(nomePeriodo, fontSubTitulo) { Alignment = Element.ALIGN_CENTER, SpacingAfter = 15 });

                if (diasComEscala == 0)
                {
                    doc.Add(new Paragraph(semEscala, fontSubTitulo) { Alignment = Element.ALIGN_CENTER });
                }
                else
                {
                    // The table takes 70% of the page width, split into columns with a 3:1 ratio.
                    PdfPTable table = new PdfPTable(2) { WidthPercentage = 70 };
                    table.SetWidths(new float[] { 3f, 1f });
                    AddCell(table, "Comandante (Orixá)", fontHeader, BaseColor.LIGHT_GRAY);
                    AddCell(table, "Dias na escala", fontHeader, BaseColor.LIGHT_GRAY);
                    int i = 0;
                    foreach (var linha in diasPorOrixa)
                    {
                        // The post-increment alternates rows: rows 0, 2, 4 are white, and rows 1,
                        // 3, 5 use the light tint (240, 240, 255).
                        BaseColor corFundo = (i++ % 2 == 0) ? BaseColor.WHITE : new BaseColor(240, 240, 255);
                        AddCell(table, linha.Item1, fontConteudo, corFundo);
                        AddCell(table, linha.Item2.ToString(), fontConteudo, corFundo);
                    }
                    doc.Add(table);
                    doc.Add(new Paragraph($"\nDias com escala gravada: {diasComEscala}", fontSubTitulo) { Alignment = Element.ALIGN_CENTER });
                }
                // If an exception is thrown earlier, Close is skipped. The using still disposes
                // the file stream.
                doc.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar PDF: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This gives every cell the same style: centred on both axes, padding 5 and gray borders.
        /// </summary>
        private static void AddCell(PdfPTable table, string text, Font font, BaseColor color)
        {
            table.AddCell(new PdfPCell(new Phrase(text, font))
            {
                BackgroundColor = color,
                HorizontalAlignment = Element.ALIGN_CENTER,
                VerticalAlignment = Element.ALIGN_MIDDLE,
                Padding = 5,
                BorderColor = BaseColor.GRAY
            });
        }
    }
}
