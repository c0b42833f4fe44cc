// Requer o pacote NuGet: itextsharp
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PrireTro.src.relatorios.preces
{
    // Classe simples para gerar o PDF
    public class GeradorPaiNossoPajezinho
    {
        // Define as fontes
        private static readonly iTextSharp.text.Font fontTitulo =
            FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14, BaseColor.BLACK);
        /// <summary>
        /// The fonts are static and shared by every call. They are created once, when the class is
        /// first used.
        /// </summary>
        private static readonly iTextSharp.text.Font fNormal =
            FontFactory.GetFont(FontFactory.HELVETICA, 11, iTextSharp.text.Font.NORMAL, BaseColor.BLACK);
        // Fonte para o parágrafo "PRECE DOS PEQUENOS DE ASSIS:" (Tamanho 11, Negrito, Sublinhado, Azul)
        private static readonly iTextSharp.text.Font fontPaiNossoPajezinho =
            FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 11, iTextSharp.text.Font.BOLD | iTextSharp.text.Font.UNDERLINE, BaseColor.BLUE);

        // Conjunto de subtítulos que devem usar a formatação especial (Negrito, Sublinhado, Azul, 11pt)
        private static readonly HashSet<string> Subtitulos = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
              "PRECE DOS PEQUENOS DE ASSIS:",
        };

        // Texto que será usado como chave para a linha do Pai Nosso
        private static readonly string[] TEXTO_CHAVE = new string[] {
            "________________________________________________________________________________",

            "PRECE DOS PEQUENOS DE ASSIS:",
            "\n",

            "PAI NOSSO QUE ESTAIS NOS CÉUS,",
            "NA GLÓRIA DA CRIAÇÃO!",
            "OUVE ESTA HUMILDE ORAÇÃO",
            "DOS PEQUENOS LÁBIOS MEUS!",
            "\n",

            "SANTIFICADO SENHOR",
            "SEJA O TEU NOME DIVINO.",
            "EM MINHA ALMA DE MENINO",
            "QUE CONFIA EM TEU AMOR!",
            "\n",

            "VENHA A NÓS O TEU REINADO",
            "DE PAZ E MISERICÓRDIA",
            "ESPALHA A LUZ E A CONCÓRDIA",
            "SOBRE O MUNDO ATORMENTADO",
            "\n",

            "QUE A TUA BONDADE ASSIM",
            "QUE NÃO HESITA E NÃO ERRA",
            "SEJA FEITA EM TODA A TERRA",
            "EM TODO O CÉU SEM FIM!",
            "\n",
         
            "IRMÃOS DE TODA A TERRA",
            "AMAI-VOS UNS AOS OUTROS!",
            "\n",

            "IRMÃOS DE TODA A TERRA",
            "AMAI-VOS UNS AOS OUTROS!",
            "\n",

            "IRMÃOS DE TODA A TERRA",
            "AMAI-VOS UNS AOS OUTROS!",

             "________________________________________________________________________________",

        };

        // Método principal disparado pelo clique da tela frmPreces
        public static void GerarEImprimir()
        {
            // Gera e salva o arquivo, oferecendo abri-lo em caso de sucesso.
            SalvarEPromptAbrir("Pai Nosso das Criancinhas Pajezinho.pdf");
        }

        // Método auxiliar para Salvar o PDF, definir o nome e oferecer a abertura do arquivo
        private static void SalvarEPromptAbrir(string nomeArquivoPadrao)
        {
            // 1. Mostra o SaveFileDialog
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // This is only the suggested name. The user may rename the file or pick another
                // folder.
                saveFileDialog.FileName = nomeArquivoPadrao;
                // The filter makes the dialog show and suggest only .pdf files.
                saveFileDialog.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                saveFileDialog.Title = "Salvar Pai Nosso das Criancinhas";

                // On cancel, nothing is generated and no message is shown.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // This is the full path the user confirmed. The PDF is written there and the
                    // same path is opened later.
                    string caminhoCompleto = saveFileDialog.FileName;

                    // The open step has its own try so that a saved PDF which fails to open is not
                    // reported as a generation error.
                    try
                    {
                        // 2. Cria o PDF no caminho escolhido
                        CriarConteudoPDF(caminhoCompleto);

                        // Prompt final: confirmação para abrir o PDF
                        if (MessageBox.Show("PDF gerado com sucesso!\nDeseja abrir o arquivo agora?", "Geração Concluída", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Abre o PDF usando o programa padrão do usuário
                            try
                            {
                                // UseShellExecute must be true on .NET 8, where it defaults to
                                // false. Without it, starting a .pdf path fails instead of
                                // launching the default viewer.
                                Process.Start(new ProcessStartInfo(caminhoCompleto) { UseShellExecute = true });
                            }
                            catch (Exception openEx)
                            {
                                // Falha ao tentar abrir o PDF (após o usuário confirmar)
                                MessageBox.Show(
                                    "Erro ao tentar abrir o PDF automaticamente. Por favor, localize o arquivo e abra-o manualmente.\n" +
                                    "Detalhe do erro: " + openEx.Message,
                                    "Aviso de Abertura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Erro fatal na geração do PDF
                        MessageBox.Show("Erro ao gerar ou salvar o PDF:\n" + ex.Message, "Erro de Geração", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        
        // Lógica principal de criação do PDF
        private static void CriarConteudoPDF(string caminhoArquivo)
        {
            // Define o tamanho do documento e inicializa o escritor
            Document document = new Document(PageSize.A4);

            // Configura as margens padrões (1 polegada = 72 pontos). Estamos usando 0.33" = 24pt.
            document.SetMargins(24, 24, 24, 24);

            // With 24pt margins on an A4 page of 595 x 842pt, the text area is 547 x 794pt.
            try
            {
                // FileMode.Create overwrites an existing file of the same name. If the file is
                // open in another program, this throws and the error reaches the user through the
                // wrapper below.
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                {
                    // Inicializa o escritor PDF
                    PdfWriter writer = PdfWriter.GetInstance(document, fs);

                    // Abre o documento para edição
                    document.Open();

                    // Linha em branco no início
                    document.Add(new Paragraph(" "));

                    // Aplica a formatação em cada parágrafo
                    foreach (string textoOriginal in TEXTO_CHAVE)
                    {
                        // 1. Determina a fonte a ser usada com base no CONTEÚDO do parágrafo
                        iTextSharp.text.Font fonte = fNormal;
                        // Trim plus the case-insensitive set lets a heading with extra spaces or
                        // different casing still match. The "\n" entries trim to empty and stay in
                        // the normal font, so they print as blank spacer paragraphs.
                        if (Subtitulos.Contains(textoOriginal.Trim()))
                        {
                            // AdicionarParagrafo chooses centring by comparing against this exact
                            // font instance. Any other font object with the same style would be
                            // justified instead.
                            fonte = fontPaiNossoPajezinho; // Fonte 11, Negrito, Sublinhado, Azul para os Subtítulos
                        }

                        // Passamos o texto ORIGINAL inalterado.
                        AdicionarParagrafo(document, textoOriginal, fonte);
                    }



                    // Fecha o documento
                    document.Close();
                    // The document is closed first so that iTextSharp writes the end of the PDF
                    // before the stream is disposed.
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried over. The caller shows this text in its error box.
                throw new Exception("Falha ao gerar o conteúdo PDF. Detalhes: " + ex.Message);
            }
        }

        // auxiliar para adicionar parágrafos com a formatação desejada
        private static void AdicionarParagrafo(Document document, string texto, iTextSharp.text.Font fonte)
        {
            // Each paragraph gets 6pt after it and a 12pt first-line indent. Headings override the
            // indent below.
            Paragraph p = new Paragraph(texto, fonte)
            {
                SpacingAfter = 6f,
                FirstLineIndent = 12f
            };

            // Verifica se a fonte é a fontPaiNossoPajezinho para aplicar alinhamento centralizado
            if (fonte == fontPaiNossoPajezinho)
            {
                // Centraliza o texto e remove o recuo da primeira linha
                p.Alignment = Element.ALIGN_CENTER;
                // The indent is removed because it would shift centred text 12pt to the right.
                p.FirstLineIndent = 0f;
            }
            else
            {
                // Alinhamento justificado para manter o padrão do documento
                p.Alignment = Element.ALIGN_JUSTIFIED;
            }

            // Ajusta o espaçamento vertical entre linhas dentro do parágrafo
            p.SetLeading(0f, 1.15f);
            // The leading is 0pt fixed plus 1.15 times the font size, so 11pt text gets a line
            // height of 12.65pt.
            document.Add(p);
        }
    }
}
