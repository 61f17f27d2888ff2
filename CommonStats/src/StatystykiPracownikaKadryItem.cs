namespace Common.Stats
{
    /// <summary>Punkt wykresu statystyk kadrowych pracownika biura w miesiącu: klienci, ich pracownicy i umowy zlecenia.</summary>
    public class StatystykiPracownikaKadryItem
    {
        public string Okres { get; set; }
        public int IloscFirm { get; set; }
        public int IloscPracownikow { get; set; }
        public int IloscUmow { get; set; }
    }
}
