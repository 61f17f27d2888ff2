// Zamiennik skanera (urządzenia, którego tu nie ma), wspólny dla NTwain i ScanWIA:
// "papier w podajniku" to pliki obrazów z katalogu z ustawienia ScannerFolder (appSettings programu), po nazwie.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ScannerStandIn
{
    internal static class PaperStack
    {
        private static readonly string[] extensions = { ".jpg", ".jpeg", ".png", ".bmp", ".tif", ".tiff", ".gif" };

        /// <summary>Nazwa urządzenia.</summary>
        public const string DeviceName = "Skaner (katalog obrazów)";

        /// <summary>Katalog z ustawienia ScannerFolder (względny - od katalogu programu); null, gdy go brak.</summary>
        public static string Folder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings["ScannerFolder"];
                if (string.IsNullOrEmpty(folder))
                    return null;
                folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
                return Directory.Exists(folder) ? folder : null;
            }
        }

        /// <summary>Strony do zeskanowania: pliki obrazów katalogu w kolejności nazw.</summary>
        public static List<string> Pages()
        {
            var folder = Folder ?? throw new InvalidOperationException("Skaner niepodłączony: brak katalogu z ustawienia ScannerFolder.");
            var pages = Directory.GetFiles(folder)
                .Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .ToList();
            if (pages.Count == 0)
                throw new InvalidOperationException("Brak papieru w skanerze.");
            return pages;
        }
    }
}
