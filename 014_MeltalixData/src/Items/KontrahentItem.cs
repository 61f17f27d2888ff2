using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>Kontrahent w programie Fk.</summary>
    public class KontrahentItem : IAddedObject
    {
    }
}
