/*
 * Plain mutable data holder grouping text, title, two image strings, a title colour and font
 * sizes, with no logic.
 */
namespace PrireTro.src.relatorios.cantos
{
    public class CantoInfo
    {
        public string Texto { get; set; }
        public string ImagemEsquerda { get; set; }
        public string ImagemDireita { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// Both sizes are nullable, so either can be left unset.
        /// </summary>
        public float? TamanhoFonteTitulo { get; set; }
        public float? TamanhoFonteCorpo { get; set; }
        public string CorTitulo { get; set; }
    }
}
