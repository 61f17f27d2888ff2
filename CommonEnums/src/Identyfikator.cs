namespace Common.Enums
{
    /// <summary>Rodzaj identyfikatora podatkowego nabywcy.</summary>
    public enum Identyfikator
    {
        NIP,
        PESEL,
        Brak
    }
}
