namespace Meltalix.Data.Items
{
    /// <summary>Status złożenia deklaracji w Fk.</summary>
    public enum DeklStatus
    {
    }
}
