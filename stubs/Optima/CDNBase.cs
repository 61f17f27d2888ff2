// Zamiennik API COM Comarch ERP Optima (kod zewnętrzny, którego tu nie ma): logowanie do firmy i sesja (CDNBase)
// nad firmą w pamięci procesu. Napisane od nowa tylko z tego, czego używa program.
using System;
using System.Collections.Generic;
using System.Linq;
using CDNRVAT;

namespace CDNBase
{
    /// <summary>Aplikacja Optimy: logowanie operatora do firmy.</summary>
    public class ApplicationClass
    {
        /// <summary>Loguje operatora do firmy (tu: firmy w pamięci o tej nazwie; operator - dowolny niepusty).</summary>
        public ILogin Login(string operatorKod, string haslo, string firma)
        {
            // Any non-empty operator code is accepted and the password is never checked, whereas
            // Optima logs in only an operator it has defined, with that operator's password.
            if (string.IsNullOrWhiteSpace(operatorKod))
                throw new ArgumentException("Nie podano operatora.");
            if (string.IsNullOrWhiteSpace(firma))
                throw new ArgumentException("Nie podano firmy.");
            // A company name not opened before creates a new company held in memory with default
            // registers, rates and categories, whereas Optima fails to log in to a company that
            // does not exist.
            return new Logowanie(Firma.Otworz(firma.Trim()));
        }

        private sealed class Logowanie : ILogin
        {
            private Firma firma;

            internal Logowanie(Firma firma)
            {
                this.firma = firma;
            }

            public AdoSession CreateSession()
            {
                return new AdoSession(firma ?? throw new InvalidOperationException("Operator jest wylogowany."));
            }

            public void Logout()
            {
                firma = null;
            }
        }
    }

    /// <summary>Operator zalogowany do firmy.</summary>
    public interface ILogin
    {
        AdoSession CreateSession();
        void Logout();
    }

    /// <summary>Sesja pracy w firmie: odczyt danych firmy; dodane obiekty trafiają do firmy dopiero przez Save().</summary>
    public class AdoSession
    {
        private readonly Firma firma;
        private readonly List<object> doZapisu = new List<object>();

        internal AdoSession(Firma firma)
        {
            this.firma = firma;
        }

        public string NazwaFirmy => firma.Nazwa;
        public List<Kategoria> Kategorie => Kopia(firma.Kategorie);
        public List<Kontrahent> Kontrahenci => Kopia(firma.Kontrahenci);
        public List<Rejestr> Rejestry => Kopia(firma.Rejestry);
        public List<StawkaVat> StawkiVat => Kopia(firma.StawkiVat);
        public List<DefinicjaDokumentu> DefinicjeDokumentow => Kopia(firma.Definicje);
        public List<VATClass> RejestrVAT => Kopia(firma.Vat);

        public VATClass GetVAT(int id)
        {
            lock (firma)
                return firma.Vat.FirstOrDefault(v => v.ID == id);
        }

        /// <summary>Dodaje do sesji nowy obiekt (Kontrahent albo VATClass).</summary>
        public void Add(object obj)
        {
            if (!(obj is Kontrahent) && !(obj is VATClass))
                throw new ArgumentException("Nieznany rodzaj obiektu: " + obj);
            doZapisu.Add(obj);
        }

        /// <summary>Sprawdza dodane obiekty i zapisuje je w firmie (nadaje ID i numery); przy błędzie nie zapisuje żadnego.</summary>
        public void Save()
        {
            lock (firma)
            {
                var nowi = doZapisu.OfType<Kontrahent>().ToList();
                foreach (var k in nowi)
                {
                    if (string.IsNullOrWhiteSpace(k.Akronim))
                        throw new InvalidOperationException("Kontrahent bez akronimu.");
                    if (firma.Kontrahenci.Concat(nowi.Where(n => n != k)).Any(a => string.Equals(a.Akronim, k.Akronim, StringComparison.OrdinalIgnoreCase)))
                        throw new InvalidOperationException($"Kontrahent o akronimie {k.Akronim} już jest.");
                }
                foreach (var v in doZapisu.OfType<VATClass>())
                    Sprawdz(v);
                foreach (var k in nowi)
                {
                    k.ID = firma.Kontrahenci.Count + 1;
                    firma.Kontrahenci.Add(k);
                }
                foreach (var v in doZapisu.OfType<VATClass>())
                {
                    var podmiot = firma.Kontrahenci.First(k => k.ID == v.PodmiotID);
                    v.ID = firma.Vat.Count + 1;
                    v.PodmiotNazwa = podmiot.Nazwa;
                    v.PodmiotNIP = podmiot.NIP;
                    v.Kategoria = firma.Kategorie.FirstOrDefault(k => k.ID == v.KategoriaID)?.Kod;
                    var lp = firma.Vat.Count(a => a.Rejestr == v.Rejestr && a.DataDekl.Year == v.DataDekl.Year && a.DataDekl.Month == v.DataDekl.Month) + 1;
                    v.IdentKsieg = $"{v.Rejestr}/{v.DataDekl:yyyy}/{v.DataDekl:MM}/{lp}";
                    firma.Vat.Add(v);
                }
                doZapisu.Clear();
            }
        }

