// Zamiennik API Sage Symfonia Finanse i Księgowość (kod zewnętrzny, którego tu nie ma): firmy w pamięci procesu
// z latami obrachunkowymi (kalendarzowymi: dwa poprzednie i bieżący), kontrahentami i dokumentami VAT księgowanymi
// w bieżącym roku sesji; dokument dostaje identyfikator i numer kolejny w swoim roku.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sage.Symfonia.Fk
{
    /// <summary>Firma (baza danych). Ta sama nazwa daje tę samą firmę.</summary>
    public sealed class Firma
    {
        private static readonly Dictionary<string, Firma> firmy = new Dictionary<string, Firma>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<RokObrachunkowy> Lata = new List<RokObrachunkowy>();
        internal readonly List<Kontrahent> Kontrahenci = new List<Kontrahent>();

        private Firma(string nazwa)
        {
            Nazwa = nazwa;
            for (var rok = DateTime.Today.Year - 2; rok <= DateTime.Today.Year; rok++)
                Lata.Add(new RokObrachunkowy(rok.ToString(), new DateTime(rok, 1, 1), new DateTime(rok, 12, 31)));
        }

        public static IEnumerable<string> Nazwy
        {
            get { lock (firmy) return firmy.Keys.ToList(); }
        }

        public static Firma Otworz(string nazwa)
        {
            if (string.IsNullOrWhiteSpace(nazwa))
                throw new ArgumentException("Nie podano firmy.");
            lock (firmy)
            {
                if (!firmy.TryGetValue(nazwa, out var firma))
                    firmy.Add(nazwa, firma = new Firma(nazwa));
                return firma;
            }
        }

        public string Nazwa { get; }
        public string NIP { get; set; }

        /// <summary>Logowanie użytkownika (tu: każdy niepusty login); sesja pracuje w ostatnim roku obrachunkowym.</summary>
        public Sesja Zaloguj(string uzytkownik, string haslo)
        {
            if (string.IsNullOrWhiteSpace(uzytkownik))
                throw new UnauthorizedAccessException("Błędny użytkownik lub hasło.");
            return new Sesja(this);
        }
    }

    public sealed class Sesja
    {
        private readonly Firma firma;
        private RokObrachunkowy rok;

        internal Sesja(Firma firma)
        {
            this.firma = firma;
            rok = firma.Lata.Last();
        }

        public Firma Firma => firma;

        public IReadOnlyList<RokObrachunkowy> Lata => firma.Lata;

        /// <summary>Rok obrachunkowy, w którym sesja czyta i księguje dokumenty.</summary>
        public RokObrachunkowy Rok
        {
            get { return rok; }
            set { rok = firma.Lata.Contains(value) ? value : throw new ArgumentException("Nieznany rok obrachunkowy."); }
        }

        /// <summary>Rejestry VAT: symbol - czy sprzedaży.</summary>
        public IReadOnlyDictionary<string, bool> Rejestry { get; } = new Dictionary<string, bool> { { "RSP", true }, { "RZK", false } };

        /// <summary>Stawki VAT: symbol - procent.</summary>
        public IReadOnlyDictionary<string, decimal> Stawki { get; } = new Dictionary<string, decimal> { { "23", 23m }, { "8", 8m }, { "5", 5m }, { "0", 0m }, { "zw", 0m } };

        public IEnumerable<Kontrahent> Kontrahenci
        {
            get { lock (firma) return firma.Kontrahenci.ToList(); }
        }

        /// <summary>Dokumenty bieżącego roku.</summary>
        public IEnumerable<Dokument> Dokumenty
        {
            get { lock (firma) return rok.Dokumenty.ToList(); }
        }

        public Kontrahent DodajKontrahenta(Kontrahent k)
        {
            lock (firma)
            {
                k.Id = firma.Kontrahenci.Count + 1;
                firma.Kontrahenci.Add(k);
                return k;
            }
        }

        /// <summary>Księguje dokument w bieżącym roku: okres VAT w roku, znany rejestr, kontrahent, stawki; nadaje identyfikator i numer.</summary>
        public Dokument Ksieguj(Dokument d)
        {
            lock (firma)
            {
                if (d.OkresVat < rok.Od || d.OkresVat > rok.Do)
                    throw new InvalidOperationException($"Okres {d.OkresVat:MM.yyyy} jest poza rokiem obrachunkowym {rok.Nazwa}.");
                if (d.Rejestr == null || !Rejestry.ContainsKey(d.Rejestr) || d.Kontrahent == null || d.Pozycje.Count == 0 || d.Pozycje.Any(p => !Stawki.ContainsKey(p.Stawka ?? string.Empty)))
                    throw new InvalidOperationException("Dokument wymaga rejestru, kontrahenta i pozycji w znanych stawkach VAT.");
                d.Id = rok.Dokumenty.Count + 1;
                d.Numer = $"{d.Rejestr}/{rok.Dokumenty.Count(x => x.Rejestr == d.Rejestr) + 1}/{rok.Nazwa}";
                rok.Dokumenty.Add(d);
                return d;
            }
        }
    }

    public sealed class RokObrachunkowy
    {
        internal readonly List<Dokument> Dokumenty = new List<Dokument>();

        internal RokObrachunkowy(string nazwa, DateTime od, DateTime @do)
        {
            Nazwa = nazwa;
            Od = od;
            Do = @do;
        }

        public string Nazwa { get; }
        public DateTime Od { get; }
        public DateTime Do { get; }
    }

    public class Kontrahent
    {
        public int Id { get; internal set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
    }

    /// <summary>Dokument VAT (faktura zakupu albo sprzedaży) w rejestrze.</summary>
    public class Dokument
    {
        public int Id { get; internal set; }
        /// <summary>Numer nadany przy księgowaniu.</summary>
        public string Numer { get; internal set; }
        /// <summary>Numer dokumentu źródłowego (faktury).</summary>
        public string NumerObcy { get; set; }
        public string Rejestr { get; set; }
        public Kontrahent Kontrahent { get; set; }
        public DateTime DataDokumentu { get; set; }
        public DateTime DataOperacji { get; set; }
        public DateTime OkresVat { get; set; }
        public List<PozycjaVat> Pozycje { get; } = new List<PozycjaVat>();
    }

    public class PozycjaVat
    {
        public string Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
    }
}
