// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): podmioty, adresy i kontakty (InsERT.Moria.Klienci).
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Klienci
{
    public interface IPodmioty
    {
        /// <summary>
        /// Nowy podmiot-firma; trafia do firmy dopiero po Zapisz().
        /// </summary>
        IPodmiot UtworzFirme();

        /// <summary>
        /// Dane własnej firmy.
        /// </summary>
        IMojaFirma ZnajdzMojaFirme();

        IPodmiotyDane Dane { get; }
    }

    public interface IPodmiotyDane : IDaneObiektow<Podmiot>
    {
        IQueryable<Podmiot> WszystkieFirmy();
    }

    public interface IPodmiot : IObiektBiznesowy
    {
        Podmiot Dane { get; }

        /// <summary>
        /// Nadaje podmiotowi pierwszy wolny symbol liczbowy.
        /// </summary>
        void AutoSymbol();

        AdresPodmiotu DodajAdres(TypAdresu typ);
    }

    public interface IMojaFirma
    {
        Podmiot Dane { get; }
    }

    public interface ITypyAdresu
    {
        ITypyAdresuDaneDomyslne DaneDomyslne { get; }
    }

    public interface ITypyAdresuDaneDomyslne
    {
        TypAdresu Glowny { get; }
    }

    public interface IRodzajeKontaktu
    {
        IRodzajeKontaktuDaneDomyslne DaneDomyslne { get; }
    }

    public interface IRodzajeKontaktuDaneDomyslne
    {
        RodzajKontaktu Email { get; }
        RodzajKontaktu Telefon { get; }
    }

    internal sealed class PodmiotyWPamieci : IPodmioty, IPodmiotyDane, IMojaFirma
    {
        private readonly FirmaWPamieci firma;

        public PodmiotyWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IPodmiot UtworzFirme() => new PodmiotWPamieci(firma);

        public IMojaFirma ZnajdzMojaFirme() => this;

        Podmiot IMojaFirma.Dane => firma.MojaFirma;

        public IPodmiotyDane Dane => this;

        public IQueryable<Podmiot> Wszystkie() => firma.Dane(() => firma.Podmioty).Wszystkie();

        public IQueryable<Podmiot> WszystkieFirmy() => firma.Dane(() => firma.Podmioty.Where(p => p.Firma != null)).Wszystkie();
    }

    internal sealed class PodmiotWPamieci : ObiektBiznesowyWPamieci<Podmiot>, IPodmiot
    {
        public PodmiotWPamieci(FirmaWPamieci firma) : base(firma, new Podmiot { Firma = new Firma() })
        {
        }

        public void AutoSymbol()
        {
            lock (firma.Blokada)
            {
                var zajete = new HashSet<string>(firma.Podmioty.Select(p => p.Symbol));
                int n = 1;
                while (zajete.Contains(n.ToString()))
                    n++;
                Dane.Symbol = n.ToString();
            }
        }

        public AdresPodmiotu DodajAdres(TypAdresu typ)
        {
            var adres = firma.NowyAdres(typ);
            if (typ == firma.TypAdresuGlowny || Dane.AdresPodstawowy == null)
                Dane.AdresPodstawowy = adres;
            return adres;
        }

        protected override void Sprawdz(List<string> bledy)
        {
            if (string.IsNullOrWhiteSpace(Dane.Symbol))
                bledy.Add("Podmiot nie ma symbolu.");
            else if (firma.Podmioty.Any(p => p != Dane && p.Symbol == Dane.Symbol))
                bledy.Add($"Symbol {Dane.Symbol} ma już inny podmiot.");
            if (Dane.Firma == null || string.IsNullOrWhiteSpace(Dane.Firma.Nazwa))
                bledy.Add("Nie podano nazwy firmy.");
            if (Dane.Kontakty.Any(k => k.Rodzaj == null))
                bledy.Add("Kontakt nie ma rodzaju.");
        }

        protected override void DodajDoFirmy()
        {
            Dane.Id = firma.NowyIdPodmiotu();
            firma.Podmioty.Add(Dane);
        }
    }

    internal sealed class TypyAdresuWPamieci : ITypyAdresu, ITypyAdresuDaneDomyslne
    {
        private readonly FirmaWPamieci firma;

        public TypyAdresuWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public ITypyAdresuDaneDomyslne DaneDomyslne => this;

        public TypAdresu Glowny => firma.TypAdresuGlowny;
    }

    internal sealed class RodzajeKontaktuWPamieci : IRodzajeKontaktu, IRodzajeKontaktuDaneDomyslne
    {
        private readonly FirmaWPamieci firma;

        public RodzajeKontaktuWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IRodzajeKontaktuDaneDomyslne DaneDomyslne => this;

        public RodzajKontaktu Email => firma.Email;

        public RodzajKontaktu Telefon => firma.Telefon;
    }
}
