/*
 * iText page-event handler that stamps every page with a centered site line, a "Página N de T"
 * counter at the lower right and a faint rotated watermark. T is unknown while pages are being
 * written, so one shared template is created when the document opens and placed on each page. The
 * final page count is written into that template only when the document closes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro
{
    public class PdfRodape : PdfPageEventHelper
    {
        PdfTemplate totalPaginasTemplate;
        BaseFont fonteRodape = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);

        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            // The 50x16-point box limits how wide the total-page text can be.
            totalPaginasTemplate = writer.DirectContent.CreateTemplate(50, 16);
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            PdfContentByte cb = writer.DirectContent;
            float fontSizeRodape = 8f;

            cb.BeginText();
            cb.SetFontAndSize(fonteRodape, fontSizeRodape);

            string siteText = "www.site-exemplo.example";
            float xSite = document.PageSize.Width / 2;

            // Site centralizado no rodapé
            cb.ShowTextAligned(Element.ALIGN_CENTER, siteText, xSite, document.BottomMargin - 10, 0);

            string numeracaoTexto = $"Página {writer.PageNumber} de ";
            fonteRodape.GetWidthPoint(numeracaoTexto, fontSizeRodape);
            // On the report's landscape A4 (842 points wide) with a 40-point right margin, this
            // gives 842 - 40 - 20 = 782.
            float xNumeracao = document.PageSize.Width - document.RightMargin - 20;

            cb.ShowTextAligned(Element.ALIGN_RIGHT, numeracaoTexto, xNumeracao, document.BottomMargin - 10, 0);

            // Marca d'água centralizada
            PdfGState gstate = new PdfGState { FillOpacity = 0.1f, StrokeOpacity = 0.1f };
            // SaveState and RestoreState confine the 10% opacity and the gray fill to the
            // watermark, so the footer text drawn above stays fully opaque.
            cb.SaveState();
            cb.SetGState(gstate);
            cb.SetColorFill(BaseColor.LIGHT_GRAY);

            // Ajustar o tamanho da fonte da marca d'água e rotacionar 45 graus
            cb.SetFontAndSize(fonteRodape, 60);
            string marcaDagua = "Cad Ger";
            float xCenter = document.PageSize.Width / 2;
            float yCenter = document.PageSize.Height / 2;

            cb.ShowTextAligned(Element.ALIGN_CENTER, marcaDagua, xCenter, yCenter, 45);
            cb.RestoreState();

            cb.EndText();
            // The template starts where the right-aligned text ends, so the total follows "de ".
            // With a 50-point bottom margin it sits at (782, 40).
            cb.AddTemplate(totalPaginasTemplate, xNumeracao, document.BottomMargin - 10);
        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            totalPaginasTemplate.BeginText();
            totalPaginasTemplate.SetFontAndSize(fonteRodape, 8f);
            // Ao fechar o documento o PageNumber já aponta para a página seguinte à última.
            totalPaginasTemplate.ShowText((writer.PageNumber - 1).ToString());
            totalPaginasTemplate.EndText();
        }
    }
}
