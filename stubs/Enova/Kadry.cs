// Zamiennik API kadr enova365 (kod zewnętrzny, którego tu nie ma): pracownicy bazy firmy i ich nieobecności.
using System;
using Soneta.Business;

namespace Soneta.Kadry
{
    public class Pracownik : Row
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string PESEL { get; set; }
        /// <summary>Właściciel (wspólnik), nie pracownik etatowy.</summary>
        public bool Wlasciciel { get; set; }
    }

    /// <summary>Nieobecność pracownika (zwolnienie lekarskie) z kodem typu i zaświadczeniem.</summary>
    public class Nieobecnosc : Row
    {
        public Pracownik Pracownik { get; set; }
        public DateTime Od { get; set; }
        public DateTime Do { get; set; }
        /// <summary>Kod typu nieobecności.</summary>
        public int Kod { get; set; }
        public string SeriaZwolnienia { get; set; }
        public string NumerZwolnienia { get; set; }
    }
}
