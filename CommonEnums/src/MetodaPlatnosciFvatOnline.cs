namespace Common.Enums
{
    /// <summary>Metoda płatności faktury online (kod usługi fakturowania).</summary>
    public enum MetodaPlatnosciFvatOnline
    {
        Gotówka = 1,
        Przelew = 2,
        Pobranie = 3,
        Karta = 4,
        Kompensata = 5,
        Czek = 6,
        Inny = 7
    }
}