        private void Sprawdz(VATClass v)
        {
            if (!firma.Rejestry.Any(r => r.Nazwa == v.Rejestr && r.Typ == v.Typ))
                throw new InvalidOperationException($"Firma nie ma rejestru {(v.Typ == 1 ? "zakupów" : "sprzedaży")} {v.Rejestr}.");
            if (string.IsNullOrWhiteSpace(v.NumerPelny))
                throw new InvalidOperationException("Zapis VAT bez numeru dokumentu.");
            if (!firma.Kontrahenci.Any(k => k.ID == v.PodmiotID))
                throw new InvalidOperationException($"Zapis VAT {v.NumerPelny}: nie ma kontrahenta o ID {v.PodmiotID}.");
            if (v.Elementy.Count == 0)
                throw new InvalidOperationException($"Zapis VAT {v.NumerPelny} nie ma kwot.");
            foreach (var e in v.Elementy)
            {
                if (!firma.StawkiVat.Any(s => s.Symbol == e.Stawka))
                    throw new InvalidOperationException($"Zapis VAT {v.NumerPelny}: firma nie ma stawki VAT {e.Stawka}.");
            }
            foreach (var id in v.Elementy.Select(e => e.KategoriaID).Append(v.KategoriaID).Where(id => id != 0))
            {
                if (!firma.Kategorie.Any(k => k.ID == id))
                    throw new InvalidOperationException($"Zapis VAT {v.NumerPelny}: nie ma kategorii o ID {id}.");
            }
        }

        private List<T> Kopia<T>(List<T> lista)
        {
            lock (firma)
                return lista.ToList();
        }
    }

    /// <summary>Kategoria firmy; Typ: 1 - zakup, 2 - sprzedaż.</summary>
    public class Kategoria
    {
        public int ID { get; internal set; }
        public string Kod { get; internal set; }
        public string Opis { get; internal set; }
        public int Typ { get; internal set; }
    }

    public class Kontrahent
    {
        public int ID { get; internal set; }
        public string Akronim { get; set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
    }

    /// <summary>Rejestr VAT firmy; Typ: 1 - zakupów, 2 - sprzedaży.</summary>
    public class Rejestr
    {
        public string Nazwa { get; internal set; }
        public int Typ { get; internal set; }
    }

    public class StawkaVat
    {
        public string Symbol { get; internal set; }
        public decimal Procent { get; internal set; }
    }

    public class DefinicjaDokumentu
    {
        public string Symbol { get; internal set; }
        public string Nazwa { get; internal set; }
    }

    /// <summary>Firma trzymana w pamięci procesu: ta sama nazwa daje tę samą firmę; nowa dostaje słowniki podstawowe.</summary>
    internal sealed class Firma
    {
        private static readonly Dictionary<string, Firma> firmy = new Dictionary<string, Firma>(StringComparer.OrdinalIgnoreCase);

        internal readonly string Nazwa;
        internal readonly List<Kategoria> Kategorie = new List<Kategoria>();
        internal readonly List<Kontrahent> Kontrahenci = new List<Kontrahent>();
        internal readonly List<Rejestr> Rejestry = new List<Rejestr> { new Rejestr { Nazwa = "ZAKUP", Typ = 1 }, new Rejestr { Nazwa = "SPRZEDAŻ", Typ = 2 } };
        internal readonly List<StawkaVat> StawkiVat = new List<StawkaVat>();
        internal readonly List<DefinicjaDokumentu> Definicje = new List<DefinicjaDokumentu>
        {
            new DefinicjaDokumentu { Symbol = "FA", Nazwa = "Faktura sprzedaży" },
            new DefinicjaDokumentu { Symbol = "PA", Nazwa = "Paragon" }
        };
        internal readonly List<VATClass> Vat = new List<VATClass>();

        internal static Firma Otworz(string nazwa)
        {
            lock (firmy)
            {
                if (!firmy.TryGetValue(nazwa, out var firma))
                    firmy.Add(nazwa, firma = new Firma(nazwa));
                return firma;
            }
        }

        private Firma(string nazwa)
        {
            Nazwa = nazwa;
            foreach (var (symbol, procent) in new[] { ("23", 23m), ("8", 8m), ("5", 5m), ("0", 0m), ("zw", 0m) })
                StawkiVat.Add(new StawkaVat { Symbol = symbol, Procent = procent });
            foreach (var (kod, opis, typ) in new[] { ("MATERIAŁY", "Materiały i surowce", 1), ("USŁUGI OBCE", "Usługi obce", 1), ("PALIWO", "Paliwo", 1),
                ("TOWARY", "Sprzedaż towarów", 2), ("USŁUGI", "Sprzedaż usług", 2) })
                Kategorie.Add(new Kategoria { ID = Kategorie.Count + 1, Kod = kod, Opis = opis, Typ = typ });
        }
    }
}
