namespace PrireTro.src.relatorios.impressos.compromissoElevacao
{
    /// <summary>Os dados gravados de um médium que a sua página do compromisso leva ("Rótulo: valor").</summary>
    public class MediumCompromisso
    {
        public string[] Dados { get; set; }
    }
}
