namespace Common.Enums
{
    /// <summary>Symbol stawki VAT pozycji faktury online (nazwy to stawki usługi fakturowania pisane wielkimi literami).</summary>
    public enum StawkaVatSymbol
    {
        STW_23,
        STW_8,
        STW_5,
        O_0,
        /// <summary>Zwolniona.</summary>
        ZW,
        /// <summary>Nie podlega.</summary>
        NP,
        /// <summary>Odwrotne obciążenie.</summary>
        OO
    }
}
