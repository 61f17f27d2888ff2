using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Dane zeskanowanej faktury.</summary>
    public class DaneFaktury
    {
        public virtual int ID { get; set; }
        /// <summary>Klient, którego dokument zeskanowano.</summary>
        public virtual Kontrahenci Kontrahent { get; set; }
        /// <summary>Data zeskanowania (dodania dokumentu).</summary>
        public virtual DateTime? DataDodania { get; set; }
        /// <summary>Rodzaj dokumentu: zakup lub sprzedaż.</summary>
        public virtual TypRejestruView? TypeDoc { get; set; }
        public virtual DaneFakturyStatus? Status { get; set; }
    }
}
