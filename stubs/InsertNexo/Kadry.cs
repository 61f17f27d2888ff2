// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): kadry firmy — pracownicy i ich umowy (InsERT.Moria.Kadry).
using System;
using System.Collections.Generic;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Kadry
{
    public interface IPracownicy
    {
        IDaneObiektow<Pracownik> Dane { get; }
    }

    internal sealed class PracownicyWPamieci : IPracownicy
    {
        private readonly FirmaWPamieci firma;

        public PracownicyWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<Pracownik> Dane => firma.Dane(() => firma.Pracownicy);
    }
}

namespace InsERT.Moria.ModelDanych
{
    public enum RodzajUmowy
    {
        UmowaOPrace,
        UmowaZlecenie
    }

    public class Pracownik
    {
        public int Id { get; internal set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public ICollection<UmowaPracownika> Umowy { get; } = new List<UmowaPracownika>();
    }

    /// <summary>
    /// Umowa pracownika trwająca od DataOd do DataDo (bez DataDo - na czas nieokreślony).
    /// </summary>
    public class UmowaPracownika
    {
        public RodzajUmowy Rodzaj { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime? DataDo { get; set; }
    }
}
