/*
 * Groups one client's declaration-sending elements for a single period.
 */
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>Grafik klienta na dany okres (rok-miesiąc).</summary>
    public class KlientGrafik
    {
        public virtual int ID { get; set; }
        public virtual Kontrahenci Kontrahent { get; set; }
        public virtual string Okres { get; set; }
        /// <summary>
        /// GrafikElement has no back reference, so its rows join by ID_KlientGrafik and cascade
        /// with this grafik.
        /// </summary>
        public virtual IList<GrafikElement> GrafikElements { get; set; } = new List<GrafikElement>();
    }
}
