// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): encje modelu danych (InsERT.Moria.ModelDanych).
using System;
using System.Collections.Generic;

namespace InsERT.Moria.ModelDanych
{
    /// <summary>
    /// Podmiot (kontrahent albo własna firma).
    /// </summary>
    public class Podmiot
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string NazwaSkrocona { get; set; }
        public string NIP { get; set; }
        public bool Aktywny { get; set; } = true;
        public Firma Firma { get; set; }
        public AdresPodmiotu AdresPodstawowy { get; set; }
        public ICollection<Kontakt> Kontakty { get; } = new List<Kontakt>();
    }

    /// <summary>
    /// Dane podmiotu, który jest firmą.
    /// </summary>
    public class Firma
    {
        public string Nazwa { get; set; }
        public string REGON { get; set; }
    }

    public class TypAdresu
    {
        public string Nazwa { get; set; }
    }

    public class AdresPodmiotu
    {
        public TypAdresu Typ { get; set; }
        public SzczegolyAdresu Szczegoly { get; set; } = new SzczegolyAdresu();
        public Panstwo Panstwo { get; set; }
    }

    public class SzczegolyAdresu
    {
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Poczta { get; set; }
        public Wojewodztwo Wojewodztwo { get; set; }
    }

    public class Wojewodztwo
    {
        public string Nazwa { get; set; }
    }

    public class Panstwo
    {
        public string Nazwa { get; set; }
    }

    public class RodzajKontaktu
    {
        public string Nazwa { get; set; }
    }

    public class Kontakt
    {
        public RodzajKontaktu Rodzaj { get; set; }
        public string Wartosc { get; set; }
    }

    /// <summary>
    /// Stawka VAT; Stawka to ułamek (0,23 dla 23%).
    /// </summary>
    public class StawkaVat
    {
        public Guid Id { get; internal set; }
        public string Symbol { get; set; }
        public decimal Stawka { get; set; }
    }

    public class Waluta
    {
        public Guid Id { get; internal set; }
        public string Symbol { get; set; }
    }

    public class OpisOperacjiGospodarczej
    {
        public int Id { get; internal set; }
        public string Tekst { get; set; }
        public string Uwagi { get; set; }
    }

    /// <summary>
    /// Transakcja VAT; transakcja zakupowa ma CelZakupu.
    /// </summary>
    public class TransakcjaVAT
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Aktywna { get; set; } = true;
        public byte? CelZakupu { get; set; }
        public byte? RodzajZakupu { get; set; }
    }

    /// <summary>
    /// Rejestr VAT; Typ 1 - sprzedaż, 2 - zakup.
    /// </summary>
    public class RejestrVAT
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public TransakcjaVAT DomyslnaTransakcja { get; set; }
        public byte Typ { get; set; }
    }

    /// <summary>
    /// Definicja dokumentu (rodzaj dokumentu z symbolem); Typ 1 - sprzedaż, 2 - zakup.
    /// </summary>
    public class DefinicjaDokumentu
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public byte Typ { get; set; }
    }

    /// <summary>
    /// Zapis w ewidencji VAT; TypEwidencji 1 - sprzedaż, 2 - zakup.
    /// </summary>
    public class ZapisWEwidencjiVAT
    {
        public int Id { get; internal set; }
        public byte TypEwidencji { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime? DataDokumentu { get; set; }
        public DateTime? DataSprzedazyOtrzymania { get; set; }
        public DateTime? DataZakonczeniaDostawy { get; set; }
        public bool WplywaNaRozliczenieVAT { get; set; }
        public Waluta Waluta { get; set; }
        public byte? TypDokumentuJPK { get; set; }
        /// <summary>
        /// Suma flag procedur JPK (ProceduryJpkVat).
        /// </summary>
        public int ProceduraJPK { get; set; }
        public Podmiot Podmiot { get; set; }
        public DaneDodatkoweZapisuVAT DaneDodatkowe { get; } = new DaneDodatkoweZapisuVAT();
        public ICollection<PozycjaZapisuVAT> Pozycje { get; } = new List<PozycjaZapisuVAT>();
    }

    public class DaneDodatkoweZapisuVAT
    {
        public bool WchodziDoProporcjiBazowej { get; set; }
        public DateTime? MiesiacNaliczenia { get; set; }
        public string Opis { get; set; }
        public byte? RodzajZakupu { get; set; }
        public byte? RodzajOdliczeniaZakupu { get; set; }
        public byte? CelZakupu { get; set; }
        public TransakcjaVAT Transakcja { get; set; }
        public RejestrVAT Rejestr { get; set; }
    }

    /// <summary>
    /// Pozycja zapisu VAT w jednej stawce.
    /// </summary>
    public class PozycjaZapisuVAT
    {
        public StawkaVat Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto => Netto + VAT;
    }
}
