// Stand-in: the part of iText 7 (NuGet "itext", not served here) that
// src/relatorios/sacramentos/batisterios/GeradorCertidaoPDF.cs calls, in the same namespaces (the
// marriage certificate, GeradorCertidaoCasamentoPDF.cs, uses the same members).
// The elements are kept as built and handed to iTextSharp.LGPLv2.Core, which writes the PDF.
using T = iTextSharp.text;

namespace iText.IO.Image
{
    public class ImageData
    {
        internal readonly T.Image Imagem;
        internal ImageData(T.Image imagem) => Imagem = imagem;
    }

    public static class ImageDataFactory
    {
        public static ImageData Create(string caminho) => new ImageData(T.Image.GetInstance(caminho));
    }
}

namespace iText.Kernel.Geom
{
    public class PageSize
    {
        public static readonly PageSize A4 = new PageSize(T.PageSize.A4);
        internal readonly T.Rectangle Retangulo;
        private PageSize(T.Rectangle retangulo) => Retangulo = retangulo;
        public float GetHeight() => Retangulo.Height;
    }
}

namespace iText.Kernel.Font
{
    public class PdfFont
    {
        internal readonly string Nome;
        internal PdfFont(string nome) => Nome = nome;
    }

    public static class PdfFontFactory
    {
        /// <summary>Standard Type 1 names, such as "Helvetica" and "Helvetica-Bold", as FontFactory knows them.</summary>
        public static PdfFont CreateFont(string nome) => new PdfFont(nome);
    }
}

namespace iText.Kernel.Pdf
{
    using iText.Kernel.Geom;

    public class PdfWriter : IDisposable
    {
        internal readonly FileStream Arquivo;
        public PdfWriter(string caminho) => Arquivo = new FileStream(caminho, FileMode.Create);
        public void Dispose() => Arquivo.Dispose();
    }

    public class PdfDocument : IDisposable
    {
        internal readonly PdfWriter Writer;
        internal PageSize Tamanho = PageSize.A4;
        public PdfDocument(PdfWriter writer) => Writer = writer;
        public PageSize GetDefaultPageSize() => Tamanho;
        /// <summary>
        /// Empty in this stub. In iText 7, closing the PdfDocument finishes and writes the file;
        /// here the file is written when Document is disposed.
        /// </summary>
        public void Dispose() { }
    }
}

namespace iText.Kernel.Pdf.Canvas.Draw
{
    public interface ILineDrawer { float GetLineWidth(); }

    public class SolidLine : ILineDrawer
    {
        private readonly float largura;
        public SolidLine(float lineWidth) => largura = lineWidth;
        public float GetLineWidth() => largura;
    }
}

namespace iText.Layout.Borders
{
    /// <summary>As in iText 7, NO_BORDER is null.</summary>
    public class Border
    {
        public static readonly Border NO_BORDER = null;
    }
}

namespace iText.Layout.Properties
{
    /// <summary>
    /// Only CENTER exists here. iText 7 also has LEFT, RIGHT, JUSTIFIED and JUSTIFIED_ALL.
    /// </summary>
    public enum TextAlignment { CENTER = T.Element.ALIGN_CENTER }

    /// <summary>
    /// Only CENTER exists here. iText 7 also has LEFT and RIGHT.
    /// </summary>
    public enum HorizontalAlignment { CENTER = T.Element.ALIGN_CENTER }

    public class UnitValue
    {
        internal readonly float Valor;
        private UnitValue(float valor) => Valor = valor;
        /// <summary>
        /// Keeps only the number, with nothing marking it as a percentage. iText 7's UnitValue
        /// records its unit.
        /// </summary>
        public static UnitValue CreatePercentValue(float percentual) => new UnitValue(percentual);
        public static UnitValue[] CreatePercentArray(float[] percentuais) => percentuais.Select(CreatePercentValue).ToArray();
    }
}

namespace iText.Layout.Element
{
    using iText.IO.Image;
    using iText.Kernel.Font;
    using iText.Kernel.Pdf.Canvas.Draw;
    using iText.Layout.Borders;
    using iText.Layout.Properties;

    public interface IBlockElement
    {
        /// <summary>The iTextSharp elements that draw this one, in order.</summary>
        IEnumerable<T.IElement> Elementos();
    }

    public class Image
    {
        internal readonly T.Image Imagem;
        public Image(ImageData dados) => Imagem = dados.Imagem;

        /// <summary>Alone, keeps the aspect ratio (as iText 7 does).</summary>
        public Image SetWidth(float largura) { Imagem.ScaleAbsolute(largura, Imagem.Height * largura / Imagem.Width); return this; }
        public Image SetHeight(float altura) { Imagem.ScaleAbsoluteHeight(altura); return this; }
        public Image SetFixedPosition(float esquerda, float baixo) { Imagem.SetAbsolutePosition(esquerda, baixo); return this; }
    }

    /// <summary>
    /// A paragraph holding paragraphs is written as those paragraphs one after another; each
    /// takes the font, size and alignment it does not set from the one holding it.
    /// </summary>
    public class Paragraph : IBlockElement
    {
        private readonly string texto;
        private readonly List<Paragraph> filhos = new List<Paragraph>();
        private Paragraph pai;
        private PdfFont fonte;
        private float? tamanho, entrelinha;
        private TextAlignment? alinhamento;
        private float margemInferior, recuo;

        public Paragraph() { }
        public Paragraph(string texto) => this.texto = texto;

