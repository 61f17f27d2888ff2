namespace Meltalix.Data.Items
{
    /// <summary>Kod JPK_VAT (grupa towarowa GTU lub procedura); Id jest flagą bitową.</summary>
    public class KodJPKVatItem
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public string Kod { get; set; }
    }
}
