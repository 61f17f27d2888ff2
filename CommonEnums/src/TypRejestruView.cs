namespace Common.Enums
{
    /// <summary>Rodzaj zeskanowanego dokumentu (rejestr, do którego trafia).</summary>
    public enum TypRejestruView
    {
        Zakup,
        Sprzedaz
    }
}
