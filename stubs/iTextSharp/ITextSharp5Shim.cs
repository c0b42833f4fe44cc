// Stand-in: the few iTextSharp 5 names that iTextSharp.LGPLv2.Core (the LGPL port served on NuGet)
// spells otherwise. Each member hands on to the port's own member; nothing here draws or writes.
using iTextSharp.text.pdf;

namespace iTextSharp.text;

public static class ITextSharp5Shim
{
    extension(BaseColor)
    {
        public static BaseColor BLACK => BaseColor.Black;
        public static BaseColor BLUE => BaseColor.Blue;
        public static BaseColor RED => BaseColor.Red;
        public static BaseColor WHITE => BaseColor.White;
        public static BaseColor GRAY => BaseColor.Gray;
        public static BaseColor DARK_GRAY => BaseColor.DarkGray;
        public static BaseColor LIGHT_GRAY => BaseColor.LightGray;
    }

    extension(Font)
    {
        public static FontFamilyShim FontFamily => default;
    }

    extension(PdfPTable tabela)
    {
        public float CalculateHeights() => tabela.CalculateHeights(true);
    }
}

/// <summary>iTextSharp 5's Font.FontFamily, as the int families of the port.</summary>
public readonly struct FontFamilyShim
{
    public int HELVETICA => Font.HELVETICA;
}
