/*
 * Builds an A4 PDF of a fixed Portuguese ritual text and lets the user save it and open it from a
 * Windows Forms app. GerarEImprimir passes a default file name to SalvarEPromptAbrir, which asks
 * for a path, calls CriarConteudoPDF and then offers to open the result. CriarConteudoPDF attaches
 * the PdfPageEvents footer handler before opening the document, adds the header table from
 * CriarHeader, then writes each TEXTO_CHAVE entry through AdicionarParagrafo in a font chosen by
 * the entry's prefix. The footer's page total is drawn into a shared template that is filled only
 * when the document closes, so every page shows the final count.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
	/// <summary>
	/// Stateless static class: all content, fonts and paths are fixed fields, so each call to
	/// GerarEImprimir produces the same document apart from the footer's user name and date.
	/// </summary>
	public class CruzDoCaminhoMuruaicy
	{
		// Texto principal completo
		private static readonly string[] TEXTO_CHAVE = new[]
		{
			"1. O QUE É A CRUZ DO CAMINHO",
			"1.1. Quando Pytia saiu de Delfos e foi ao encontro dos Reis de Esparta, o fez motivada pela sentença que os soberanos Espartanos haviam dado a um casal de Reis, subordinados a Esparta, que, por não terem filhos, seriam executados para que dessem lugar a outra dinastia.",
			"Pytia, em sua Clarividência, sabia que aquele Rei que seria executado era o 1º Cavaleiro da Lança Reino Central e que tinha uma Missão muito grande a cumprir, por isso foi até Esparta e conseguiu salvar o Casal - Vide História completa da Cruz do Caminho transcrita de aula na voz de Tia Neiva, na Bíblia do Jaguar.",
			"\n",
			"2. RITUAL",
			"* - Este Trabalho NÃO PODE SER realizado após as 21 horas, por isso, atente para chegar no horário previsto na escala;",
			"* - Assim que chegar ao Templo, dirija-se ao Castelo do Silêncio, se apresente ao Comandante do trabalho, já com a Indumentária da Falange, anodize-se e aguarde o Comandante autorizar o deslocamento do Cortejo;",
			"* - Havendo outra Ninfa Muruaicy, acertem entre vocês qual irá fazer a Emissão e a Chave frente ao portão da Cruz do Caminho, antes do cortejo sair do Castelo do Silêncio;",
			"* - A posição das Muruaicys na Corte é atrás das Missionárias Dharmo-Oxinto.",
			"- As Samaritanas conduzirão o cortejo, passando pela parte evangélica. No Aledá, o Comandante e a Yuricy que conduz a “DIVINA” (Ninfa que irá incorporar Mãe Yemanjá) preparam a mesma com as atacas e o véu mântrico.",
			"- O cortejo continua, passando em frente ao Pai Seta Branca, seguindo em direção ao Oráculo.",
			"- Em frente ao oráculo, a Yuricy entrega a “DIVINA” ao Adjunto ARIANO, a “DIVINA” e o Ariano entram no Oráculo e o cortejo prossegue até à Cruz do Caminho;",
			"* - Quando o cortejo chegar na Cruz do Caminho, as duas Muruaicys passam à frente e, em frente ao Portão, uma Muruaicy faz a emissão e a chave:",
			"“(Emissão)",
			"SALVE DEUS!",
			"EU, MISSIONÁRIA MURUAICY, NESTA BENDITA HORA, VENHO PEDIR A PERMISSÃO AO GRANDIOSO ESPÍRITO DE YEMANJÁ E AO POVO DE CACHOEIRA, PARA A ABERTURA DO PORTÃO DA CRUZ DO CAMINHO!",
			"SALVE DEUS!”",
			"* - Em seguida, abre o Portão, posicionando-se uma à direita e a outra à esquerda, estando sempre alertas quanto a necessidade de abrir e fechar o Portão no decorrer do trabalho.",
			"3. ENCERRAMENTO",
			"3.1. - A Muruaicy abre o portão e inicia-se a jornada com a Corte à frente. Na mesma ordem que entraram vão saindo e a Muruaicy fecha o portão após a saída de todos, agradecendo pela oportunidade e retomando rapidamente sua posição no cortejo, que estará aguardando;",
			"3.2. - O cortejo faz a mesma jornada pelo Templo, passando por Pai Seta Branca, circula a Mesa Evangélica, sobe no Aledá (No Aledá todos param, a Yuricy retira as Atacas da Divina e O Comandante retira-lhe o véu, entregando-o à Yuricy), o cortejo continua, terminando no Castelo dos Devas, onde o Comandante faz um breve agradecimento, informando que o trabalho está encerrado e que todos estão liberados.",
			"4. OBSERVAÇÕES IMPORTANTES",
			"4.1. - Se houver um grande número de Mestres com desejo de participar da Cruz do Caminho, pode ser realizada outra, desde que o horário da segunda não ultrapasse as 21 horas. Caberá ao 1º Orixá do dia decidir se outrro Ritual será realizado ou não.",
			"4.2. - Caso haja pequeno número de pacientes, pode o Comandante deixa-los na Seta até que se conclua o Terceiro Sétimo, para que também eles possam se beneficiar com sua emanação.",
			"4.3. - A Recepção é responsável por verificar junto aos pacientes, se os mesmos foram recomendados pelas Entidades (nos Tronos), a passar neste ritual. Caso alguém revele iniciativa pessoal, esclarecer que só deverá passar onde foi recomendado.",
			"4.4. - Há interpretação de que o procedimento onde a Yuricy retira as Atacas e o Comandante retira o véu da Divina e entrega para a Yuricy é realizado ainda dentro da Cruz do Caminho (na Rampa, antes de sair), e há a interpretação de que este procedimento é feito sobre o Aledá da Pira, onde foram colocados na Divina.",
			"4.4.1. - NOSSA opinião é de que deve ser feito na Pira, sempre fizemos assim e também seria desconfortável este procedimento na rampa da Cruz do Caminho, ainda na fila para sair, no entanto, como existe duplicidade de interpretação, sugerimos que seja seguida a orientação emanada do Presidente do respectivo Templo do Amanhecer.",
			"4.5. - Também cabe ao Presidente do Templo estabelecer o número de pacientes que poderá entrar na Cruz do Caminho, isso porque este número dependerá do espaço físico disponível para os Pacientes na Cruz do Caminho.",
			"Prisioneiros anotam ao final: 500 bônus.",
            "\n\n",
			"** LEMBRETE:",
            "* - A Lei permite que este ritual seja realizado com a presença de uma única Muruaicy, mas o ideal é que se realize com DUAS Muruaicys.",
			"* - O acervo citado no inicio da Lei (Bíblia do Jaguar - Evangelho do III Milênio na voz de Koatay 108) pode ser acessado no site do acervo - www.acervo-doutrinario.example - Busque por “Biblia”.",
			"\n",
			" - Nesta Orientação às Ninfas Muruaicys na Cruz do Caminho estão as orientações contidas no Livro de Leis e Chaves Ritualísticas (3ª Edição - 1977) e do Realinhamento Doutrinário assinado pelos Trinos Arakén / Sumanã / Ajarã), posto que, apesar de existirem orientações em um que não existem no outro, NÃO SÃO CONFLITANTES ENTRE SI.",
			"- Caso perceba alguma incorreção neste documento, por favor, nos avise pra que possamos corrigir, seja via Mensageiro (WhatsApp, etc) ou fazendo suas observações clicando no link “Fale Conosco” no site do acervo - www.acervo-doutrinario.example."
        };

		/// <summary>
		/// Header title font; fNormal and the two observation fonts below are all bold 11pt and
		/// differ only in colour.
		/// </summary>
		private static readonly Font fontTitulo = FontFactory.GetFont("Helvetica-Bold", 14, BaseColor.BLACK);
		private static readonly Font fNormal = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLACK);
		/// <summary>
		/// Used for TEXTO_CHAVE entries starting with "* -"; the red font is used only for entries
		/// starting with "** -".
		/// </summary>
		private static readonly Font fAzulObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.BLUE);
		private static readonly Font fVermelhoObservacao = FontFactory.GetFont("Helvetica", 11, Font.BOLD, BaseColor.RED);

		/// <summary>
		/// Absolute image paths; CriarHeader checks File.Exists and puts placeholder text in the
		/// cell when a file is absent, so a missing image does not stop generation.
		/// </summary>
		private const string CAMINHO_IMAGEM_SETA = @"C:\Devas\imagens\relatorios\paiSetaBranca.png";
		private const string CAMINHO_IMAGEM_LOGOCADGER = @"C:\Devas\imagens\chamadafalanges\falange_9.png";
		/// <summary>
		/// CriarHeader splits this on '\n' and reads indexes 0 to 3, so it must keep exactly three
		/// line breaks; the fourth part is drawn as an underlined blue link.
		/// </summary>
		private const string TITULO_CHAVE = "MEMÓRIA - CRUZ DO CAMINHO\nMURUAICYS - CHAVES E ORIENTAÇÕES\nFONTE: Livro de Leis e Realinhamento\nwww.acervo-doutrinario.example";

		public static void GerarEImprimir()
		{
			// Public entry point; everything else in the class is private and reached only from
			// here.
			SalvarEPromptAbrir("Memória da Muruaicy na Cruz do Caminho.pdf");
		}

		private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
		{
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.FileName = nomeArquivoPadrao;
				sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
				sfd.Title = "Salvar Memória da Muruaicy na Cruz do Caminho";

				// Cancelling the dialog ends the method with no file written and no message shown.
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					string caminho = sfd.FileName;

					try
					{
						// Any failure while building the PDF reaches the outer catch and shows an
						// error box; the open prompt appears only after the file is complete.
						CriarConteudoPDF(caminho);

						var result = MessageBox.Show(
							"PDF gerado com sucesso!\nDeseja abrir o arquivo agora?",
							"Geração Concluída",
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question
						);

						if (result == DialogResult.Yes)
						{
							try
							{
								// UseShellExecute hands the path to the shell so the system's
								// default PDF viewer opens it; a failure here only warns, because
								// the file is already saved.
								Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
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
						MessageBox.Show(
							"Erro ao gerar ou salvar o PDF:\n" + ex.Message,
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
			// Margins in points: left 72, right 72, top 40, bottom 72. On A4 (595 wide) this
			// leaves a content width of 595 - 144 = 451 points.
			Document document = new Document(PageSize.A4);

			// Margens: Esquerda: 72f (2.54 cm), Direita: 72f (2.54 cm)
			document.SetMargins(72f, 72f, 40f, 72f);

			try
			{
				// FileMode.Create replaces any existing file at the chosen path.
				using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
				{
					PdfWriter writer = PdfWriter.GetInstance(document, fs);

					// The page event handler must be attached before document.Open so that
					// OnOpenDocument runs and creates the total-pages template that OnEndPage
					// uses.
					PdfPageEvents events = new PdfPageEvents();
					// Copies the logged-in user's name into the handler, which prints it in blue
					// in every footer.
					events.UsuarioLogadoNome = UsuarioLogado.Nome;
					writer.PageEvent = events;

					document.Open();

					// --- Cabeçalho (Header) ---
					document.Add(CriarHeader(document));

					// --- Linha de Separação Abaixo do Cabeçalho ---
					Paragraph linhaBaixo = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, 1, -1)));
					// The separator is 1pt thick, 100 percent of the width, centred, with a -1
					// vertical offset.
					linhaBaixo.SpacingAfter = 5f;
					document.Add(linhaBaixo);

					// A paragraph holding one space adds a blank line of spacing between the
					// header rule and the body.
					document.Add(new Paragraph(" "));

					// --- Conteúdo Principal do Texto ---
					foreach (string linha in TEXTO_CHAVE)
					{
						// Each array entry becomes one justified paragraph; entries that hold only
						// "\n" act as extra vertical gaps.
						Font fonteLinha = fNormal;

						if (linha.StartsWith("* -"))
						{
							fonteLinha = fAzulObservacao;
						}

						// Checked after the blue test, so if both matched, red would win; the two
						// prefixes cannot both match because "** -" has '*' as its second
						// character.
						if (linha.StartsWith("** -"))
						{
							fonteLinha = fVermelhoObservacao;
						}

						AdicionarParagrafo(document, linha, fonteLinha);
					}

					// --- Linha de Separação Acima do Rodapé ---
					Paragraph linhaCima = new Paragraph(new Chunk(new LineSeparator(1f, 100, BaseColor.BLACK, 1, -1)));

					linhaCima.SpacingBefore = 10f;
					document.Add(linhaCima);

					// Closing the document fires OnCloseDocument, which writes the page total into
					// the template; this has to happen while the FileStream is still open.
					document.Close();
					writer.Close();
				}
			}
			catch (Exception ex)
			{
				// Rewraps any error with a Portuguese prefix; only the message text reaches the
				// caller's error box.
				throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
			}
		}

		private static PdfPTable CriarHeader(Document document)
		{
			// Tabela de 3 colunas para o header
			PdfPTable table = new PdfPTable(3);
			// Widths 15/70/15 are relative: on the 451-point content width they give about 67.7,
			// 315.7 and 67.7 points.
			table.WidthPercentage = 100;

			table.SetWidths(new float[] { 15f, 70f, 15f });

			// Default cell settings apply only to cells added from plain content; the three
			// explicit PdfPCell objects set Border = 0 themselves.
			table.DefaultCell.Border = 0;
			table.DefaultCell.Padding = 0;
			table.SpacingAfter = 5f;

			// Imagem à Esquerda
			PdfPCell cellImagemEsq = new PdfPCell();
			cellImagemEsq.Border = 0;
			cellImagemEsq.HorizontalAlignment = Element.ALIGN_LEFT;
			cellImagemEsq.VerticalAlignment = Element.ALIGN_MIDDLE;

			if (File.Exists(CAMINHO_IMAGEM_SETA))
			{
				Image imgEsq = Image.GetInstance(CAMINHO_IMAGEM_SETA);

				// Scales proportionally so neither side exceeds 80 points.
				imgEsq.ScaleToFit(80f, 80f);

				cellImagemEsq.AddElement(imgEsq);
			}
			else
			{
				// Setting Phrase keeps the cell in text mode, so the cell's own ALIGN_LEFT applies
				// to the placeholder.
				cellImagemEsq.Phrase = new Phrase("FALTA IMAGEM PAI SETA BRANCA", fNormal);
			}
			table.AddCell(cellImagemEsq);

			// Título Central
			PdfPCell cellTitulo = new PdfPCell();
			cellTitulo.Border = 0;
			cellTitulo.HorizontalAlignment = Element.ALIGN_CENTER;
			cellTitulo.VerticalAlignment = Element.ALIGN_MIDDLE;

			string[] partes = TITULO_CHAVE.Split('\n');

			// Because the title goes in through AddElement, the cell is in composite mode and the
			// paragraph's own Alignment does the centring.
			Paragraph pTitulo = new Paragraph();
			pTitulo.Alignment = Element.ALIGN_CENTER;
			pTitulo.Add(new Phrase(partes[0] + "\n", fontTitulo));
			pTitulo.Add(new Phrase(partes[1] + "\n", fontTitulo));
			pTitulo.Add(new Phrase(partes[2] + "\n", fontTitulo));

			// A separate 11pt underlined blue font marks the last title line as a link, although
			// no hyperlink action is attached.
			Font fontLink = new Font(Font.FontFamily.HELVETICA, 11, Font.UNDERLINE, BaseColor.BLUE);
			pTitulo.Add(new Phrase(partes[3], fontLink));
			cellTitulo.AddElement(pTitulo);
			table.AddCell(cellTitulo);

			// Imagem à Direita
			PdfPCell cellImagemDir = new PdfPCell();
			cellImagemDir.Border = 0;
			cellImagemDir.HorizontalAlignment = Element.ALIGN_RIGHT;
			cellImagemDir.VerticalAlignment = Element.ALIGN_MIDDLE;

			if (File.Exists(CAMINHO_IMAGEM_LOGOCADGER))
			{
				Image imgDir = Image.GetInstance(CAMINHO_IMAGEM_LOGOCADGER);

				imgDir.ScaleToFit(80f, 80f);

				cellImagemDir.AddElement(imgDir);
			}
			else
			{
				cellImagemDir.Phrase = new Phrase("FALTA IMAGEM LOGOCADGER", fNormal);
			}
			table.AddCell(cellImagemDir);

			return table;
		}
		/// <summary>
		/// Every body line passes through here, so spacing and indentation are uniform across the
		/// text.
		/// </summary>
		private static void AdicionarParagrafo(Document document, string texto, Font fonte)
		{
			Paragraph p = new Paragraph(texto, fonte);

			// pontos verticais (i) entre a linha dessa entre linha e a próxima = 10f pontos
			p.SpacingAfter = 10f;
			// pontos verticais linha dessa entre linha = Entre Linhas * 1.5f
			p.SetLeading(0f, 1.5f);
			p.Alignment = Element.ALIGN_JUSTIFIED;
			// First line indented 36 points, half an inch, including for headings and short lines.
			p.FirstLineIndent = 36;

			document.Add(p);
		}

		// Lida com todos os eventos de página (rodapé e numeração total)
		private class PdfPageEvents : PdfPageEventHelper
		{
			/// <summary>
			/// Defaults to false; when true, page 1 gets no footer and the numbering and the total
			/// are both reduced by one.
			/// </summary>
			public bool CoverAdded { get; set; }
			/// <summary>
			/// One template is shared by every page's footer and filled once at close, so all pages
			/// show the same final total.
			/// </summary>
			private PdfTemplate totalPagesTemplate = null!;
			private BaseFont baseFont = null!;
			/// <summary>
			/// Direct content of the writer, set in OnOpenDocument and drawn on in OnEndPage above
			/// the page's normal content.
			/// </summary>
			private PdfContentByte cb = null!;
			public string UsuarioLogadoNome { get; set; } = "";

			private const float FOOTER_FONT_SIZE = 9;

			public override void OnOpenDocument(PdfWriter writer, Document document)
			{
				cb = writer.DirectContent;
				totalPagesTemplate = cb.CreateTemplate(100, 50);
				// Non-embedded Helvetica-Oblique with CP1252 encoding, which covers the accented
				// characters used in the footer text.
				baseFont = BaseFont.CreateFont("Helvetica-Oblique", BaseFont.CP1252, false);
			}

			public override void OnEndPage(PdfWriter writer, Document document)
			{
				int pageN = writer.PageNumber;

				// Não imprime rodapé na capa
				if (CoverAdded && pageN == 1)
				{
					return;
				}

				// Example: with CoverAdded true, writer page 3 is shown as "Página 2".
				int displayPageNumber = CoverAdded ? (pageN - 1) : pageN;

				// With the 72-point bottom margin the text baseline is at y = 52 and the grey rule
				// at 64, both inside the bottom margin.
				float y = document.BottomMargin - 20;
				// document.Right is page width minus right margin: 595 - 72 = 523 on A4.
				float x = document.Right;

				cb.SetLineWidth(0.5f);
				cb.SetGrayStroke(0.7f);
				cb.MoveTo(document.LeftMargin, y + 12);
				cb.LineTo(document.PageSize.Width - document.RightMargin, y + 12);
				cb.Stroke();

				// The footer is drawn in four runs that alternate grey and blue; after each run
				// startX advances by the measured width so the next run follows with no gap.
				string textoParte1 = "CadGer Local - Gerado por ";
				string textoLogado = UsuarioLogadoNome;
				string textoParte2 = ", em ";
				// Taken when each page ends, so it shows the generation date rather than a stored
				// one.
				string textoData = DateTime.Now.ToString("dd/MM/yyyy");

				float startX = document.LeftMargin;

				cb.BeginText();
				cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				cb.SetColorFill(iTextSharp.text.BaseColor.DARK_GRAY);
				cb.SetTextMatrix(startX, y);
				cb.ShowText(textoParte1);
				cb.EndText();
				startX += baseFont.GetWidthPoint(textoParte1, FOOTER_FONT_SIZE);

				cb.BeginText();
				cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				cb.SetColorFill(iTextSharp.text.BaseColor.BLUE);
				cb.SetTextMatrix(startX, y);
				cb.ShowText(textoLogado);
				cb.EndText();
				startX += baseFont.GetWidthPoint(textoLogado, FOOTER_FONT_SIZE);

				cb.BeginText();
				cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				cb.SetColorFill(iTextSharp.text.BaseColor.DARK_GRAY);
				cb.SetTextMatrix(startX, y);
				cb.ShowText(textoParte2);
				cb.EndText();
				startX += baseFont.GetWidthPoint(textoParte2, FOOTER_FONT_SIZE);

				cb.BeginText();
				cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				cb.SetColorFill(iTextSharp.text.BaseColor.BLUE);
				cb.SetTextMatrix(startX, y);
				cb.ShowText(textoData);
				cb.EndText();

				string paginaTexto = "Página " + displayPageNumber + " de ";
				float paginaTextWidth = baseFont.GetWidthPoint(paginaTexto, FOOTER_FONT_SIZE);
				float rightMarginOffset = 40;
				// Right-aligns "Página N de " so that it ends 40 points left of the content edge,
				// at 483 on A4.
				float xPagina = x - paginaTextWidth - rightMarginOffset;

				cb.BeginText();
				cb.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				cb.SetColorFill(iTextSharp.text.BaseColor.DARK_GRAY);
				cb.SetTextMatrix(xPagina, y);
				cb.ShowText(paginaTexto);
				cb.EndText();

				// The template sits 2 points past the end of that label, at 485, leaving room for
				// the total once it is written.
				float totalPagesX = x - rightMarginOffset + 2;
				cb.AddTemplate(totalPagesTemplate, totalPagesX, y);
			}

			public override void OnCloseDocument(PdfWriter writer, Document document)
			{
				// Takes the writer's page number minus one as the page count; for example, a
				// reading of 4 gives 3, or 2 when CoverAdded is true.
				int total = writer.PageNumber - 1;
				int formattableTotal = CoverAdded ? (total - 1) : total;

				// Clamps the total to at least 1 so the footer never shows "de 0".
				if (formattableTotal < 1)
				{
					formattableTotal = 1;
				}

				totalPagesTemplate.BeginText();
				totalPagesTemplate.SetFontAndSize(baseFont, FOOTER_FONT_SIZE);
				// Writes at the template's origin, which OnEndPage has already placed on the
				// footer baseline of every page.
				totalPagesTemplate.SetTextMatrix(0, 0);
				totalPagesTemplate.ShowText(formattableTotal.ToString());
				totalPagesTemplate.EndText();
			}
		}
	}
}
