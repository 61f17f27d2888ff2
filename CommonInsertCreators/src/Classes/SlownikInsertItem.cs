namespace Common.Insert.Classes
{
    /// <summary>Pozycja słownika GT (kategoria, ewidencja VAT, państwo) wskazana identyfikatorem.</summary>
    public class SlownikInsertItem
    {
        public int ID { get; set; }
    }
}
