namespace PrireTro.src.relatorios.impressos.compromissoElevacao
{
    /// <summary>Uma página por médium escolhido, com os seus dados gravados sob o título do documento.</summary>
    public class CompromissoElevacaoPdfGenerator
    {
        public void Gerar(string caminhoArquivo, List<MediumCompromisso> mediuns) =>
            GeradorDocumentoPadrao.CriarPaginasPDF(caminhoArquivo, "COMPROMISSO DA ELEVAÇÃO DE ESPADAS", mediuns.Select(m => m.Dados));
    }
}
