/*
 * Lets the user pick a canto from CantosRepository and writes it as a one-document PDF through
 * GeradorDocumentoPadrao's save-and-open flow. The list holds CantoInfo objects themselves, so the
 * selection is passed straight to GerarEImprimir. CriarConteudoPDF builds its own header from the
 * canto's images and title styling, then writes the text line by line, turning "=====" lines into
 * grey rules. Both entry points are static, so other code can generate a canto without opening the
 * form.
 */
using System.Drawing;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using PrireTro.Properties;
using Element = iTextSharp.text.Element;
using Rectangle = iTextSharp.text.Rectangle;

namespace PrireTro.src.relatorios.cantos
{
    /// <summary>
    /// Lista os cantos de CantosRepository pelo título e gera o PDF do escolhido a partir do seu
    /// CantoInfo: título na sua cor e tamanho entre as duas imagens, o texto linha a linha e as
    /// linhas "=====" desenhadas como separadores. SudalioNinfaLua usa a mesma escrita.
    /// </summary>
    public class CantosForm : Form
    {
        private Label lblTitulo;
        private ListBox lstCantos;
        private Button btnGerar;
        private Button btnFechar;

        public CantosForm()
        {
            InitializeComponent();
            // "cantotal" é o modelo de entrada do repositório ("TEXTO DO CANTO TAL"), não um canto.
            lstCantos.DisplayMember = "Titulo";
            // Items are CantoInfo objects shown through their Titulo, sorted by title. The
            // template key is excluded regardless of letter case.
            lstCantos.Items.AddRange(CantosRepository.TodasChaves()
                .Where(chave => !chave.Equals("cantotal", StringComparison.OrdinalIgnoreCase))
                .Select(CantosRepository.GetCanto)
                .OrderBy(canto => canto.Titulo)
                .ToArray());
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // A null selection fails the type pattern and triggers the warning.
            if (!(lstCantos.SelectedItem is CantoInfo canto))
            {
                MessageBox.Show("Selecione um canto na lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GerarEImprimir(canto);
        }

        /// <summary>
        /// Trailing colons are trimmed from the file name, so "CANTO X:" suggests "CANTO X.pdf",
        /// since Windows does not allow ':' in file names.
        /// </summary>
        public static void GerarEImprimir(CantoInfo canto) =>
            GeradorDocumentoPadrao.GerarEImprimir(canto.Titulo, canto.Titulo.TrimEnd(':') + ".pdf", caminho => CriarConteudoPDF(caminho, canto));

        public static void CriarConteudoPDF(string caminhoArquivo, CantoInfo canto)
        {
            // CorTitulo is parsed as an HTML colour, so "#FF0000" gives red 255, green 0, blue 0;
            // only those RGB channels reach the PDF font.
            System.Drawing.Color cor = ColorTranslator.FromHtml(canto.CorTitulo);
            // The title font defaults to 14 points and the body to 12 when the canto leaves the
            // sizes null.
            iTextSharp.text.Font fonteTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, canto.TamanhoFonteTitulo ?? 14f, new BaseColor(cor.R, cor.G, cor.B));
            iTextSharp.text.Font fonteCorpo = FontFactory.GetFont(FontFactory.HELVETICA, canto.TamanhoFonteCorpo ?? 12f, BaseColor.BLACK);

            Document document = new Document(PageSize.A4, 72, 72, 40, 72);
            using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, fs);
                writer.PageEvent = new PdfRodape();
                document.Open();

                PdfPTable cabecalho = new PdfPTable(3) { WidthPercentage = 100, SpacingAfter = 5f };
                cabecalho.SetWidths(new float[] { 15f, 70f, 15f });
                // An empty placeholder means a missing side image leaves a blank cell instead of
                // warning text.
                cabecalho.AddCell(GeradorDocumentoPadrao.CelulaImagem(canto.ImagemEsquerda, ""));
                PdfPCell celulaTitulo = new PdfPCell { Border = Rectangle.NO_BORDER, VerticalAlignment = Element.ALIGN_MIDDLE };
                celulaTitulo.AddElement(new Paragraph(canto.Titulo, fonteTitulo) { Alignment = Element.ALIGN_CENTER });
                cabecalho.AddCell(celulaTitulo);
                cabecalho.AddCell(GeradorDocumentoPadrao.CelulaImagem(canto.ImagemDireita, ""));
                document.Add(cabecalho);
                document.Add(new Paragraph(new Chunk(new LineSeparator(1, 100, BaseColor.BLACK, Element.ALIGN_CENTER, -1))));

                // O texto vem de literais com a indentação do código-fonte: cada linha é aparada.
                foreach (string linha in canto.Texto.Trim().Split('\n').Select(l => l.Trim()))
                {
                    // Splitting on '\n' and trimming each line also removes the '\r' of CRLF text.
                    // Blank lines are written as a single space, so each source line still becomes
                    // a paragraph.
                    if (linha.StartsWith("====="))
                        document.Add(new Paragraph(new Chunk(new LineSeparator(1, 100, BaseColor.GRAY, Element.ALIGN_CENTER, -1))));
                    else
                        document.Add(new Paragraph(linha.Length == 0 ? " " : linha, fonteCorpo) { Alignment = Element.ALIGN_JUSTIFIED });
                }

                document.Close();
            }
        }

        /// <summary>
        /// Builds the window by hand: title label, the canto list, and the Gerar PDF and Fechar
        /// buttons wired to their handlers, over the stretched FundoAgua background.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitulo = new Label();
            lstCantos = new ListBox();
            btnGerar = new Button();
            btnFechar = new Button();
            SuspendLayout();
            lblTitulo.AutoSize = true;
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.Font = new System.Drawing.Font("Arial", 11F, FontStyle.Bold | FontStyle.Underline);
            lblTitulo.Location = new Point(12, 15);
            lblTitulo.Text = "CANTOS - ESCOLHA O CANTO PARA GERAR O PDF";
            lstCantos.Location = new Point(12, 45);
            lstCantos.Size = new Size(400, 364);
            btnGerar.BackColor = System.Drawing.Color.Chartreuse;
            btnGerar.Location = new Point(422, 45);
            btnGerar.Size = new Size(90, 33);
            btnGerar.Text = "Gerar PDF";
            btnGerar.UseVisualStyleBackColor = false;
            btnGerar.Click += btnGerar_Click;
            btnFechar.BackColor = System.Drawing.Color.Red;
            btnFechar.ForeColor = System.Drawing.Color.White;
            btnFechar.Location = new Point(422, 88);
            btnFechar.Size = new Size(90, 33);
            btnFechar.Text = "Fechar";
            btnFechar.UseVisualStyleBackColor = false;
            btnFechar.Click += btnFechar_Click;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.FundoAgua;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(524, 421);
            Controls.Add(lblTitulo);
            Controls.Add(lstCantos);
            Controls.Add(btnGerar);
            Controls.Add(btnFechar);
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Castelo dos Devas - Cantos";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
