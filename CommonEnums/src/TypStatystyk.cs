namespace Common.Enums
{
    /// <summary>Rodzaj sesji pracy zapisywanej w statystykach.</summary>
    public enum TypStatystyk
    {
        KsiegowanieDokumentow,
        PoprawianieDokumentow
    }
}
