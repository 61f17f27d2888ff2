namespace Meltalix.Data.Items
{
    /// <summary>Limit nieobecności (np. urlopu) pracownika.</summary>
    public class LimitNieobecnosciItem
    {
        public decimal Wykorzystano { get; set; }
        public decimal Pozostalo { get; set; }
    }
}
