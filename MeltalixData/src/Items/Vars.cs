using System.IO;
using Meltalix.DB;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Definiuje zmienne
    /// </summary>
    public class Vars
    {

        /// <summary>
        /// Czy wymagane jest dostarczenie wszystkich wymagarnych dokumentów
        /// </summary>
        public bool WymaganeDostarczenieDokumentow { get; set; }

        /// <summary>
        /// Ścieżka do szablonów dokumetów
        /// </summary>
        public string SzablonyPath
        { get { return Path.Combine(KonfiguracjaTableHelper.DocumentsPath, "SzablonyDocs"); } }

        /// <summary>
        /// Ścieżka do dokumentów
        /// </summary>
        public string DokumentyPath
        { get { return KonfiguracjaTableHelper.DocumentsPath; } }

        /// <summary>
        /// ID profilu KSeF
        /// </summary>
        public string EvaApiID { get; set; } = string.Empty;

        /// <summary>
        /// Czy aktywny KSeF
        /// </summary>
        public bool EvaEnable { get { return !string.IsNullOrEmpty(EvaApiID); } }

        /// <summary>
        /// Czy weryfikować NIP przy transferze
        /// </summary>
        public bool ValidateClient { get; set; } = true;

        /// <summary>
        /// Czy aktywny Zeus
        /// </summary>
        public bool ZeusEnable { get; set; }

        /// <summary>
        /// Czy uzyskano autoryzację do korzystania z Zeusa
        /// </summary>
        public bool ZeusAccess { get; set; }

        /// <summary>
        /// Koszt pracowniczy wyrażony w SEK
        /// </summary>
        public decimal KosztPracowniczySek { get; set; }

        /// <summary>
        /// Czy programistyczne Repozytorium dokumentów aktywne
        /// </summary>
        public bool RepositoryEnable { get; set; }
    }
}
