using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Sesja pracy użytkownika w firmie klienta (logowanie - wylogowanie).</summary>
    public class Statystyki
    {
        public virtual int ID { get; set; }
        public virtual DateTime CzasLogowania { get; set; }
        public virtual DateTime? CzasWylogowania { get; set; }
        public virtual TypStatystyk Typ { get; set; }
        /// <summary>Nazwa użytkownika.</summary>
        public virtual string User { get; set; }
        /// <summary>NIP klienta.</summary>
        public virtual string Kontrahent { get; set; }
    }
}
