/*
 * Builds a yearly activity calendar as a landscape A4 PDF with iTextSharp, and lets the user pick
 * where to save it and open it through Windows Forms dialogs. Gerar asks for a path and hands it
 * to CriarPDF. CriarPDF opens the document, then adds the three-cell header from
 * AdicionarCabecalho, the twelve-column month grid from AdicionarEstruturaTabela, and the centred
 * closing text, in that order, before closing the document. Each grid row holds a month name, four
 * single day numbers computed from weekday rules, and seven day numbers centred on a full moon
 * taken from the static LuaCheiaPorAno table. A month with two listed full moons gets two rows,
 * and a month with none gets X marks in the ALABÁ cells. That read-only table is the only shared
 * state; everything else is computed on each call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro.src.relatorios.devas
{
    /// <summary>
    /// Holds no instance state: every member is static. The one static field, LuaCheiaPorAno, maps
    /// a year to the full-moon dates listed for it, twelve or thirteen per year, and is the only
    /// source for the ALABÁ columns. A year missing from the dictionary is not an error: every
    /// month then comes back empty and every row shows X marks. Dates are matched to rows by month
    /// only. So a year with thirteen dates puts two of them in one month, and the data can leave a
    /// neighbouring month with none.
    /// </summary>
    internal class GeradorCalendarioAnual
    {
        // Datas de Lua Cheia de cada ano
        private static readonly Dictionary<int, List<DateTime>> LuaCheiaPorAno = new()
        {
            {
                2025,
                new()
                {
                    new DateTime(2025, 1, 13),
                    new DateTime(2025, 2, 12),
                    new DateTime(2025, 3, 14),
                    new DateTime(2025, 4, 12),
                    new DateTime(2025, 5, 12),
                    new DateTime(2025, 6, 11),
                    new DateTime(2025, 7, 10),
                    new DateTime(2025, 8, 9),
                    new DateTime(2025, 9, 7),
                    new DateTime(2025, 10, 7),
                    new DateTime(2025, 11, 5),
                    new DateTime(2025, 12, 4),
                }
            },
            {
                2026,
                new()
                {
                    new DateTime(2026, 1, 3),
                    new DateTime(2026, 2, 1),
                    new DateTime(2026, 3, 3),
                    new DateTime(2026, 4, 1),
                    new DateTime(2026, 5, 1),
                    new DateTime(2026, 5, 31),
                    new DateTime(2026, 6, 29),
                    new DateTime(2026, 7, 29),
                    new DateTime(2026, 8, 28),
                    new DateTime(2026, 9, 26),
                    new DateTime(2026, 10, 26),
                    new DateTime(2026, 11, 24),
                    new DateTime(2026, 12, 23),
                }
            },
            {
                2027,
                new()
                {
                    new DateTime(2027, 1, 22),
                    new DateTime(2027, 2, 20),
                    new DateTime(2027, 3, 22),
                    new DateTime(2027, 4, 20),
                    new DateTime(2027, 5, 20),
                    new DateTime(2027, 6, 18),
                    new DateTime(2027, 7, 18),
                    new DateTime(2027, 8, 17),
                    new DateTime(2027, 9, 15),
                    new DateTime(2027, 10, 15),
                    new DateTime(2027, 11, 14),
                    new DateTime(2027, 12, 13),
                }
            },
            {
                2028,
                new()
                {
                    new DateTime(2028, 1, 12),
                    new DateTime(2028, 2, 10),
                    new DateTime(2028, 3, 10),
                    new DateTime(2028, 4, 9),
                    new DateTime(2028, 5, 8),
                    new DateTime(2028, 6, 7),
                    new DateTime(2028, 7, 6),
                    new DateTime(2028, 8, 5),
                    new DateTime(2028, 9, 3),
                    new DateTime(2028, 10, 3),
                    new DateTime(2028, 11, 2),
                    new DateTime(2028, 12, 1),
                    new DateTime(2028, 12, 31),
                }
            },
            {
                2029,
                new()
                {
                    new DateTime(2029, 1, 30),
                    new DateTime(2029, 2, 28),
                    new DateTime(2029, 3, 29),
                    new DateTime(2029, 4, 28),
                    new DateTime(2029, 5, 27),
                    new DateTime(2029, 6, 26),
                    new DateTime(2029, 7, 25),
                    new DateTime(2029, 8, 23),
                    new DateTime(2029, 9, 22),
                    new DateTime(2029, 10, 22),
                    new DateTime(2029, 11, 21),
                    new DateTime(2029, 12, 20),
                }
            },
            {
                2030,
                new()
                {
                    new DateTime(2030, 1, 19),
                    new DateTime(2030, 2, 18),
                    new DateTime(2030, 3, 19),
                    new DateTime(2030, 4, 18),
                    new DateTime(2030, 5, 17),
                    new DateTime(2030, 6, 15),
                    new DateTime(2030, 7, 14),
                    new DateTime(2030, 8, 13),
                    new DateTime(2030, 9, 11),
                    new DateTime(2030, 10, 11),
                    new DateTime(2030, 11, 10),
                    new DateTime(2030, 12, 9),
                }
            },
            {
                2031,
                new()
                {
                    new DateTime(2031, 1, 8),
                    new DateTime(2031, 2, 7),
                    new DateTime(2031, 3, 9),
                    new DateTime(2031, 4, 7),
                    new DateTime(2031, 5, 7),
                    new DateTime(2031, 6, 5),
                    new DateTime(2031, 7, 4),
                    new DateTime(2031, 8, 2),
                    new DateTime(2031, 9, 1),
                    new DateTime(2031, 9, 30),
                    new DateTime(2031, 10, 30),
                    new DateTime(2031, 11, 28),
                    new DateTime(2031, 12, 28),
                }
            },
            {
                2032,
                new()
                {
                    new DateTime(2032, 1, 27),
                    new DateTime(2032, 2, 26),
                    new DateTime(2032, 3, 26),
                    new DateTime(2032, 4, 25),
                    new DateTime(2032, 5, 24),
                    new DateTime(2032, 6, 23),
                    new DateTime(2032, 7, 22),
                    new DateTime(2032, 8, 20),
                    new DateTime(2032, 9, 19),
                    new DateTime(2032, 10, 18),
                    new DateTime(2032, 11, 17),
                    new DateTime(2032, 12, 16),
                }
            },
            {
                2033,
                new()
                {
                    new DateTime(2033, 1, 15),
                    new DateTime(2033, 2, 14),
                    new DateTime(2033, 3, 15),
                    new DateTime(2033, 4, 14),
                    new DateTime(2033, 5, 14),
                    new DateTime(2033, 6, 12),
                    new DateTime(2033, 7, 12),
                    new DateTime(2033, 8, 10),
                    new DateTime(2033, 9, 8),
                    new DateTime(2033, 10, 8),
                    new DateTime(2033, 11, 6),
                    new DateTime(2033, 12, 6),
                }
            },
            {
                2034,
                new()
                {
                    new DateTime(2034, 1, 4),
                    new DateTime(2034, 2, 3),
                    new DateTime(2034, 3, 4),
                    new DateTime(2034, 4, 3),
                    new DateTime(2034, 5, 3),
                    new DateTime(2034, 6, 2),
                    new DateTime(2034, 7, 1),
                    new DateTime(2034, 7, 31),
                    new DateTime(2034, 8, 29),
                    new DateTime(2034, 9, 27),
                    new DateTime(2034, 10, 27),
                    new DateTime(2034, 11, 25),
                    new DateTime(2034, 12, 25),
                }
            },
            {
                2035,
                new()
                {
                    new DateTime(2035, 1, 23),
                    new DateTime(2035, 2, 22),
                    new DateTime(2035, 3, 23),
                    new DateTime(2035, 4, 22),
                    new DateTime(2035, 5, 22),
                    new DateTime(2035, 6, 20),
                    new DateTime(2035, 7, 20),
                    new DateTime(2035, 8, 18),
                    new DateTime(2035, 9, 17),
                    new DateTime(2035, 10, 16),
                    new DateTime(2035, 11, 15),
                    new DateTime(2035, 12, 14),
                }
            },
            {
                2036,
                new()
                {
                    new DateTime(2036, 1, 13),
                    new DateTime(2036, 2, 11),
                    new DateTime(2036, 3, 12),
                    new DateTime(2036, 4, 10),
                    new DateTime(2036, 5, 10),
                    new DateTime(2036, 6, 8),
                    new DateTime(2036, 7, 8),
                    new DateTime(2036, 8, 6),
                    new DateTime(2036, 9, 5),
                    new DateTime(2036, 10, 5),
                    new DateTime(2036, 11, 3),
                    new DateTime(2036, 12, 3),
                }
            },
            {
                2037,
                new()
                {
                    new DateTime(2037, 1, 1),
                    new DateTime(2037, 1, 31),
                    new DateTime(2037, 3, 1),
                    new DateTime(2037, 3, 31),
                    new DateTime(2037, 4, 29),
                    new DateTime(2037, 5, 29),
                    new DateTime(2037, 6, 27),
                    new DateTime(2037, 7, 27),
                    new DateTime(2037, 8, 25),
                    new DateTime(2037, 9, 24),
                    new DateTime(2037, 10, 24),
                    new DateTime(2037, 11, 22),
                    new DateTime(2037, 12, 22),
                }
            },
            {
                2038,
                new()
                {
                    new DateTime(2038, 1, 21),
                    new DateTime(2038, 2, 19),
                    new DateTime(2038, 3, 20),
                    new DateTime(2038, 4, 19),
                    new DateTime(2038, 5, 18),
                    new DateTime(2038, 6, 16),
                    new DateTime(2038, 7, 16),
                    new DateTime(2038, 8, 14),
                    new DateTime(2038, 9, 13),
                    new DateTime(2038, 10, 13),
                    new DateTime(2038, 11, 11),
                    new DateTime(2038, 12, 11),
                }
            },
            {
                2039,
                new()
                {
                    new DateTime(2039, 1, 10),
                    new DateTime(2039, 2, 9),
                    new DateTime(2039, 3, 10),
                    new DateTime(2039, 4, 8),
                    new DateTime(2039, 5, 8),
                    new DateTime(2039, 6, 6),
                    new DateTime(2039, 7, 5),
                    new DateTime(2039, 8, 4),
                    new DateTime(2039, 9, 2),
                    new DateTime(2039, 10, 2),
                    new DateTime(2039, 10, 31),
                    new DateTime(2039, 11, 30),
                    new DateTime(2039, 12, 30),
                }
            },
            {
                2040,
                new()
                {
                    new DateTime(2040, 1, 29),
                    new DateTime(2040, 2, 27),
                    new DateTime(2040, 3, 28),
                    new DateTime(2040, 4, 26),
                    new DateTime(2040, 5, 26),
                    new DateTime(2040, 6, 24),
                    new DateTime(2040, 7, 23),
                    new DateTime(2040, 8, 22),
                    new DateTime(2040, 9, 20),
                    new DateTime(2040, 10, 20),
                    new DateTime(2040, 11, 18),
                    new DateTime(2040, 12, 18),
                }
            },
            {
                2041,
                new()
                {
                    new DateTime(2041, 1, 17),
                    new DateTime(2041, 2, 15),
                    new DateTime(2041, 3, 17),
                    new DateTime(2041, 4, 16),
                    new DateTime(2041, 5, 15),
                    new DateTime(2041, 6, 14),
                    new DateTime(2041, 7, 13),
                    new DateTime(2041, 8, 11),
                    new DateTime(2041, 9, 10),
                    new DateTime(2041, 10, 9),
                    new DateTime(2041, 11, 8),
                    new DateTime(2041, 12, 7),
                }
            },
            {
                2042,
                new()
                {
                    new DateTime(2042, 1, 6),
                    new DateTime(2042, 2, 4),
                    new DateTime(2042, 3, 6),
                    new DateTime(2042, 4, 5),
                    new DateTime(2042, 5, 5),
                    new DateTime(2042, 6, 3),
                    new DateTime(2042, 7, 3),
                    new DateTime(2042, 8, 1),
                    new DateTime(2042, 8, 30),
                    new DateTime(2042, 9, 29),
                    new DateTime(2042, 10, 28),
                    new DateTime(2042, 11, 27),
                    new DateTime(2042, 12, 26),
                }
            },
            {
                2043,
                new()
                {
                    new DateTime(2043, 1, 25),
                    new DateTime(2043, 2, 23),
                    new DateTime(2043, 3, 25),
                    new DateTime(2043, 4, 24),
                    new DateTime(2043, 5, 23),
                    new DateTime(2043, 6, 22),
                    new DateTime(2043, 7, 22),
                    new DateTime(2043, 8, 20),
                    new DateTime(2043, 9, 18),
                    new DateTime(2043, 10, 18),
                    new DateTime(2043, 11, 16),
                    new DateTime(2043, 12, 16),
                }
            },
            {
                2044,
                new()
                {
                    new DateTime(2044, 1, 14),
                    new DateTime(2044, 2, 13),
                    new DateTime(2044, 3, 13),
                    new DateTime(2044, 4, 12),
                    new DateTime(2044, 5, 11),
                    new DateTime(2044, 6, 10),
                    new DateTime(2044, 7, 10),
                    new DateTime(2044, 8, 8),
                    new DateTime(2044, 9, 7),
                    new DateTime(2044, 10, 6),
                    new DateTime(2044, 11, 5),
                    new DateTime(2044, 12, 4),
                }
            },
            {
                2045,
                new()
                {
                    new DateTime(2045, 1, 3),
                    new DateTime(2045, 2, 1),
                    new DateTime(2045, 3, 3),
                    new DateTime(2045, 4, 1),
                    new DateTime(2045, 5, 1),
                    new DateTime(2045, 5, 30),
                    new DateTime(2045, 6, 29),
                    new DateTime(2045, 7, 28),
                    new DateTime(2045, 8, 27),
                    new DateTime(2045, 9, 26),
                    new DateTime(2045, 10, 25),
                    new DateTime(2045, 11, 24),
                    new DateTime(2045, 12, 23),
                }
            },
            {
                2046,
                new()
                {
                    new DateTime(2046, 1, 22),
                    new DateTime(2046, 2, 20),
                    new DateTime(2046, 3, 22),
                    new DateTime(2046, 4, 20),
                    new DateTime(2046, 5, 20),
                    new DateTime(2046, 6, 18),
                    new DateTime(2046, 7, 17),
                    new DateTime(2046, 8, 16),
                    new DateTime(2046, 9, 15),
                    new DateTime(2046, 10, 14),
                    new DateTime(2046, 11, 13),
                    new DateTime(2046, 12, 13),
                }
            },
            {
                2047,
                new()
                {
                    new DateTime(2047, 1, 11),
                    new DateTime(2047, 2, 10),
                    new DateTime(2047, 3, 11),
                    new DateTime(2047, 4, 10),
                    new DateTime(2047, 5, 9),
                    new DateTime(2047, 6, 7),
                    new DateTime(2047, 7, 7),
                    new DateTime(2047, 8, 5),
                    new DateTime(2047, 9, 4),
                    new DateTime(2047, 10, 3),
                    new DateTime(2047, 11, 2),
                    new DateTime(2047, 12, 2),
                }
            },
            {
                2048,
                new()
                {
                    new DateTime(2048, 1, 1),
                    new DateTime(2048, 1, 30),
                    new DateTime(2048, 2, 29),
                    new DateTime(2048, 3, 29),
                    new DateTime(2048, 4, 28),
                    new DateTime(2048, 5, 27),
                    new DateTime(2048, 6, 25),
                    new DateTime(2048, 7, 25),
                    new DateTime(2048, 8, 23),
                    new DateTime(2048, 9, 22),
                    new DateTime(2048, 10, 21),
                    new DateTime(2048, 11, 20),
                    new DateTime(2048, 12, 20),
                }
            },
            {
                2049,
                new()
                {
                    new DateTime(2049, 1, 18),
                    new DateTime(2049, 2, 17),
                    new DateTime(2049, 3, 19),
                    new DateTime(2049, 4, 17),
                    new DateTime(2049, 5, 17),
                    new DateTime(2049, 6, 15),
                    new DateTime(2049, 7, 14),
                    new DateTime(2049, 8, 13),
                    new DateTime(2049, 9, 11),
                    new DateTime(2049, 10, 10),
                    new DateTime(2049, 11, 9),
                    new DateTime(2049, 12, 9),
                }
            },
            {
                2050,
                new()
                {
                    new DateTime(2050, 1, 7),
                    new DateTime(2050, 2, 6),
                    new DateTime(2050, 3, 8),
                    new DateTime(2050, 4, 7),
                    new DateTime(2050, 5, 6),
                    new DateTime(2050, 6, 5),
                    new DateTime(2050, 7, 4),
                    new DateTime(2050, 8, 2),
                    new DateTime(2050, 9, 1),
                    new DateTime(2050, 9, 30),
                    new DateTime(2050, 10, 30),
                    new DateTime(2050, 11, 28),
                    new DateTime(2050, 12, 28),
                }
            },
        };

        /// <summary>
        /// Entry point. The year only reaches the suggested file name and CriarPDF, and it is not
        /// range-checked here. A year outside the table still produces a PDF, just without
        /// full-moon days. A year that DateTime cannot represent throws inside CriarPDF and is
        /// reported by the catch below.
        /// </summary>
        public static void Gerar(int ano)
        {
            // The using declaration disposes the dialog when the method returns. Its FileName is
            // read after ShowDialog, so the object has to stay alive until the PDF is written and
            // opened.
            using var dlg = new SaveFileDialog
            {
                FileName = $"Calendario Mediunico SYTALIX {ano}.pdf",
                Filter = "Arquivos PDF (*.pdf)|*.pdf",
            };

            // Cancelling or closing the dialog returns before any file is created or overwritten.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // Any exception while building the PDF ends up in an error box instead of reaching the
            // caller, and the success prompt is skipped. This includes a target file held open by
            // another program, a folder without write access, or an invalid date.
            try
            {
                CriarPDF(dlg.FileName, ano);

                // The file is already complete and closed at this point, so answering No simply
                // leaves it on disk.
                var resp = MessageBox.Show(
                    "PDF gerado com sucesso!\nDeseja abrir agora?",
                    "Sucesso",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information
                );

                if (resp == DialogResult.Yes)
                {
                    // UseShellExecute makes the operating system open the PDF with whatever
                    // program is associated with the extension. On .NET Core and later its default
                    // is false, and starting a document path instead of an executable then fails.
                    Process.Start(new ProcessStartInfo { FileName = dlg.FileName, UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the user; the exception type and stack trace
                // are not shown.
                MessageBox.Show("Erro ao gerar PDF:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the whole document in one pass. The order of the Add calls is the order of the
        /// content on the page, and nothing can be added once doc.Close has run.
        /// </summary>
        private static void CriarPDF(string caminho, int ano)
        {
            // 1) Documento em A4 Landscape com margens de 20 px
            var doc = new Document(PageSize.A4.Rotate(), 20f, 20f, 20f, 20f);
            // FileMode.Create replaces an existing file of the same name instead of failing. The
            // using declaration disposes the stream when the method returns.
            using var fs = new FileStream(caminho, FileMode.Create);
            // The writer has to be bound to the document before Open; elements added to a document
            // with no writer attached are never written to the stream.
            var writer = PdfWriter.GetInstance(doc, fs);
            // Open must come before the first Add, because iTextSharp rejects content added to a
            // document that is not open.
            doc.Open();

            // 2) Cabeçalho
            AdicionarCabecalho(doc, ano);
            // A paragraph holding a single space acts as a blank line between the header table and
            // the month grid.
            doc.Add(new Paragraph(" "));

            // 3) Tabela
            AdicionarEstruturaTabela(doc, ano);

            // 4) Texto final de introdução
            doc.Add(new Paragraph(" "));

            // The quote and its attribution are separate centred paragraphs, so each can use its
            // own font, size and colour.
            Font fontCitacao = FontFactory.GetFont("Helvetica-Bold", 12f, BaseColor.BLUE);
            var citacao = new Paragraph(new Phrase("O trabalho incessante vos livrará das dores!", fontCitacao))
            {
                Alignment = Element.ALIGN_CENTER,
            };
            doc.Add(citacao);

            Font fontAutor = FontFactory.GetFont("Helvetica", 10f, BaseColor.BLACK);
            var autor = new Paragraph(new Phrase("(Pai Seta Branca – Dez/1972)", fontAutor))
            {
                Alignment = Element.ALIGN_CENTER,
            };
            doc.Add(autor);

            // 5) Assinaturas e rodapé
            doc.Add(new Paragraph(" "));
            // Two consecutive blank paragraphs push the signature block further down from the
            // attribution line than the single spacers used elsewhere.
            doc.Add(new Paragraph(" "));
            // One font object is shared by both signature paragraphs, so changing it changes both
            // lines together.
            var fontAssinatura = FontFactory.GetFont("Helvetica", 11f, BaseColor.BLACK);

            var p1 = new Paragraph(new Phrase("João Pereira Lima - Adjunto Sytalix", fontAssinatura))
            {
                Alignment = Element.ALIGN_CENTER,
            };
            doc.Add(p1);

            var p2 = new Paragraph(
                new Phrase("*** Coordenador Regional / 1º Devas Artes ***", fontAssinatura)
            )
            {
                Alignment = Element.ALIGN_CENTER,
            };
            doc.Add(p2);

            // Underline plus blue gives this line a link-like look. It is added as a plain Phrase,
            // not an Anchor, so the PDF holds no clickable target.
            var fontLink = FontFactory.GetFont("Helvetica", 11f, Font.UNDERLINE, BaseColor.BLUE);

            var p3 = new Paragraph(new Phrase("www.calendario-artes.example", fontLink)) { Alignment = Element.ALIGN_CENTER };
            doc.Add(p3);
            // Closing the document completes the PDF structure and has to follow the last Add; the
            // writer is closed after it.
            doc.Close();
            writer.Close();
        }

        /// <summary>
        /// Monta o título e subtítulo no estilo “Vale do Amanhecer …”
        /// com logos à esquerda e à direita via tabela invisível.
        /// </summary>
        private static void AdicionarCabecalho(Document doc, int ano)
        {
            // monta tabela invisível de 3 colunas
            PdfPTable tbl = new PdfPTable(3) { WidthPercentage = 100f };
            // The widths are relative, 20:60:20. The title gets three fifths of the page width and
            // each logo one fifth, and the three cells added below fill exactly one row.
            tbl.SetWidths(new float[] { 20f, 60f, 20f });

            // LOGO ESQUERDA
            PdfPCell cellLogoEsq;
            // A missing or unreadable image file does not stop the PDF. The catch swaps in a
            // borderless text cell, so the row still gets three cells and the table layout is
            // unchanged.
            try
            {
                var logoL = Image.GetInstance(@"C:\Devas\imagens\relatorios\radarDevasAsp.png");
                // ScaleAbsolute forces a 90 by 90 box whatever the image's own proportions, so a
                // non-square source image appears stretched.
                logoL.ScaleAbsolute(90f, 90f);
                // Left alignment and vertical centring keep the logo against the left margin and
                // level with the middle of the title block.
                cellLogoEsq = new PdfPCell(logoL) { Border = PdfPCell.NO_BORDER, HorizontalAlignment = Element.ALIGN_LEFT, VerticalAlignment = Element.ALIGN_MIDDLE };
            }
            catch
            {
                // The placeholder cell sets no alignment, so its text sits at the default top-left
                // position of the cell.
                cellLogoEsq = new PdfPCell(new Phrase("LOGO ESQ")) { Border = PdfPCell.NO_BORDER };
            }

            // TÍTULO CENTRAL
            Phrase p1 = new Phrase("VALE DO AMANHECER\n", FontFactory.GetFont("Helvetica-Bold", 20f, BaseColor.BLACK));

            // Every phrase except the last ends with a newline, so the three phrases stack as
            // three lines inside one paragraph. The year appears only in the third line.
            Phrase p2 = new Phrase(
                "CASTELO DOS DEVAS DOS TEMPLOS DO AMANHECER\n",
                FontFactory.GetFont("Helvetica-Bold", 13f, BaseColor.BLACK)
            );

            Phrase p3 = new Phrase($"Calendário de Atividades Mediúnicas - Ano {ano}", FontFactory.GetFont("Helvetica-Bold", 14f, BaseColor.BLUE));
            // The paragraph starts empty and is filled phrase by phrase below, so each line keeps
            // its own font.
            Paragraph parTit = new Paragraph
            {
                Alignment = Element.ALIGN_CENTER
            };
            // Adiciona as frases em ordem
            parTit.Add(p1);
            // The order of these Add calls is the top-to-bottom order of the title lines.
            parTit.Add(p2);
            parTit.Add(p3);

            // Horizontal and vertical centring are set on the cell itself, which lines the title
            // block up with the two logo cells on either side.
            PdfPCell cellTit = new PdfPCell(parTit)
            {
                Border = PdfPCell.NO_BORDER,
                HorizontalAlignment = Element.ALIGN_CENTER,
                VerticalAlignment = Element.ALIGN_MIDDLE,
            };

            // LOGO DIREITA
            PdfPCell cellLogoDir;
            try
            {
                // Same fallback pattern as the left logo. The right alignment keeps this image
                // against the right margin.
                var logoR = Image.GetInstance(@"C:\Devas\imagens\relatorios\radar1DevasArtes.png");
                logoR.ScaleAbsolute(90f, 90f);
                cellLogoDir = new PdfPCell(logoR) { Border = PdfPCell.NO_BORDER, HorizontalAlignment = Element.ALIGN_RIGHT, VerticalAlignment = Element.ALIGN_MIDDLE };
            }
            catch
            {
                cellLogoDir = new PdfPCell(new Phrase("LOGO DIR")) { Border = PdfPCell.NO_BORDER };
            }

            // PdfPTable fills cells strictly left to right, so the order here is left logo, title,
            // right logo. With three columns, these three calls complete the only row.
            tbl.AddCell(cellLogoEsq);
            tbl.AddCell(cellTit);
            tbl.AddCell(cellLogoDir);
            // SpacingAfter leaves 8 points between the header table and the next element in the
            // document.
            tbl.SpacingAfter = 8f;

            // The header is added as one element, so the spacer paragraph that CriarPDF adds next
            // lands below the whole three-cell row.
            doc.Add(tbl);
        }

        /// <summary>
        /// Builds the month grid: one dark header row, then one row per month, or two rows for a
        /// month holding two listed full moons. In each first row, BÊNÇÃO DO MINISTRO gets the
        /// first Sunday and ANGICAL the Monday nearest the 13th. SESSÃO BRANCA gets the Monday
        /// nearest the 21st, ALABÁ the seven days around the full moon, and BATIZADO the last
        /// Sunday.
        /// </summary>
        private static void AdicionarEstruturaTabela(Document doc, int ano)
        {
            // 1) Definir 12 colunas:
            // MÊS(1) + Bênção do Ministro(1) + Angical(1) + Sessão Branca(1) +
            // 7 colunas para ALABÁ + 1 coluna para BATIZADO = 12
            PdfPTable t = new PdfPTable(12) { WidthPercentage = 100f };
            // These widths are relative and add up to 86. Each ALABÁ day column gets 4/86 of the
            // table width, and the seven together about a third (28/86). Changing the number of
            // columns means changing this array, the PdfPTable argument, the header spans and
            // AdicionarLinhaMes together.
            t.SetWidths(
                new float[] { 10f, 14f, 10f, 12f, 4f, 4f, 4f, 4f, 4f, 4f, 4f, 12f } // larguras das 12 colunas
            );

            // ──────────────────────────────
            // 2) FAIXA ESCURA COM OS TÍTULOS DO CABEÇALHO
            // ──────────────────────────────

            // 12 colunas no total:
            //   “MÊS”            → 1
            //   “BÊNÇÃO DO MINISTRO”→ 1
            //   “ANGICAL”        → 1
            //   “SESSÃO BRANCA”  → 1
            //   “ALABÁ”          → 7 (um único bloco agregado)
            //   “BATIZADO”       → 1
            AdicionarTituloMesclado(t, "MÊS", 1);
            AdicionarTituloMesclado(t, "BÊNÇÃO DO\nMINISTRO", 1);
            AdicionarTituloMesclado(t, "ANGICAL", 1);
            AdicionarTituloMesclado(t, "SESSÃO\nBRANCA", 1);
            // The spans add up to 1+1+1+1+7+1 = 12, so the header fills exactly one row. If the
            // total changed, every later cell would shift into the wrong column, because the table
            // wraps cells row by row.
            AdicionarTituloMesclado(t, "ALABÁ", 7);
            AdicionarTituloMesclado(t, "BATIZADO", 1);

            // 3) Preencher cada mês — um mês com duas luas cheias ocupa duas linhas
            for (int mes = 1; mes <= 12; mes++)
            {
                // NomeDoMes indexes an array with mes − 1, which is valid only for the 1 to 12
                // range this loop produces.
                string nomeMes = NomeDoMes(mes);

                // a) Obter lista de luas cheias deste ano/mês
                List<DateTime> luas = GetLuasCheiasNoMes(ano, mes);

                // b) Escolher os “dias de ALABÁ” para as 7 colunas
                string[] alabaMes;

                // The three branches differ only in what fills the ALABÁ cells and whether a
                // second row follows. The count comes from GetLuasCheiasNoMes. Zero occurs when
                // the year is absent from the table, or when a listed year has no date in this
                // month.
                if (luas.Count == 0)
                {
                    // Mês sem Lua Cheia (por segurança): sete “X”
                    alabaMes = Enumerable.Repeat("X", 7).ToArray();
                    // In a month without a full moon, the four weekday columns are still computed
                    // normally. Only ALABÁ shows X, including the highlighted centre cell.
                    AdicionarLinhaMes(
                        t,
                        nomeMes,
                        PrimeiroDomingoDoMes(ano, mes),
                        SegundaMaisProximaDoDia13(ano, mes),
                        SegundaMaisProximaDoDia21(ano, mes),
                        alabaMes,
                        UltimoDomingoDoMes(ano, mes)
                    );
                }
                else if (luas.Count == 1)
                {
                    // Apenas 1 Lua Cheia no mês:
                    DateTime lua = luas[0];
                    // monta os 7 dias apenas para essa lua
                    string[] alabaPorUnica = MontarAlabaParaLua(lua);

                    // With a single date, the moon day lands in the highlighted centre ALABÁ cell,
                    // and the row looks like any regular month.
                    AdicionarLinhaMes(
                        t,
                        nomeMes,
                        PrimeiroDomingoDoMes(ano, mes),
                        SegundaMaisProximaDoDia13(ano, mes),
                        SegundaMaisProximaDoDia21(ano, mes),
                        alabaPorUnica,
                        UltimoDomingoDoMes(ano, mes)
                    );
                }
                else
                {
                    // Mês com 2 Luas Cheias:
                    // Quebra em duas linhas: uma para a 1ª lua e outra para a 2ª lua.
                    DateTime lua1 = luas[0];
                    // Any count above one takes this branch and reads the first two entries.
                    // GetLuasCheiasNoMes sorts them by day, so lua1 is the earlier moon. In the
                    // second row, the null arguments render as em dashes in the four weekday
                    // columns.
                    DateTime lua2 = luas[1];

                    // Monta alabá da 1ª linha
                    string[] alaba1 = MontarAlabaParaLua(lua1);
                    // Monta alabá da 2ª linha
                    string[] alaba2 = MontarAlabaParaLua(lua2);

                    // 3a) Primeira linha: Mês (com todas as colunas “antes”), listando dados da lua1
                    AdicionarLinhaMes(
                        t,
                        nomeMes,
                        PrimeiroDomingoDoMes(ano, mes),
                        SegundaMaisProximaDoDia13(ano, mes),
                        SegundaMaisProximaDoDia21(ano, mes),
                        alaba1,
                        UltimoDomingoDoMes(ano, mes)
                    );

                    // 3b) Segunda linha: mesmo mês, Ministro/Angical/Sessão/Batizado vazios,
                    //    mas ALABÁ ao redor da lua2
                    AdicionarLinhaMes(
                        t,
                        nomeMes,
                        null, // Ministro vazio
                        null, // Angical vazio
                        null, // Sessão vazia
                        alaba2, // AlabÁ referente à lua2
                        null // Batizado vazio
                    );
                }
            }

            // The table is added only after the loop, so the header row and all month rows go into
            // the document together as one element.
            doc.Add(t);
        }

        // Esta assinatura permite “null” para as colunas iniciais:
        private static void AdicionarLinhaMes(
            PdfPTable tabela,
            string nomeMes,
            int? bencao, // “Bênção do Ministro” pode ser null
            int? angical, // “Angical” pode ser null
            int? sessao, // “Sessão Branca” pode ser null
            string[] alaba, // sempre 7 posições: dias ao redor da Lua Cheia (alabá)
            int? batizado // “Batizado” pode ser null
        )
        {
            // Appends exactly twelve cells, one full row of the 12-column table: the month, three
            // optional day numbers, seven ALABÁ strings and one optional day number. The count
            // must stay at twelve, or every later row starts in the wrong column. alaba needs at
            // least seven entries; fewer throw IndexOutOfRangeException in the loop below.
            Font fontCelula = FontFactory.GetFont("Helvetica", 10f, BaseColor.BLACK);
            // Both fonts are fetched again on every call, once per row. Helvetica is one of the
            // standard PDF base fonts, so no font file has to be found on the machine.
            Font fontMes = FontFactory.GetFont("Helvetica", 12f, Font.BOLD, BaseColor.BLUE);

            // 1) compõe a lista de 12 colunas “planas” na ordem absoluta:

            // Coluna 1: MÊS (bold, azul, fundo amarelo‐claro)
            PdfPCell cellMes = new PdfPCell(new Phrase(nomeMes, fontMes))
            {
                BackgroundColor = new BaseColor(255, 255, 220),
                HorizontalAlignment = Element.ALIGN_CENTER,
                Colspan = 1,
            };
            // The month cell covers only the first column. Its pale yellow fill sets it apart as
            // the row label, also when the same month name repeats on a second row.
            tabela.AddCell(cellMes);

            // Coluna 2: BÊNÇÃO DO MINISTRO (número de 2 dígitos ou “—” se null)
            PdfPCell cellBencao = new PdfPCell(
                new Phrase(bencao.HasValue ? bencao.Value.ToString("00") : "—", fontCelula)
            )
            {
                // ToString("00") pads to two digits, so 5 becomes "05". A null value is shown as
                // an em dash instead.
                HorizontalAlignment = Element.ALIGN_CENTER,
            };
            tabela.AddCell(cellBencao);

            // Coluna 3: ANGICAL (número de 2 dígitos ou “—” se null)
            PdfPCell cellAng = new PdfPCell(
                new Phrase(angical.HasValue ? angical.Value.ToString("00") : "—", fontCelula)
            )
            {
                HorizontalAlignment = Element.ALIGN_CENTER,
            };
            tabela.AddCell(cellAng);

            // Coluna 4: SESSÃO BRANCA (número de 2 dígitos ou “—” se null)
            PdfPCell cellSes = new PdfPCell(
                new Phrase(sessao.HasValue ? sessao.Value.ToString("00") : "—", fontCelula)
            )
            {
                HorizontalAlignment = Element.ALIGN_CENTER,
            };
            tabela.AddCell(cellSes);

            // Colunas 5–11: ALABÁ — sempre 7 colunas
            for (int i = 0; i < 7; i++)
            {
                // ALABÁ strings are shown exactly as passed. MontarAlabaParaLua has already padded
                // them to two digits, and the no-moon case passes "X".
                PdfPCell cAl = new PdfPCell(new Phrase(alaba[i], fontCelula)) { HorizontalAlignment = Element.ALIGN_CENTER };
                // Index 3 is the middle of seven cells. MontarAlabaParaLua fills it with the
                // full-moon day itself (offset 0), so both methods must agree on this position for
                // the highlight to mark the right day.
                if (i == 3)
                {
                    // destaca o próprio dia da Lua Cheia (coluna central)
                    cAl.BackgroundColor = new BaseColor(255, 255, 153);
                }
                tabela.AddCell(cAl);
            }

            // Coluna 12: BATIZADO (número de 2 dígitos ou “—” se null)
            PdfPCell cBati = new PdfPCell(
                new Phrase(batizado.HasValue ? batizado.Value.ToString("00") : "—", fontCelula)
            )
            {
                HorizontalAlignment = Element.ALIGN_CENTER,
            };
            tabela.AddCell(cBati);
        }

        /// <summary>
        /// Dado o objeto DateTime da Lua Cheia, monta um array de 7 strings
        /// com os números dos dias de 3 dias antes a 3 dias depois (mesmo se extrapolar mês).
        /// </summary>
        private static string[] MontarAlabaParaLua(DateTime luaCheia)
        {
            // The seven labels come from offsets −3 to +3 around the given date, one label per
            // offset.
            string[] dias = new string[7];
            // “luaCheia.DayOfWeek” não importa: sempre geramos [d−3, d−2, d−1, d, d+1, d+2, d+3]
            for (int i = -3; i <= 3; i++)
            {
                // AddDays crosses month and year ends, but only the day number is kept, so the
                // labels wrap. For example, a moon on the 2nd, after a 31-day month, gives 30, 31,
                // 01, 02, 03, 04, 05.
                DateTime dt = luaCheia.AddDays(i);
                // i + 3 maps offsets −3..3 to indexes 0..6, which puts the moon day at index 3
                // every time.
                dias[i + 3] = dt.Day.ToString("00");
            }
            // The returned array always has exactly seven entries, which is the length
            // AdicionarLinhaMes expects.
            return dias;
        }

        // Método que retorna, em um mes e ano, a lista de luas cheias (cada qual um DateTime ) daquele mês, se houver.
        // Usa o dicionário LuaCheiaPorAno definido anteriormente.
        private static List<DateTime> GetLuasCheiasNoMes(int ano, int mes)
        {
            // TryGetValue avoids a KeyNotFoundException for years outside the table; the empty
            // list makes the caller treat every month as moonless. Filtering by month alone
            // decides whether a month gets zero, one or two rows, and sorting by day puts the
            // earlier moon first. The Year test always passes for the shown data, because each
            // list holds only dates of its own key year.
            if (!LuaCheiaPorAno.TryGetValue(ano, out var lista))
                return new List<DateTime>(); // nenhum elemento

            // Filtra só aquelas que têm .Month == mes e retorna ordenadas
            return lista.Where(dt => dt.Year == ano && dt.Month == mes)
                .OrderBy(d => d.Day)
                .ToList();
        }

        /// <summary>
        /// Faixa ESCURA superior, mesclando “colSpan” colunas em PdfPTable de 12. 
        /// </summary>
        private static void AdicionarTituloMesclado(PdfPTable tabela, string texto, int colSpan)
        {
            // Header cells use a dark grey fill with white bold text. Colspan lets one cell cover
            // several columns, so the caller must make the spans add up to the table's column
            // count.
            var fonteTitulo = FontFactory.GetFont("Helvetica-Bold", 10f, BaseColor.WHITE);

            PdfPCell c = new PdfPCell(new Phrase(texto, fonteTitulo))
            {
                BackgroundColor = new BaseColor(70, 70, 70),
                HorizontalAlignment = Element.ALIGN_CENTER,
                VerticalAlignment = Element.ALIGN_MIDDLE,
                Colspan = colSpan,
            };
            tabela.AddCell(c);
        }

        /// <summary>
        /// Célula vazia cinza (serve só para “alinhar” as colunas abaixo).
        /// </summary>
        private static void AdicionarCelulaVaziaCabecalho(PdfPTable tabela)
        {
            PdfPCell c = new PdfPCell(new Phrase(""))
            {
                BackgroundColor = new BaseColor(200, 200, 200), // cinza bem claro
            };
            tabela.AddCell(c);
        }

        /// <summary>
        /// Faixa ESCURA (segunda linha do cabeçalho).
        /// </summary>
        private static void AdicionarTitulo(PdfPTable tabela, string texto)
        {
            var fonteTitulo = FontFactory.GetFont("Helvetica-Bold", 10f, BaseColor.WHITE);

            PdfPCell c = new PdfPCell(new Phrase(texto, fonteTitulo))
            {
                BackgroundColor = new BaseColor(70, 70, 70),
                HorizontalAlignment = Element.ALIGN_CENTER,
                VerticalAlignment = Element.ALIGN_MIDDLE,
            };
            tabela.AddCell(c);
        }

        /// <summary>
        /// Célula de conteúdo (números ou símbolo).
        /// </summary>
        private static void AdicionarCelula(PdfPTable tabela, string texto)
        {
            var fonteGeral = FontFactory.GetFont("Helvetica", 10f, BaseColor.BLACK);

            PdfPCell c = new PdfPCell(new Phrase(texto, fonteGeral)) { HorizontalAlignment = Element.ALIGN_CENTER };
            tabela.AddCell(c);
        }

        /// <summary>
        /// Dado ano+mês, retorna o PRIMEIRO DOMINGO do mês (dia 1..31). 
        /// Ex.: Fevereiro/2025 → dia 2.
        /// </summary>
        private static int PrimeiroDomingoDoMes(int ano, int mes)
        {
            // Steps forward from the 1st until it reaches a Sunday, at most six steps, so the
            // result is between 1 and 7. For example, a month starting on a Wednesday gives the
            // 5th.
            DateTime primeiro = new DateTime(ano, mes, 1);
            while (primeiro.DayOfWeek != DayOfWeek.Sunday)
                primeiro = primeiro.AddDays(1);
            return primeiro.Day;
        }

        /// <summary>
        /// Dado ano+mês, retorna o ÚLTIMO DOMINGO do mês (dia 1..31).
        /// </summary>
        private static int UltimoDomingoDoMes(int ano, int mes)
        {
            // Steps back from the last day until it reaches a Sunday, so the result is between the
            // last day minus 6 and the last day. For example, a 30-day month ending on a Wednesday
            // gives the 27th.
            int ultimoDia = DateTime.DaysInMonth(ano, mes);
            DateTime lastDay = new DateTime(ano, mes, ultimoDia);
            while (lastDay.DayOfWeek != DayOfWeek.Sunday)
                lastDay = lastDay.AddDays(-1);
            return lastDay.Day;
        }

        /// <summary>
        /// Dado 13 de (ano, mes), encontra a segunda‐feira mais próxima desse dia.
        /// Ex.: se o dia 13 for quarta, retorna o dia 11 (segunda anterior); se for segunda, retorna o próprio.
        /// </summary>
        private static int SegundaMaisProximaDoDia13(int ano, int mes)
        {
            // The 13th exists in every month, so this constructor cannot throw for a valid year
            // and month.
            DateTime dia13 = new DateTime(ano, mes, 13);
            if (dia13.DayOfWeek == DayOfWeek.Monday)
                return dia13.Day;

            // When the 13th is not a Monday, both loops walk outward to the previous and the next
            // Monday. The two distances always add up to 7.
            DateTime ant = dia13,
                dep = dia13;
            while (ant.DayOfWeek != DayOfWeek.Monday)
                ant = ant.AddDays(-1);
            while (dep.DayOfWeek != DayOfWeek.Monday)
                dep = dep.AddDays(1);

            // Because 7 is odd, the two distances can never tie. A Thursday 13th is 3 days after
            // Monday the 10th and 4 days before Monday the 17th, so the 10th wins. A Friday 13th
            // is 4 days back and 3 ahead, so the 16th wins. Results range from 10 to 16, always
            // within the same month.
            int dAnt = Math.Abs((dia13 - ant).Days);
            int dDep = Math.Abs((dep - dia13).Days);
            return (dDep < dAnt) ? dep.Day : ant.Day;
        }

        /// <summary>
        /// Dado 21 de (ano, mes), encontra a segunda‐feira mais próxima desse dia.
        /// </summary>
        private static int SegundaMaisProximaDoDia21(int ano, int mes)
        {
            // Same nearest-Monday rule as for the 13th, moved to the 21st. Results range from 18
            // to 24, so they always fall in the same month, even in a 28-day February.
            DateTime dia21 = new DateTime(ano, mes, 21);
            if (dia21.DayOfWeek == DayOfWeek.Monday)
                return dia21.Day;

            DateTime ant = dia21,
                dep = dia21;
            while (ant.DayOfWeek != DayOfWeek.Monday)
                ant = ant.AddDays(-1);
            while (dep.DayOfWeek != DayOfWeek.Monday)
                dep = dep.AddDays(1);

            // Example: a Saturday 21st is 5 days after Monday the 16th and 2 days before Monday
            // the 23rd, so the 23rd is returned.
            int dAnt = Math.Abs((dia21 - ant).Days);
            int dDep = Math.Abs((dep - dia21).Days);
            return (dDep < dAnt) ? dep.Day : ant.Day;
        }

        /// <summary>
        /// Month names are fixed strings, so the PDF text does not depend on the culture settings
        /// of the machine.
        /// </summary>
        private static string NomeDoMes(int m)
        {
            string[] meses =
            {
                "Janeiro",
                "Fevereiro",
                "Março",
                "Abril",
                "Maio",
                "Junho",
                "Julho",
                "Agosto",
                "Setembro",
                "Outubro",
                "Novembro",
                "Dezembro",
            };
            // m must be between 1 and 12; any other value throws IndexOutOfRangeException.
            return meses[m - 1];
        }
    }
}
