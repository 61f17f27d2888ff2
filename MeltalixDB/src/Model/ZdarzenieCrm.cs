/*
 * Stores one CRM calendar event for a user, referenced through column ID_Uzytkownik; start and end
 * are both required dates.
 */
using System;

namespace Meltalix.DB.Model
{
    /// <summary>Zdarzenie (zadanie) kalendarza CRM użytkownika.</summary>
    public class ZdarzenieCrm
    {
        public virtual int ID { get; set; }
        public virtual string Temat { get; set; }
        public virtual string Opis { get; set; }
        public virtual DateTime Poczatek { get; set; }
        public virtual DateTime Koniec { get; set; }
        public virtual Users Uzytkownik { get; set; }
    }
}
