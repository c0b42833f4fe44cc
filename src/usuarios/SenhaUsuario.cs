using System;
using System.Security.Cryptography;

namespace PrireTro.src.usuarios
{
    /// <summary>
    /// A senha de usuarios é guardada como PBKDF2 (SHA-256) com sal próprio, em
    /// "PBKDF2$iterações$sal$hash" (Base64). Uma senha guardada antes como texto puro ainda confere.
    /// </summary>
    public static class SenhaUsuario
    {
        private const string Prefixo = "PBKDF2$";
        private const int Iteracoes = 100000;

        public static string Gerar(string senha)
        {
            byte[] sal = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(sal);
            }
            return Prefixo + Iteracoes + "$" + Convert.ToBase64String(sal) + "$" + Convert.ToBase64String(Derivar(senha, sal, Iteracoes));
        }

        /// <summary>A senha guardada como está, se já for PBKDF2; se for texto puro, gerada.</summary>
        public static string Proteger(string guardada)
        {
            return guardada.StartsWith(Prefixo) ? guardada : Gerar(guardada);
        }

        public static bool Confere(string senha, string guardada)
        {
            if (!guardada.StartsWith(Prefixo))
                return senha == guardada;

            string[] partes = guardada.Split('$');
            byte[] esperado = Convert.FromBase64String(partes[3]);
            byte[] obtido = Derivar(senha, Convert.FromBase64String(partes[2]), int.Parse(partes[1]));
            int diferenca = esperado.Length ^ obtido.Length;
            for (int i = 0; i < Math.Min(esperado.Length, obtido.Length); i++)
                diferenca |= esperado[i] ^ obtido[i];
            return diferenca == 0;
        }

        private static byte[] Derivar(string senha, byte[] sal, int iteracoes)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(senha, sal, iteracoes, HashAlgorithmName.SHA256))
            {
                return pbkdf2.GetBytes(32);
            }
        }
    }
}
