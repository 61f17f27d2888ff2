namespace Common.Enums
{
    /// <summary>Rodzaj podmiotu z tabeli kontrahentów programu.</summary>
    public enum TypPodmiotuDB
    {
        /// <summary>Klient biura.</summary>
        Klient,
        /// <summary>Bez zawężania rodzaju.</summary>
        None,
        /// <summary>Kontrahent biura (każdy podmiot tabeli kontrahentów).</summary>
        Kontrahent,
        /// <summary>Wszystkie podmioty.</summary>
        WSZYSTKIE
    }
}
