/*
 * Hands the Yuricy Pacientes title and its PDF file name straight to
 * GeradorDocumentoPadrao.GerarEImprimir, adding nothing.
 */
namespace PrireTro.src.relatorios.cantos.cantosTrabalhos.CruzDoCaminho
{
    public static class CruzDoCaminhoYuricyPacientes
    {
        public static void GerarEImprimir() => GeradorDocumentoPadrao.GerarEImprimir("YURICY PACIENTES", "Memória da Yuricy Pacientes na Cruz do Caminho.pdf");
    }
}
