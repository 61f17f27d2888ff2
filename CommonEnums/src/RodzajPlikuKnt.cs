namespace Common.Enums
{
    /// <summary>Rodzaj pliku zapisanego na karcie klienta.</summary>
    public enum RodzajPlikuKnt
    {
        OgolnyDokument
    }
}
