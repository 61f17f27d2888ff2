namespace Common.Functions
{
    /// <summary>Pozycja listy wyboru: identyfikator i tekst.</summary>
    public class KeyValueItem
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }
}
