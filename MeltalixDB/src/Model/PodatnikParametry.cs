/*
 * Keeps a client's tax settings, with the partners of a civil partnership in a child list.
 */
using System.Collections.Generic;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Parametry podatnika (klienta); StatusHistoryczny = 1 oznacza zapis bieżący.</summary>
    public class PodatnikParametry
    {
        public virtual int ID { get; set; }
        public virtual Kontrahenci Kontrahent { get; set; }
        public virtual int StatusHistoryczny { get; set; }
        public virtual RodzajDzialalnosci? StatusPodatnika { get; set; }
        public virtual PodatekDochodowy? PodatekZasada { get; set; }
        /// <summary>
        /// PodatnikWspolnicy points back here, so the mapping is inverse: a partner is linked only
        /// when its PodatnikParametry property is set.
        /// </summary>
        public virtual IList<PodatnikWspolnicy> PodatnikWspolnicy { get; set; } = new List<PodatnikWspolnicy>();
    }
}
