namespace Common.Insert.Classes
{
    /// <summary>Wiersz sekcji [ZAWARTOSC] dokumentu EDI++: sumy dla jednej stawki VAT.</summary>
    public class EppZawartosc
    {
        /// <summary>Symbol stawki: 23, 8, 5, 0, zw, ex, ue, npo, oo.</summary>
        public string SymbolStawkiVat { get; set; }
        public decimal WysokoscStawkiVatprocent { get; set; }
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto { get; set; }
    }
}
