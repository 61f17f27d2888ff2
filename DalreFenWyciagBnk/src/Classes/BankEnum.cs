namespace DalreFen.WyciagBnk.Classes
{
    /// <summary>Bank rachunku: wartość to numer banku z NRB (cyfry 3-6); banki spółdzielcze (8xxx) mają jedną wartość.</summary>
    public enum BankEnum
    {
        Unknown = 0,
        BNPParibas = 1600,
        BNP_Raiffeisen = 1750,
        BNP_BGZ = 2030,
        AliorBank = 2490,
        BankSpoldzielczy = 8000
    }
}
