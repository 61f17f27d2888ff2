namespace Common.Enums
{
    /// <summary>Format koperty do wydruku adresu.</summary>
    public enum RozmiarKoperty
    {
        C6,
        C5,
        C4,
        D4
    }
}
