/*
 * Subclasses KontrahentItem without adding members, so it can be told apart by its exact type.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Classes
{
    public class KontrahentInsertNexoItem : KontrahentItem
    {
        public KontrahentInsertNexoItem() : base() { }
    }
}
