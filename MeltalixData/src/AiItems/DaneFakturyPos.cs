using System;
using System.Collections.Generic;
using Meltalix.DB.Model;

namespace Meltalix.Data.AiItems;

/// <summary>
/// Dane faktury przetworzone przez silnik
/// </summary>
public class DaneFakturyPos
{
    /// <summary>
    /// Identyfikator danych
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Dane faktury w formacie xml
    /// </summary>
    public string? DaneXml { get; set; }

    /// <summary>
    /// Dane do wyszukiwania
    /// </summary>
    public string? DaneTxt { get; set; }
    /// <summary>
    /// Kontrahent
    /// </summary>
    public PodmiotAi Podmiot { get; set; }
    public string KontrahentNip { get; set; }
    /// <summary>
    /// Identyfikator faktury
    /// </summary>
    public int FakturaId { get; set; }
    /// <summary>
    /// Data wystawienia
    /// </summary>
    public DateTime Date { get; set; }
    /// <summary>
    /// Numer faktury
    /// </summary>
    public string NumberDokument { get; set; }
    /// <summary>
    /// Pozycje Vat
    /// </summary>
    public List<PozycjaVatAi> PozycjaVats { get; set; }
    /// <summary>
    /// Pozycje faktury
    /// </summary>
    public IList<PozycjeFakturyPos> Pozycje { get; set; }
}

/// <summary>
/// Nowoczesna wersja podmiotu
/// </summary>
/// <remarks>
/// Konstruktor
/// </remarks>
/// <param name="nip">Nip</param>
/// <param name="nazwa">Nazwa</param>
public class PodmiotAi(string nip, string nazwa)
{
    /// <summary>
    /// Nip
    /// </summary>
    public string Nip { get; } = nip;
    /// <summary>
    /// Nazwa
    /// </summary>
    public string Nazwa { get; } = nazwa;
}

/// <summary>
/// Pozycje vat
/// </summary>
public class PozycjaVatAi
{
    /// <summary>
    /// Konstruktor domniemany
    /// </summary>
    public PozycjaVatAi()
    {

    }
    /// <summary>
    /// Konstrurktor
    /// </summary>
    /// <param name="stawka">Stawka vat</param>
    /// <param name="netto">Wartość netto</param>
    /// <param name="vat">Wartość Vat</param>
    /// <param name="brutto">Wartość brutto</param>
    public PozycjaVatAi(decimal stawka, decimal netto, decimal vat, decimal brutto)
    {
        StawkaVat = stawka;
        WartoscNetto = netto;
        WartoscVat = vat;
        WartoscBrutto = brutto;
    }
    /// <summary>
    /// Stawka vat
    /// </summary>
    public decimal StawkaVat { get; set; }
    /// <summary>
    /// Wartość vat
    /// </summary>
    public decimal WartoscVat { get; set; }
    /// <summary>
    /// Wartość netto
    /// </summary>
    public decimal WartoscNetto { get; set; }
    /// <summary>
    /// Wartość brutto
    /// </summary>
    public decimal WartoscBrutto { get; set; }
    /// <summary>
    /// Kategoria
    /// </summary>
    public string Kategoria { get; set; }
}

/// <summary>
/// Pozycje faktury
/// </summary>
public class PozycjeFakturyPos : PozycjeFaktury
{
    /// <summary>
    /// Konstruktor domniemany
    /// </summary>
    public PozycjeFakturyPos()
    {

    }
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pos">Pozycja do pobrania danych</param>
    public PozycjeFakturyPos(PozycjeFaktury pos)
    {
        IdFaktury = pos.Faktura.ID;
        Nazwa = pos.Nazwa;
        PKWIU = pos.PKWIU;
        Ilosc = pos.Ilosc;
        Jednostka = pos.Jednostka;
        CenaJednostkowaBrutto = pos.CenaJednostkowaBrutto;
        CenaJednostkowaNetto = pos.CenaJednostkowaNetto;
        StawkaVat = pos.StawkaVat;
        WartoscVat = pos.WartoscVat;
        WartoscNetto = pos.WartoscNetto;
        WartoscBrutto = pos.WartoscBrutto;
        Kategoria = pos.Kategoria;
    }
    /// <summary>
    /// Identyfikator faktury
    /// </summary>
    public int IdFaktury { get; set; }
}
