namespace Common.Enums
{
    /// <summary>Rodzaj podmiotu zapisanego w bazie biura (tabela Kontrahenci); filtr list podmiotów.</summary>
    public enum TypPodmiotuDB
    {
        /// <summary>Bez wskazania rodzaju: wszystkie podmioty.</summary>
        None,
        /// <summary>Klient biura.</summary>
        Klient,
        /// <summary>Kontrahent biura: każdy podmiot tabeli Kontrahenci (także klient).</summary>
        Kontrahent,
        /// <summary>Wszystkie podmioty.</summary>
        WSZYSTKIE
    }
}
