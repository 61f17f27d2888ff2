namespace Meltalix.Robotyzacja
{
    /// <summary>
    /// Typ sprawozdania dla terminala KRS
    /// </summary>
    public enum TypJednostkiKrs
    {
        Brak,
        Mala,
        Inna
    }
}
