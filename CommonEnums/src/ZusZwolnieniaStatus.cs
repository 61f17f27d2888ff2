namespace Common.Enums
{
    /// <summary>Stan zwolnienia lekarskiego pobranego z e-ZLA.</summary>
    public enum ZusZwolnieniaStatus
    {
        /// <summary>Pobrano z e-ZLA.</summary>
        Pobrano,
        /// <summary>Dodano jako nieobecność w programie Fk.</summary>
        DodanoDoFK
    }
}
