using System.IO;
using Meltalix.DB.Model;

namespace Meltalix.Business.Wrappers
{
    /// <summary>
    /// Katalogi dokumentów klienta w jego katalogu głównym (<see cref="Kontrahenci.FolderPath"/>):
    /// SkanyTmp - skany czekające na przetworzenie (zakup i sprzedaż razem), Zakup i Sprzedaz - dokumenty przetworzone.
    /// </summary>
    public class ClientMainPathGenerator
    {
        /// <summary>Katalog skanów czekających na przetworzenie.</summary>
        public const string TmpDirName = "SkanyTmp";

        public ClientMainPathGenerator(Kontrahenci kontrahent)
        {
            ZakupPath = new ClientPathItem(kontrahent.FolderPath, "Zakup");
            SprzedazPath = new ClientPathItem(kontrahent.FolderPath, "Sprzedaz");
        }

        /// <summary>Dokumenty zakupu.</summary>
        public ClientPathItem ZakupPath { get; private set; }

        /// <summary>Dokumenty sprzedaży.</summary>
        public ClientPathItem SprzedazPath { get; private set; }
    }

    /// <summary>Katalogi jednego rodzaju dokumentów klienta.</summary>
    public class ClientPathItem
    {
        public ClientPathItem(string folderPath, string doneDirName)
        {
            TmpDirFull = Path.Combine(folderPath, ClientMainPathGenerator.TmpDirName);
            DoneDirFull = Path.Combine(folderPath, doneDirName);
        }

        /// <summary>Pełna ścieżka katalogu skanów czekających na przetworzenie.</summary>
        public string TmpDirFull { get; private set; }

        /// <summary>Pełna ścieżka katalogu dokumentów przetworzonych.</summary>
        public string DoneDirFull { get; private set; }
    }
}
