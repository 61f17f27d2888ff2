namespace Common.Stats
{
    /// <summary>Wiersz raportu statusów e-deklaracji (JPK/VAT-7): deklaracja klienta w programie Fk, której wysyłka nie jest zakończona.</summary>
    public class EdekStatusItem
    {
        public string LoginFK { get; set; }
        public string NazwaFK { get; set; }
        public string DataUtworzenia { get; set; }
        public int Typ { get; set; }
        public string Wygenerowal { get; set; }
        public bool Korekta { get; set; }
        public string Status { get; set; }
    }
}