        public Paragraph Add(Paragraph filho) { filho.pai = this; filhos.Add(filho); return this; }
        public Paragraph SetFont(PdfFont fonte) { this.fonte = fonte; return this; }
        public Paragraph SetFontSize(float tamanho) { this.tamanho = tamanho; return this; }
        public Paragraph SetTextAlignment(TextAlignment? alinhamento) { this.alinhamento = alinhamento; return this; }
        public Paragraph SetMarginBottom(float margem) { margemInferior = margem; return this; }
        public Paragraph SetFirstLineIndent(float recuo) { this.recuo = recuo; return this; }
        public Paragraph SetMultipliedLeading(float fator) { entrelinha = fator; return this; }

        private PdfFont Fonte => fonte ?? pai?.Fonte;
        private float Tamanho => tamanho ?? pai?.Tamanho ?? 12;
        private TextAlignment? Alinhamento => alinhamento ?? pai?.Alinhamento;

        public IEnumerable<T.IElement> Elementos()
        {
            if (texto != null)
            {
                var paragrafo = new T.Paragraph(texto, T.FontFactory.GetFont(Fonte?.Nome ?? T.FontFactory.HELVETICA, Tamanho))
                {
                    Alignment = (int?)Alinhamento ?? T.Element.ALIGN_LEFT,
                    SpacingAfter = margemInferior,
                    FirstLineIndent = recuo
                };
                if (entrelinha.HasValue) paragrafo.SetLeading(0, entrelinha.Value);
                yield return paragrafo;
            }
            foreach (Paragraph filho in filhos)
                foreach (T.IElement elemento in filho.Elementos())
                    yield return elemento;
        }
    }

    public class Cell
    {
        internal readonly T.pdf.PdfPCell Celula = new T.pdf.PdfPCell();

        /// <summary>
        /// Any border other than null draws a plain box here, whatever its kind, width or colour.
        /// iText 7 draws the Border it is given.
        /// </summary>
        public Cell SetBorder(Border borda) { Celula.Border = borda == null ? T.Rectangle.NO_BORDER : T.Rectangle.BOX; return this; }
        public Cell Add(Image imagem) { Celula.AddElement(imagem.Imagem); return this; }
        public Cell Add(IBlockElement bloco) { foreach (T.IElement e in bloco.Elementos()) Celula.AddElement(e); return this; }
    }

    public class Table : IBlockElement
    {
        private readonly T.pdf.PdfPTable tabela;

        public Table(UnitValue[] larguras)
        {
            tabela = new T.pdf.PdfPTable(larguras.Length);
            tabela.SetWidths(larguras.Select(l => l.Valor).ToArray());
        }

        public Table UseAllAvailableWidth() { tabela.WidthPercentage = 100; return this; }
        /// <summary>iTextSharp draws no border around the table itself, only around cells.</summary>
        public Table SetBorder(Border borda) => this;
        public Table AddCell(Cell celula) { tabela.AddCell(celula.Celula); return this; }
        public IEnumerable<T.IElement> Elementos() { yield return tabela; }
    }

    public class LineSeparator : IBlockElement
    {
        private readonly ILineDrawer linha;
        private float largura = 100, margemInferior;
        private int alinhamento = T.Element.ALIGN_CENTER;

        public LineSeparator(ILineDrawer linha) => this.linha = linha;
        public LineSeparator SetMarginBottom(float margem) { margemInferior = margem; return this; }
        public LineSeparator SetWidth(UnitValue percentual) { largura = percentual.Valor; return this; }
        public LineSeparator SetHorizontalAlignment(HorizontalAlignment? alinhamento) { this.alinhamento = (int?)alinhamento ?? T.Element.ALIGN_LEFT; return this; }

        public IEnumerable<T.IElement> Elementos()
        {
            yield return new T.Paragraph(new T.Chunk(new T.pdf.draw.LineSeparator(linha.GetLineWidth(), largura, T.BaseColor.Black, alinhamento, -1)))
            { SpacingAfter = margemInferior };
        }
    }
}

namespace iText.Layout
{
    using iText.Kernel.Geom;
    using iText.Kernel.Pdf;
    using iText.Layout.Element;

    /// <summary>
    /// Opens the iTextSharp document at the first Add, so the margins set before it hold on the
    /// first page; Dispose writes the file.
    /// </summary>
    public class Document : IDisposable
    {
        private readonly PdfDocument pdf;
        private readonly T.Document documento;

        public Document(PdfDocument pdf, PageSize tamanho)
        {
            this.pdf = pdf;
            pdf.Tamanho = tamanho;
            documento = new T.Document(tamanho.Retangulo);
        }

        /// <summary>iText 7 order: top, right, bottom, left.</summary>
        public void SetMargins(float cima, float direita, float baixo, float esquerda) => documento.SetMargins(esquerda, direita, cima, baixo);

        public Document Add(IBlockElement bloco)
        {
            foreach (T.IElement elemento in bloco.Elementos()) Abrir().Add(elemento);
            return this;
        }

        public Document Add(Image imagem) { Abrir().Add(imagem.Imagem); return this; }

        private T.Document Abrir()
        {
            if (!documento.IsOpen())
            {
                T.pdf.PdfWriter.GetInstance(documento, pdf.Writer.Arquivo);
                documento.Open();
            }
            return documento;
        }

        public void Dispose()
        {
            if (documento.IsOpen()) documento.Close();
        }
    }
}
