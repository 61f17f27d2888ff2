namespace Common.Enums
{
    /// <summary>Rodzaj dokumentu faktury online (kod usługi fakturowania).</summary>
    public enum TypeFakturyOnline
    {
        Faktura = 0,
        Korekta = 1,
        Paragon = 2,
        /// <summary>Faktura z odwrotnym obciążeniem w kraju.</summary>
        CnKraj = 3
    }
}
