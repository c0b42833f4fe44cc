/*
 * Static, process-wide properties for the logged-in user; any code can read or overwrite them.
 */
namespace PrireTro
{
    public static class UsuarioLogado
    {
        public static int Id { get; set; }
        public static string Nome { get; set; }
        public static string Usuario { get; set; }
        public static string Nivel { get; set; }
        public static string Foto { get; set; }
    }
}
