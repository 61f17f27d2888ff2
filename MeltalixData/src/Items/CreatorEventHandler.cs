using System;

namespace Meltalix.Data.Items
{
    /// <summary>Zdarzenie obiektu tworzącego dokumenty w Fk.</summary>
    public delegate void CreatorEventHandler(object sender, EventArgs e);
}
