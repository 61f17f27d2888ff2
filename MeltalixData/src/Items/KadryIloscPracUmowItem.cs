namespace Meltalix.Data.Items
{
    /// <summary>Kadry firmy w miesiącu: liczba pracowników (umowy o pracę) i umów zlecenia.</summary>
    public class KadryIloscPracUmowItem
    {
        public int IloscPracownikow { get; set; }
        public int IloscUmow { get; set; }
    }
}
