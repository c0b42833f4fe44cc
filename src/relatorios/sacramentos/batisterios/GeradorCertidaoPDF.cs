/*
 * Writes a one-page A4 baptism certificate as a PDF, using iText. GerarPDF lays the page out from
 * top to bottom: a decorative side strip, a header table with two logos and the temple details, a
 * title, and body paragraphs built from the Batisterio record. Wording follows the baptized
 * person's gender. The page ends with an issue date and a signature line. Helper methods load
 * images from a fixed folder and skip any that are missing, look up the minister's name through
 * two DAO calls, and spell out the issue date in Portuguese.
 */
using iText.IO.Image;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Borders;
using iText.Layout.Element;
using iText.Layout.Properties;
using PrireTro.src.modulos.sacramentos.batizados;
using System;
using System.Globalization;
using System.IO;

namespace PrireTro.src.relatorios.sacramentos.batisterios
{
    /// <summary>
    /// Holds no state, so one instance can produce any number of certificates.
    /// </summary>
    public class GeradorCertidaoPDF
    {
        /// <summary>
        /// Absolute folder holding every image file the certificate uses; each image is looked up
        /// here by file name.
        /// </summary>
        private const string PATH_IMAGENS = @"C:\Nordalor\imagens\relatorios\batizado\";
        private const string NOME_CELEBRANTE = "Mestre João Batista";

        /// <summary>
        /// A 90-point left margin keeps the text clear of the side strip, which is drawn at x = 10
        /// and is 40 points wide.
        /// </summary>
        private const float MARGEM_ESQUERDA = 90f;
        private const float TAMANHO_FONTE = 12f;

