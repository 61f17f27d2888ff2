// Zamiennik API COM Comarch ERP Optima (kod zewnętrzny, którego tu nie ma): zapis rejestru VAT (CDNRVAT).
// Napisane od nowa tylko z tego, czego używa program.
using System.Collections.Generic;
using System.Linq;

namespace CDNRVAT
{
    /// <summary>Zapis rejestru VAT firmy.</summary>
    public interface VAT
    {
        int ID { get; }
        /// <summary>1 - rejestr zakupów, 2 - rejestr sprzedaży.</summary>
        int Typ { get; set; }
        string Rejestr { get; set; }
        /// <summary>Numer dokumentu.</summary>
        string NumerPelny { get; set; }
        /// <summary>Numer nadany zapisowi w rejestrze przy zapisie (rejestr/rok/miesiąc/kolejny).</summary>
        string IdentKsieg { get; }
        /// <summary>Data wystawienia dokumentu.</summary>
        System.DateTime DataZap { get; set; }
        /// <summary>Data operacji (wpływu) dokumentu.</summary>
        System.DateTime DataOpe { get; set; }
        /// <summary>Miesiąc deklaracji VAT (pierwszy dzień).</summary>
        System.DateTime DataDekl { get; set; }
        int PodmiotID { get; set; }
        string PodmiotNazwa { get; }
        string PodmiotNIP { get; }
        /// <summary>Kategoria zapisu (0 - bez kategorii).</summary>
        int KategoriaID { get; set; }
        string Kategoria { get; }
        List<VATElement> Elementy { get; }
        decimal RazemNetto { get; }
        decimal RazemVAT { get; }
        decimal RazemBrutto { get; }
    }

    public class VATClass : VAT
    {
        public int ID { get; internal set; }
        public int Typ { get; set; }
        public string Rejestr { get; set; }
        public string NumerPelny { get; set; }
        public string IdentKsieg { get; internal set; }
        public System.DateTime DataZap { get; set; }
        public System.DateTime DataOpe { get; set; }
        public System.DateTime DataDekl { get; set; }
        public int PodmiotID { get; set; }
        public string PodmiotNazwa { get; internal set; }
        public string PodmiotNIP { get; internal set; }
        public int KategoriaID { get; set; }
        public string Kategoria { get; internal set; }
        public List<VATElement> Elementy { get; } = new List<VATElement>();
        public decimal RazemNetto => Elementy.Sum(e => e.Netto);
        public decimal RazemVAT => Elementy.Sum(e => e.VAT);
        public decimal RazemBrutto => Elementy.Sum(e => e.Brutto);
    }

    /// <summary>Kwoty zapisu w jednej stawce VAT.</summary>
    public class VATElement
    {
        /// <summary>Symbol stawki firmy ("23", "8", "zw", ...).</summary>
        public string Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto => Netto + VAT;
        public int KategoriaID { get; set; }
    }
}
