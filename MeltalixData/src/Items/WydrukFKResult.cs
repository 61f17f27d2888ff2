namespace Meltalix.Data.Items
{
    /// <summary>
    /// Reprezentuje wynik generowania wydruku Fk
    /// </summary>
    public class WydrukFkResult
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="ok">Czy się udało</param>
        public WydrukFkResult(bool ok)
        {
            Ok = ok;
        }

        /// <summary>
        /// Czy wydruk się udał
        /// </summary>
        public bool Ok { get; set; }
        
        /// <summary>Ścieżka do pliku PDF z wydrukiem</summary>
        public string FileName { get; set; } = string.Empty;
    }
}
