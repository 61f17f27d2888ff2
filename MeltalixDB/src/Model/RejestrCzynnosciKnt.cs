/*
 * Logs one extra task done for a client: who did it, when it started and for how long, with the
 * user and client kept in columns ID_User and ID_Kontrahent.
 */
using System;

namespace Meltalix.DB.Model
{
    /// <summary>Czynność dodatkowa wykonana dla klienta; CzasTrwania w minutach.</summary>
    public class RejestrCzynnosciKnt
    {
        public virtual int ID { get; set; }
        public virtual DateTime Start { get; set; }
        public virtual int CzasTrwania { get; set; }
        public virtual Users User { get; set; }
        public virtual Kontrahenci Kontrahent { get; set; }
    }
}