        /// <summary>
        /// Overwrites caminhoSalvar; the nested usings close the document, the PDF and the writer
        /// in that order, which finishes the file.
        /// </summary>
        public void GerarPDF(Batisterio certidao, string caminhoSalvar, TemploInfo temploInfo, string usuarioLogado)
        {
            using (PdfWriter writer = new PdfWriter(caminhoSalvar))
            using (PdfDocument pdf = new PdfDocument(writer))
            using (Document doc = new Document(pdf, PageSize.A4))
            {
                // iText takes margins in the order top, right, bottom, left, so only the left
                // margin is widened.
                doc.SetMargins(20, 20, 20, MARGEM_ESQUERDA);

                PdfFont font = PdfFontFactory.CreateFont("Helvetica");
                PdfFont boldFont = PdfFontFactory.CreateFont("Helvetica-Bold");

                // Added before any flowing content so the fixed-position strip goes on the first
                // page.
                AdicionarFaixaLateral(pdf, doc);

                // TOPO
                string nomeMinistro = ObterMinistroDoTemplo(temploInfo);
                // If no minister name is found, nomeMinistro is empty and the title reads "TEMPLO
                // DO AMANHECER DE ..." with a double space.
                string textoTemplo = $"TEMPLO {nomeMinistro.ToUpper()} DO AMANHECER DE {temploInfo.Nome.ToUpper()}";
                // Example: Endereco "Rua A", Numero "10", Bairro "Centro" gives "Rua A, Nr 10,
                // Bairro Centro".
                string enderecoCompleto = $"{temploInfo.Endereco}, Nr {temploInfo.Numero}, Bairro {temploInfo.Bairro}";
                // An empty or "0" CNPJ is left off the address line, and the same rule applies to
                // the public-utility law below.
                if (!string.IsNullOrWhiteSpace(temploInfo.Cnpj) && temploInfo.Cnpj != "0")
                    enderecoCompleto += $" - CNPJ {temploInfo.Cnpj}";

                string utilidadePublica = "";
                if (!string.IsNullOrWhiteSpace(temploInfo.LeiUtilPublica) && temploInfo.LeiUtilPublica != "0")
                    utilidadePublica = $"Declarado de Utilidade Pública Municipal pela Lei {temploInfo.LeiUtilPublica}";

                // Column weights 1:4:1 give each logo about 16.7% of the width and the text about
                // 66.7%.
                Table cabecalho = new Table(UnitValue.CreatePercentArray(new float[] { 1, 4, 1 })).
                    UseAllAvailableWidth().SetBorder(Border.NO_BORDER);

                Image logoEsq = CriarImagem(PATH_IMAGENS + "jesusLogo.png", 50);
                Image logoDir = CriarImagem(PATH_IMAGENS + "jaguarLogo.png", 50);

                // When a logo file is missing, an empty paragraph fills the cell, so the table
                // still gets three cells and the text stays in the middle column.
                Cell cellLogoEsq = new Cell().SetBorder(Border.NO_BORDER);
                if (logoEsq != null) cellLogoEsq.Add(logoEsq);
                else cellLogoEsq.Add(new Paragraph(""));
                cabecalho.AddCell(cellLogoEsq);

                // An outer paragraph holds the header lines so that the bold font and centring it
                // sets apply to all of them.
                Paragraph pCabecalho = new Paragraph()
                    .SetTextAlignment(TextAlignment.CENTER)
                    .SetFont(boldFont);
                pCabecalho.Add(new Paragraph("VALE DO AMANHECER - TEMPLOS DO AMANHECER").SetFontSize(10));
                pCabecalho.Add(new Paragraph(textoTemplo).SetFontSize(11));
                pCabecalho.Add(new Paragraph(enderecoCompleto).SetFontSize(9));
                if (utilidadePublica != "")
                    pCabecalho.Add(new Paragraph(utilidadePublica).SetFontSize(9));

                cabecalho.AddCell(new Cell().SetBorder(Border.NO_BORDER).Add(pCabecalho));

                Cell cellLogoDir = new Cell().SetBorder(Border.NO_BORDER);
                if (logoDir != null) cellLogoDir.Add(logoDir);
                else cellLogoDir.Add(new Paragraph(""));
                cabecalho.AddCell(cellLogoDir);

                doc.Add(cabecalho);
                doc.Add(new LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine(1)).SetMarginBottom(20));

                doc.Add(new Paragraph("CERTIDÃO DE BATISMO")
                    .SetTextAlignment(TextAlignment.CENTER)
                    .SetFont(boldFont)
                    .SetFontSize(15)
                    .SetMarginBottom(20));

                // TEXTO DA CERTIDÃO
                CultureInfo ptBR = new CultureInfo("pt-BR");

                // Lógica de Gênero para adaptar os pronomes automaticamente
                bool isFemale = certidao.GeneroBatizando?.Trim().ToUpper() == "FEMININO";

                // Any gender value other than "FEMININO" (after trimming and upper-casing),
                // including null, gets the masculine forms.
                string artigoNascido = isFemale ? "nascida" : "nascido";
                string artigoFilho = isFemale ? "filha" : "filho";
                string artigoBatizado = isFemale ? "batizada" : "batizado";
                string artigoPronome = isFemale ? "ela" : "ele";

                // A missing birth date becomes DateTime.MinValue, which is then shown as "Não
                // Informada". The day is printed as a number, so day 1 reads "1", unlike the issue
                // date.
                DateTime dataNasc = certidao.DataNascimento ?? DateTime.MinValue;
                string dataNascExt = dataNasc == DateTime.MinValue
                    ? "Não Informada"
                    : $"{dataNasc.Day} de {dataNasc.ToString("MMMM", ptBR)} de {dataNasc.Year}";

                // The baptism date is used as stored already written out, and appears both in the
                // opening sentence and in the celebrant sentence.
                string dataBatExt = string.IsNullOrWhiteSpace(certidao.DataBatismoExtenso) ? "Não Informada" : certidao.DataBatismoExtenso;

                Paragraph pCorpo = new Paragraph()
                    .SetFont(font)
                    .SetFontSize(TAMANHO_FONTE);

                // The body paragraphs inherit Helvetica 12 from pCorpo; each sets its own indent,
                // 1.5 line spacing and bottom margin.
                pCorpo.Add(new Paragraph($"Certifico que, à folha {certidao.Folha} do Livro {certidao.Livro}, sob o número de ordem {certidao.NumeroOrdem}, em {dataBatExt}, foi lavrado o assentamento de Batismo de:")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                // Parágrafo principal com gênero
                pCorpo.Add(new Paragraph($"{certidao.NomeBatizando.ToUpper()}, {artigoNascido} no dia {dataNascExt}, na cidade de {certidao.CidadeNascimento}, Estado de {certidao.EstadoNascimento}. " +
                            $"É {artigoPronome} {artigoFilho} de {certidao.NomePai} e de {certidao.NomeMae}.")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                pCorpo.Add(new Paragraph($"Tem como avós paternos {certidao.AvoPaterno} e {certidao.AvoPaterna}. " +
                            $"E como avós maternos {certidao.AvoMaterno} e {certidao.AvoMaterna}.")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                // Blank sponsor and declarant fields get a "Não Informado/Informada" placeholder,
                // chosen to match the grammatical gender of each role.
                string padrinhoNome = string.IsNullOrWhiteSpace(certidao.Padrinho) ? "Não Informado" : certidao.Padrinho;
                string madrinhaNome = string.IsNullOrWhiteSpace(certidao.Madrinha) ? "Não Informada" : certidao.Madrinha;
                string declarante = string.IsNullOrWhiteSpace(certidao.NomeDeclarante) ? "Não Informado" : certidao.NomeDeclarante;
                // The kinship suffix is dropped entirely when blank, so the sentence ends right
                // after the declarant's name.
                string declParentesco = string.IsNullOrWhiteSpace(certidao.ParentescoDeclarante) ? "" : $" - {certidao.ParentescoDeclarante}";

                pCorpo.Add(new Paragraph($"Neste sacramento tem como Padrinho {padrinhoNome} e {madrinhaNome}. " +
                            $"Teve como declarante: {declarante}{declParentesco}.")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                // The celebrant is always the fixed NOME_CELEBRANTE, never a value from the
                // record.
                pCorpo.Add(new Paragraph($"Foi {artigoBatizado} pelo {NOME_CELEBRANTE} em {dataBatExt}.")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(10));

                string obs = string.IsNullOrWhiteSpace(certidao.Observacoes) ? "Sem observações." : certidao.Observacoes;
                pCorpo.Add(new Paragraph($"Observações: {obs}")
                    .SetFirstLineIndent(30).SetMultipliedLeading(1.5f).SetMarginBottom(40)); // Margem maior para dar espaço à assinatura

                // Data e Assinaturas no final da página
                string dataEmissao = ConverterDataPorExtenso(DateTime.Now);
                // Uses the minister name without upper-casing, unlike the header; if the name is
                // empty it produces a double space.
                string textoFinal = $"Templo {nomeMinistro} do Amanhecer, {dataEmissao}.";

                pCorpo.Add(new Paragraph(textoFinal).SetTextAlignment(TextAlignment.CENTER).SetMarginBottom(60));

                doc.Add(pCorpo);

                // ASSINATURAS
                doc.Add(new LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine(1)).
                    SetWidth(iText.Layout.Properties.UnitValue.CreatePercentValue(60)).
                    SetHorizontalAlignment(iText.Layout.Properties.HorizontalAlignment.CENTER));
                doc.Add(new Paragraph("Mestre Sacramento - Assinatura e Carimbo")
                    .SetTextAlignment(TextAlignment.CENTER).SetFontSize(10));

            }
        }

        /// <summary>
        /// Follows the temple's presidente-adjunto to its minister, returning "" if either lookup
        /// finds nothing, so callers never receive null.
        /// </summary>
        private string ObterMinistroDoTemplo(TemploInfo templo)
        {
            var adjunto = AdjuntosDAO.ObterPorId(templo.PresidenteAdjuntoId);
            if (adjunto == null) return "";
            string? nomeMinistro = MinistrosDAO.ObterNomePorId(adjunto.MinistroId);
            return nomeMinistro ?? "";
        }

        /// <summary>
        /// Does nothing when the strip image is missing, so the certificate is still produced
        /// without it.
        /// </summary>
        private void AdicionarFaixaLateral(PdfDocument pdf, Document doc)
        {
            string caminhoFaixa = PATH_IMAGENS + "fita_logo.png";
            if (!File.Exists(caminhoFaixa)) return;

            Image faixa = new Image(ImageDataFactory.Create(caminhoFaixa));
            PageSize ps = pdf.GetDefaultPageSize();

            faixa.SetWidth(40);
            // Starting 20 points from the bottom and 40 points shorter than the page leaves a
            // 20-point gap above and below; on an A4 page 842 points tall the strip is 802 points
            // high.
            faixa.SetHeight(ps.GetHeight() - 40);
            faixa.SetFixedPosition(10, 20);

            doc.Add(faixa);
        }

        /// <summary>
        /// Returns null for a missing file, and callers must check for it; the height scales in
        /// proportion to the given width.
        /// </summary>
        private Image CriarImagem(string caminho, float largura)
        {
            if (!File.Exists(caminho)) return null;
            Image img = new Image(ImageDataFactory.Create(caminho));
            img.SetWidth(largura);
            return img;
        }

        /// <summary>
        /// Produces "day de month de year" with the month name in lower-case Portuguese.
        /// </summary>
        private string ConverterDataPorExtenso(DateTime data)
        {
            CultureInfo ptBR = new CultureInfo("pt-BR");
            // Only day 1 is written as a word: day 1 of March gives "primeiro de março de"
            // followed by the year, while day 15 gives "15 de março de" followed by the year.
            string diaStr = data.Day == 1 ? "primeiro" : data.Day.ToString();
            return $"{diaStr} de {data.ToString("MMMM", ptBR)} de {data.Year}";
        }
    }
}
