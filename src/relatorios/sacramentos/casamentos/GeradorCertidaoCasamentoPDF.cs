/*
 * Builds an A4 marriage certificate from a Casamento with iText layout calls. It fetches the
 * temple's header text and place-and-date text for temploId, then adds the header, a rule and the
 * title. Next comes one body paragraph of indented lines from the record, and last a centered
 * signature rule with its caption. The writer, PDF document and layout document are nested in
 * using blocks, so the file is finished when they are disposed at the end of GerarPDF.
 */
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;

namespace PrireTro.src.relatorios.sacramentos.casamentos
{
    /// <summary>
    /// Certidão de casamento em A4, no leiaute da certidão de batismo (GeradorCertidaoPDF): o
    /// templo emissor no topo, o título, os dados gravados com os rótulos de frmCadastroCasamento,
    /// local e data, e a linha de assinatura.
    /// </summary>
    public class GeradorCertidaoCasamentoPDF
    {
        public void GerarPDF(Casamento certidao, string caminhoSalvar, int temploId)
        {
            var templo = BatismoTemploHelper.GerarDadosTemplo(temploId);

            using (PdfWriter writer = new PdfWriter(caminhoSalvar))
            using (PdfDocument pdf = new PdfDocument(writer))
            using (Document doc = new Document(pdf, PageSize.A4))
            {
                // The order is top, right, bottom, left, so the 90-point margin is on the left
                // side.
                doc.SetMargins(20, 20, 20, 90f);
                PdfFont font = PdfFontFactory.CreateFont("Helvetica");
                PdfFont boldFont = PdfFontFactory.CreateFont("Helvetica-Bold");

                doc.Add(new Paragraph(templo.NomeTemploCabecalho).SetTextAlignment(TextAlignment.CENTER).SetFont(boldFont).SetFontSize(11));
                doc.Add(new LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine(1)).SetMarginBottom(20));
                doc.Add(new Paragraph("CERTIDÃO DE CASAMENTO").SetTextAlignment(TextAlignment.CENTER).SetFont(boldFont).SetFontSize(15).SetMarginBottom(20));

                // pCorpo sets the font and size once. Each Linha adds a child paragraph to it, and
                // the whole body goes into doc in one Add.
                Paragraph pCorpo = new Paragraph().SetFont(font).SetFontSize(12);
                // Every body line gets a 30-point first-line indent, 1.5 line spacing and 10
                // points of space below.
                void Linha(string texto) => pCorpo.Add(new Paragraph(texto).SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                Linha($"Do Livro Número: {certidao.LivroNumero}, Na Folha Número: {certidao.FolhaNumero}, Sob Número de Ordem {certidao.OrdemNumero}, " +
                      $"Em: {certidao.DataCerimonia:dd/MM/yyyy}. Foi lavrado o assentamento de Casamento Religioso de:");
                // ToUpper is called on MestreNome here and on NinfaNome below, so a null name
                // throws NullReferenceException. Other null fields just print as empty text.
                Linha($"{certidao.MestreNome.ToUpper()}, Ele nascido na cidade de {certidao.MestreCidadeNascimento}, no Estado de: {certidao.MestreEstadoNascimento}, " +
                      $"no dia: {certidao.MestreDataNascimento:dd/MM/yyyy}. É filho de (pai): {certidao.MestrePai} E de (mãe): {certidao.MestreMae}.");
                Linha($"E {certidao.NinfaNome.ToUpper()}, Ela nascida na cidade de {certidao.NinfaCidadeNascimento}, no Estado de: {certidao.NinfaEstadoNascimento}, " +
                      $"no dia: {certidao.NinfaDataNascimento:dd/MM/yyyy}. É filha de (pai): {certidao.NinfaPai} E de (mãe): {certidao.NinfaMae}.");

                string[] padrinhos = { certidao.Padrinho1, certidao.Padrinho2, certidao.Padrinho3, certidao.Padrinho4, certidao.Padrinho5, certidao.Padrinho6, certidao.Padrinho7 };
                string[] madrinhas = { certidao.Madrinha1, certidao.Madrinha2, certidao.Madrinha3, certidao.Madrinha4, certidao.Madrinha5, certidao.Madrinha6, certidao.Madrinha7 };
                // Pairs are matched by index and skipped only when both sides are blank. The
                // printed number is the slot, so if only pair 3 is filled, the line reads
                // "Padrinho(3) … Madrinha(3) …", and a blank partner prints as nothing.
                for (int i = 0; i < padrinhos.Length; i++)
                    if (!string.IsNullOrWhiteSpace(padrinhos[i]) || !string.IsNullOrWhiteSpace(madrinhas[i]))
                        Linha($"Padrinho({i + 1}) {padrinhos[i]}   Madrinha({i + 1}) {madrinhas[i]}");

                Linha($"Observações: {(string.IsNullOrWhiteSpace(certidao.Observacoes) ? "Sem observações." : certidao.Observacoes)}");
                // The 60-point gap below place and date leaves room to sign above the signature
                // rule.
                pCorpo.Add(new Paragraph(templo.LocalData).SetTextAlignment(TextAlignment.CENTER).SetMarginBottom(60));
                doc.Add(pCorpo);

                // The signature rule spans 60 percent of the width and is centered.
                doc.Add(new LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine(1)).
                    SetWidth(UnitValue.CreatePercentValue(60)).
                    SetHorizontalAlignment(iText.Layout.Properties.HorizontalAlignment.CENTER));
                doc.Add(new Paragraph("Mestre Sacramento - Assinatura e Carimbo")
                    .SetTextAlignment(TextAlignment.CENTER).SetFontSize(10));
            }
        }
    }
}
