using System;
using System.Xml.Serialization;

namespace EZwolnienia
{
    /// <summary>Zaświadczenie lekarskie e-ZLA (jeden plik XML w archiwum pobranym z e-ZLA).</summary>
    [XmlRoot("DokumentyEzla")]
    public class DokumentyEzla
    {
        public DaneDokumentu DaneDokumentu { get; set; }

        public DaneUbezpieczonego DaneUbezpieczonego { get; set; }
    }

    /// <summary>Dane zaświadczenia.</summary>
    public class DaneDokumentu
    {
        public string Seria { get; set; }

        public string Numer { get; set; }

        public OkresZwolnienia OkresZwolnienia { get; set; }

        /// <summary>Kod pokrewieństwa osoby pod opieką; pusty, gdy zwolnienie dotyczy choroby ubezpieczonego.</summary>
        public string KodPokrewienstwa { get; set; }
    }

    /// <summary>Okres niezdolności do pracy.</summary>
    public class OkresZwolnienia
    {
        [XmlElement(DataType = "date")]
        public DateTime DataOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataDo { get; set; }
    }

    /// <summary>Ubezpieczony (pracownik), którego dotyczy zaświadczenie.</summary>
    public class DaneUbezpieczonego
    {
        public Identyfikator Identyfikator { get; set; }

        public string Imie { get; set; }

        public string Nazwisko { get; set; }
    }

    /// <summary>Identyfikator ubezpieczonego (PESEL).</summary>
    public class Identyfikator
    {
        public string Wartosc { get; set; }
    }
}
