namespace Common.FK.Items.Interfaces
{
    /// <summary>Kontrahent w programie Fk.</summary>
    public interface IKontrahentItem
    {
        int ID { get; }
    }
}
