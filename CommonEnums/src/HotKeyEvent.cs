namespace Common.Enums
{
    /// <summary>Zdarzenie skrótu klawiszowego dla dokumentu otwartego w programie Fk.</summary>
    public enum HotKeyEvent
    {
        /// <summary>Otwórz PDF dokumentu.</summary>
        OTWORZ_DOKUMENT,
        /// <summary>Skopiuj PDF dokumentu do schowka.</summary>
        SKOPIUJ_DOKUMENT
    }
}
