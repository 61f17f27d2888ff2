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
    }
}
