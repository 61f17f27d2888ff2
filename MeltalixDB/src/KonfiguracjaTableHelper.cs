using System.Configuration;

namespace Meltalix.DB
{
    /// <summary>Ustawienia biura.</summary>
    public static class KonfiguracjaTableHelper
    {
        /// <summary>Katalog dokumentów biura (ustawienie DocumentsPath w pliku konfiguracyjnym programu).</summary>
        public static string DocumentsPath
        {
            get { return ConfigurationManager.AppSettings["DocumentsPath"] ?? string.Empty; }
        }

        /// <summary>
        /// Konto bramki SMS biura (ustawienie KonfiguracjaSynchronizacji w pliku konfiguracyjnym programu,
        /// postać "Username=...;Password=...;From=..."); pusty, gdy bramki nie skonfigurowano.
        /// </summary>
        public static string KonfiguracjaSynchronizacji
        {
            get { return ConfigurationManager.AppSettings["KonfiguracjaSynchronizacji"] ?? string.Empty; }
        }
    }
}
