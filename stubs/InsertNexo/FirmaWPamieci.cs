// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): firma w pamięci, w której obiekty biznesowe zapisują dane.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Sfera
{
    /// <summary>
    /// Firma (baza danych) trzymana w pamięci procesu. Ta sama nazwa bazy daje tę samą firmę.
    /// Przy pierwszym otwarciu dostaje słowniki podstawowe.
    /// </summary>
    internal sealed class FirmaWPamieci
    {
        /// <summary>
        /// Companies exist only in this static dictionary for the life of the process, found by
        /// database name with case ignored, so every write is lost when the process ends; in nexo a
        /// company's data lives in its SQL Server database and is still there after a restart.
        /// </summary>
        private static readonly Dictionary<string, FirmaWPamieci> firmy = new Dictionary<string, FirmaWPamieci>(StringComparer.OrdinalIgnoreCase);

        internal readonly object Blokada = new object();
        internal readonly List<Podmiot> Podmioty = new List<Podmiot>();
        internal readonly List<ZapisWEwidencjiVAT> ZapisyVat = new List<ZapisWEwidencjiVAT>();
        internal readonly List<StawkaVat> StawkiVat = new List<StawkaVat>();
        internal readonly List<Waluta> Waluty = new List<Waluta>();
        internal readonly List<TransakcjaVAT> Transakcje = new List<TransakcjaVAT>();
        internal readonly List<RejestrVAT> Rejestry = new List<RejestrVAT>();
        internal readonly List<OpisOperacjiGospodarczej> Opisy = new List<OpisOperacjiGospodarczej>();
        internal readonly List<DefinicjaDokumentu> DefinicjeDokumentow = new List<DefinicjaDokumentu>();
        internal readonly List<Panstwo> Panstwa = new List<Panstwo>();
        internal readonly List<Pracownik> Pracownicy = new List<Pracownik>();
        internal readonly TypAdresu TypAdresuGlowny = new TypAdresu { Nazwa = "Główny" };
        internal readonly RodzajKontaktu Email = new RodzajKontaktu { Nazwa = "e-mail" };
        internal readonly RodzajKontaktu Telefon = new RodzajKontaktu { Nazwa = "telefon" };
        internal readonly Podmiot MojaFirma;
        private int ostatniPodmiot;
        private int ostatniZapisVat;

        internal static FirmaWPamieci Otworz(string baza)
        {
            lock (firmy)
            {
                if (!firmy.TryGetValue(baza, out FirmaWPamieci firma))
                {
                    firma = new FirmaWPamieci(baza);
                    firmy.Add(baza, firma);
                }
                return firma;
            }
        }

        private FirmaWPamieci(string baza)
        {
            Panstwa.Add(new Panstwo { Nazwa = "Polska" });

            foreach (var (symbol, stawka) in new[] { ("23", 0.23m), ("8", 0.08m), ("5", 0.05m), ("0", 0m), ("zw", 0m) })
            {
                StawkiVat.Add(new StawkaVat { Id = Guid.NewGuid(), Symbol = symbol, Stawka = stawka });
            }
            Waluty.Add(new Waluta { Id = Guid.NewGuid(), Symbol = "PLN" });

            var sprzedaz = new TransakcjaVAT { Id = 1, Symbol = "DK", Nazwa = "Sprzedaż krajowa" };
            var zakup = new TransakcjaVAT { Id = 2, Symbol = "ZK", Nazwa = "Zakup krajowy", CelZakupu = 0, RodzajZakupu = 1 };
            Transakcje.Add(sprzedaz);
            Transakcje.Add(zakup);
            Rejestry.Add(new RejestrVAT { Id = 1, Symbol = "RS", Nazwa = "Rejestr sprzedaży", Typ = 1, DomyslnaTransakcja = sprzedaz });
            Rejestry.Add(new RejestrVAT { Id = 2, Symbol = "RZ", Nazwa = "Rejestr zakupów", Typ = 2, DomyslnaTransakcja = zakup });

            Opisy.Add(new OpisOperacjiGospodarczej { Id = 1, Tekst = "Sprzedaż towarów i usług" });
            Opisy.Add(new OpisOperacjiGospodarczej { Id = 2, Tekst = "Zakup towarów i materiałów" });

            DefinicjeDokumentow.Add(new DefinicjaDokumentu { Symbol = "FS", Nazwa = "Faktura sprzedaży", Typ = 1 });
            DefinicjeDokumentow.Add(new DefinicjaDokumentu { Symbol = "PA", Nazwa = "Paragon", Typ = 1 });
            DefinicjeDokumentow.Add(new DefinicjaDokumentu { Symbol = "FZAL", Nazwa = "Faktura zaliczkowa", Typ = 1 });
            DefinicjeDokumentow.Add(new DefinicjaDokumentu { Symbol = "FZ", Nazwa = "Faktura zakupu", Typ = 2 });

            string nazwa = baza.StartsWith("Nexo_", StringComparison.OrdinalIgnoreCase) ? baza.Substring(5) : baza;
            MojaFirma = new Podmiot { Id = ++ostatniPodmiot, Firma = new Firma { Nazwa = nazwa } };
            MojaFirma.AdresPodstawowy = NowyAdres(TypAdresuGlowny);

            DaneDemonstracyjne.Wczytaj(this, nazwa);
        }

        internal AdresPodmiotu NowyAdres(TypAdresu typ)
        {
            return new AdresPodmiotu { Typ = typ, Panstwo = Panstwa[0] };
        }

        internal int NowyIdPodmiotu() => ++ostatniPodmiot;

        internal int NowyIdZapisuVat() => ++ostatniZapisVat;

        internal int NowyIdPracownika() => Pracownicy.Count + 1;

        /// <summary>
        /// Odczyt: kopia listy z chwili zapytania.
        /// </summary>
        internal IDaneObiektow<T> Dane<T>(Func<IEnumerable<T>> zrodlo) => new DaneWPamieci<T>(this, zrodlo);

        private sealed class DaneWPamieci<T> : IDaneObiektow<T>
        {
            private readonly FirmaWPamieci firma;
            private readonly Func<IEnumerable<T>> zrodlo;

            public DaneWPamieci(FirmaWPamieci firma, Func<IEnumerable<T>> zrodlo)
            {
                this.firma = firma;
                this.zrodlo = zrodlo;
            }

            public IQueryable<T> Wszystkie()
            {
                lock (firma.Blokada)
                {
                    // The query runs in memory over the copied list (LINQ to Objects), whereas in
                    // nexo Wszystkie() returns a query that is run against the company's SQL
                    // Server database.
                    return zrodlo().ToList().AsQueryable();
                }
            }
        }
    }

    /// <summary>
    /// Wspólna część obiektów biznesowych: sprawdzenie danych, nadanie Id i zapis w firmie.
    /// </summary>
    internal abstract class ObiektBiznesowyWPamieci<T> : IObiektBiznesowy where T : class
    {
        protected readonly FirmaWPamieci firma;
        private readonly List<string> bledy = new List<string>();
        private bool zapisany;
        private bool zwolniony;

        protected ObiektBiznesowyWPamieci(FirmaWPamieci firma, T dane)
        {
            this.firma = firma;
            Dane = dane;
        }

        public T Dane { get; }

        public IEnumerable<string> Bledy => bledy.ToList();

        public bool Zapisz()
        {
            if (zwolniony)
                throw new ObjectDisposedException(GetType().Name);

            lock (firma.Blokada)
            {
                bledy.Clear();
                Sprawdz(bledy);
                if (bledy.Count > 0)
                    return false;

                if (!zapisany)
                {
                    DodajDoFirmy();
                    zapisany = true;
                }
                return true;
            }
        }

        /// <summary>
        /// Dopisuje do listy błędy danych (wywoływane pod blokadą firmy).
        /// </summary>
        protected abstract void Sprawdz(List<string> bledy);

        /// <summary>
        /// Nadaje Id i dodaje encję do firmy (wywoływane pod blokadą firmy).
        /// </summary>
        protected abstract void DodajDoFirmy();

        public void Dispose()
        {
            zwolniony = true;
        }
    }
}
