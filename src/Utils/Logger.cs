using System;
using System.IO;

namespace PrireTro.Utils
{
    /// <summary>
    /// Registra eventos de sincronização em arquivo de log.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Writes one file per day. Each call appends a line stamped with the time and ending in
        /// \n.
        /// </summary>
        public static void Registrar(string texto)
        {
            string pasta = @"C:\Devas\logs";
            // Creating an existing folder is a no-op, so this can run on every call.
            Directory.CreateDirectory(pasta);

            // Nome do arquivo baseado na data
            string arquivo = Path.Combine(
                pasta,
                $"sync_{DateTime.Now:yyyyMMdd}.log"
            );

            // Formato padronizado
            File.AppendAllText(
                arquivo,
                $"[{DateTime.Now:HH:mm:ss}] {texto}\n"
            );
        }
    }
}
