namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.Sudalio
{
    /// <summary>
    /// O canto da Ninfa Lua no Sudálio, guardado em CantosRepository e escrito como os de CantosForm.
    /// </summary>
    public static class SudalioNinfaLua
    {
        public static void GerarEImprimir() => CantosForm.GerarEImprimir(CantosRepository.GetCanto("SudalioNinfaLua"));
    }
}
