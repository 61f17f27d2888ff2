namespace Common.Enums
{
    /// <summary>Rodzaj opiekuna klienta w biurze.</summary>
    public enum TypOpiekuna
    {
        /// <summary>Opiekun ogólny (główny) klienta.</summary>
        Ogolny
    }
}
