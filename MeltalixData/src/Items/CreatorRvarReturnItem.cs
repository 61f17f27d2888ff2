namespace Meltalix.Data.Items
{
    /// <summary>Wynik utworzenia zapisu rejestru VAT w programie Fk.</summary>
    public class CreatorRvarReturnItem
    {
        public string Id { get; set; }
        public string NrDokumentu { get; set; }
    }
}
