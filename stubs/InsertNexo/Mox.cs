// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): produkty i obiekty biznesowe (InsERT.Mox.*).
using System;
using System.Collections.Generic;
using System.Linq;

namespace InsERT.Mox.Product
{
    /// <summary>
    /// Produkt, w imieniu którego uruchamiana jest sfera.
    /// </summary>
    public enum ProductId
    {
        Nexo,
        Nexo_Pro
    }
}

namespace InsERT.Mox.ObiektyBiznesowe
{
    /// <summary>
    /// Obiekt biznesowy: trzyma encję (Dane) i zapisuje ją w firmie.
    /// </summary>
    public interface IObiektBiznesowy : IDisposable
    {
        /// <summary>
        /// Sprawdza dane i zapisuje je w firmie; false, gdy są błędy (zob. Bledy).
        /// </summary>
        bool Zapisz();

        /// <summary>
        /// Błędy ostatniego zapisu.
        /// </summary>
        IEnumerable<string> Bledy { get; }
    }

    /// <summary>
    /// Dostęp do zapisanych encji jednego rodzaju.
    /// </summary>
    public interface IDaneObiektow<T>
    {
        IQueryable<T> Wszystkie();
    }
}

namespace InsERT.Mox.Jakosc
{
    // Przestrzeń importowana przez InsertNexoClass; wywołujący nie używają z niej żadnego typu.
    internal static class ZnacznikPrzestrzeni
    {
    }
}
