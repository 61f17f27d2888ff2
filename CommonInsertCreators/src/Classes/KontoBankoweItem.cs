namespace Common.Insert.Classes
{
    /// <summary>Rachunek bankowy kontrahenta.</summary>
    public class KontoBankoweItem
    {
        public string Numer { get; set; }

        public string Bank { get; set; }

        /// <summary>Numer zapisany w formacie IBAN.</summary>
        public bool Iban { get; set; }

        /// <summary>Rachunek podstawowy kontrahenta.</summary>
        public bool Domyslne { get; set; }
    }
}
