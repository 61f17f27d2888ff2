using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Meltalix.DB;

namespace Meltalix.Business
{
    /// <summary>
    /// PDF dokumentu otwartego w programie Fk: numer dokumentu i firmę odczytuje z tytułu głównego okna procesu programu,
    /// plik PDF szuka w katalogu dokumentów biura (w podkatalogu firmy, gdy ją znamy) i otwiera go albo kopiuje do schowka.
    /// </summary>
    public class OpenHookPdf
    {
        private static readonly Regex numerDokumentu = new Regex(@"[\p{L}\d]+(?:[/\\-][\p{L}\d]+)+");
        private static readonly Regex nazwaFirmy = new Regex(@"\[(.+?)\]");

        /// <summary>Dokument otwarty w Comarch ERP Optima: klucze "NrDok" i "Firma".</summary>
        public Dictionary<string, string> GetValuesOptima(int pid) => ReadWindow(pid);

        /// <summary>Dokument otwarty w Rachmistrzu lub Rewizorze GT: klucze "NrDok" i "Firma".</summary>
        public Dictionary<string, string> GetValuesInsert(int pid) => ReadWindow(pid);

        /// <summary>Dokument otwarty w enova: klucze "NrDok" i "Firma".</summary>
        public Dictionary<string, string> GetValuesEnova(int pid) => ReadWindow(pid);

        /// <summary>Dokument otwarty w Sage 50: klucze "NrDok" i "Firma".</summary>
        public Dictionary<string, string> GetValuesSage(int pid) => ReadWindow(pid);

        /// <summary>Otwiera PDF dokumentu w domyślnej przeglądarce plików PDF.</summary>
        public void OpenPdfView(string nrDok, string firma, bool searchFirma)
        {
            Process.Start(FindPdf(nrDok, firma, searchFirma));
        }

        /// <summary>Kopiuje plik PDF dokumentu do schowka.</summary>
        public void CopyPdf(string nrDok, string firma, bool searchFirma)
        {
            Clipboard.SetFileDropList(new StringCollection { FindPdf(nrDok, firma, searchFirma) });
        }

        private static Dictionary<string, string> ReadWindow(int pid)
        {
            var title = Process.GetProcessById(pid).MainWindowTitle ?? string.Empty;
            var nr = numerDokumentu.Match(title);
            var firma = nazwaFirmy.Match(title);
            return new Dictionary<string, string>
            {
                ["NrDok"] = nr.Success ? nr.Value : string.Empty,
                ["Firma"] = firma.Success ? firma.Groups[1].Value.Trim() : string.Empty
            };
        }

        private static string FindPdf(string nrDok, string firma, bool searchFirma)
        {
            if (string.IsNullOrEmpty(nrDok))
                throw new InvalidOperationException("W programie Fk nie jest otwarty żaden dokument.");
            var dir = KonfiguracjaTableHelper.DocumentsPath;
            if (searchFirma && !string.IsNullOrEmpty(firma))
                dir = Path.Combine(dir, firma);
            var name = string.Join("_", nrDok.Split(Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\' }).ToArray()));
            var file = Directory.Exists(dir)
                ? Directory.EnumerateFiles(dir, "*.pdf", SearchOption.AllDirectories).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                : null;
            return file ?? throw new FileNotFoundException("Nie znaleziono pliku PDF dokumentu " + nrDok + " w katalogu " + dir + ".");
        }
    }
}
