namespace Meltalix.Data.Items
{
    /// <summary>Wynik zdarzenia wydruku</summary>
    public class WydrukResult
    {
        /// <summary>Czy udało się wydrukować plik.</summary>
        public bool Ok { get; set; }

        /// <summary>Komunikat błędu podczas generowania wydruku</summary>
        public string Message { get; set; } = string.Empty;
    }
}
