using System;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    /// <summary>Umowa zlecenie u pracodwacy</summary>
    public class UmowaZlecenieItem
    {
        /// <summary>Numer identyfikacyjny umowy zlecenia</summary>
        public string NumerUmowy { get; set; } = string.Empty;

        /// <summary>Data zawierania z umową</summary>
        public DateTime DataZawarcia { get; set; }

        /// <summary>Data rozwiązania umowy</summary>
        public DateTime? DataRozwiazania { get; set; }

        /// <summary>Akronim praconika</summary>
        public string PracownikAkronik { get; set; } = string.Empty;

        /// <summary>Tytuł umowy zlecenia</summary>
        public string TytulUmowy { get; set; } = string.Empty;

        /// <summary>Czas pracy dla umowy danych umową.</summary>
        public List<CzasPracyItem> CzasPracyItems = new List<CzasPracyItem>();
    }

    /// <summary>Czas pracy pracownika</summary>
    public class CzasPracyItem
    {
        /// <summary>Czas przepracowany w miesiącu</summary>
        public TimeSpan CzasPracy { get; set; }

        /// <summary>Rok, w którym umowa zlecenie była realizowana</summary>
        public int Rok { get; set; }

        /// <summary>Miesiąc, w którym umowa zlecenie była realizowana</summary>
        public int Miesiac { get; set; }
    }
}
