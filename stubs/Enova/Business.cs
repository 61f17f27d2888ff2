// Zamiennik API biznesowego enova365 (kod zewnętrzny, którego tu nie ma): bazy firm w pamięci procesu, sesje, które
// zapisują dodane wiersze dopiero przy Save(), kontrahenci, definicje rejestrów VAT, stawki i dokumenty ewidencji VAT;
// firmy demonstracyjne Piekarnia i AutoSerwis mają pracowników (ubezpieczonych z zaświadczeń zamiennika e-ZLA).
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Kadry;

namespace Soneta.Business
{
    /// <summary>Baza danych firmy. Ta sama nazwa daje tę samą bazę; nowa dostaje rejestry i stawki VAT (firma demonstracyjna - pracowników).</summary>
    public sealed class Database
    {
        private static readonly Dictionary<string, Database> bazy = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Pracownik[]> pracownicyDemo = new Dictionary<string, Pracownik[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Piekarnia"] = new[]
            {
                new Pracownik { Imie = "Krzysztof", Nazwisko = "Kłos", PESEL = "77120409871", Wlasciciel = true },
                new Pracownik { Imie = "Magdalena", Nazwisko = "Wiśniewska", PESEL = "85030512346" },
                new Pracownik { Imie = "Tomasz", Nazwisko = "Kowalczyk", PESEL = "90071803458" }
            },
            ["AutoSerwis"] = new[] { new Pracownik { Imie = "Paweł", Nazwisko = "Zieliński", PESEL = "88111204567" } }
        };
        internal readonly List<Row> Wiersze = new List<Row>();
        private int ostatniId;

        private Database(string name)
        {
            Name = name;
            Firma = new DaneFirmy { Nazwa = name };
            Dodaj(new DefinicjaRejestru { Symbol = "SPRZEDAŻ", Nazwa = "Rejestr sprzedaży", Sprzedaz = true });
            Dodaj(new DefinicjaRejestru { Symbol = "ZAKUP", Nazwa = "Rejestr zakupów" });
            if (pracownicyDemo.TryGetValue(name, out var pracownicy))
                foreach (var p in pracownicy)
                    Dodaj(p);
        }

        /// <summary>Bazy otwarte w tym procesie.</summary>
        public static IEnumerable<string> Names
        {
            get { lock (bazy) return bazy.Keys.ToList(); }
        }

        public static Database Open(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Nie podano bazy danych.");
            lock (bazy)
            {
                if (!bazy.TryGetValue(name, out var db))
                    bazy.Add(name, db = new Database(name));
                return db;
            }
        }

        public string Name { get; }

        public DaneFirmy Firma { get; }

        /// <summary>Logowanie operatora (tu: każdy niepusty login).</summary>
        public Login Login(string operatorName, string password)
        {
            if (string.IsNullOrWhiteSpace(operatorName))
                throw new UnauthorizedAccessException("Nieprawidłowy operator lub hasło.");
            return new Login(this);
        }

        internal void Dodaj(Row row)
        {
            row.ID = ++ostatniId;
            Wiersze.Add(row);
        }
    }

    public sealed class Login : IDisposable
    {
        internal Login(Database database)
        {
            Database = database;
        }

        public Database Database { get; private set; }

        public Session CreateSession()
        {
            if (Database == null)
                throw new ObjectDisposedException(nameof(Login));
            return new Session(Database);
        }

        public void Dispose()
        {
            Database = null;
        }
    }

    /// <summary>Sesja: odczyt wierszy bazy i dodawanie nowych, zapisywanych razem przez <see cref="Save"/>.</summary>
    public sealed class Session : IDisposable
    {
        private readonly Database db;
        private readonly List<Row> dodane = new List<Row>();

        internal Session(Database db)
        {
            this.db = db;
        }

        public IEnumerable<T> Rows<T>() where T : Row
        {
            lock (db)
                return db.Wiersze.OfType<T>().ToList();
        }

        public void Add(Row row)
        {
            dodane.Add(row);
        }

        /// <summary>Zapisuje dodane wiersze (nadaje im ID); dokument bez rejestru, kontrahenta, numeru lub pozycji
        /// i nieobecność pracownika spoza bazy odrzuca w całości.</summary>
        public void Save()
        {
            lock (db)
            {
                foreach (var dok in dodane.OfType<DokEwidencji>())
                {
                    if (dok.Definicja == null || dok.Podmiot == null || string.IsNullOrWhiteSpace(dok.NumerDokumentu) || dok.Elementy.Count == 0)
                        throw new InvalidOperationException("Dokument ewidencji wymaga definicji rejestru, kontrahenta, numeru dokumentu i pozycji VAT.");
                    if (dok.Elementy.Any(e => !Stawki.Procent.ContainsKey(e.Stawka ?? string.Empty)))
                        throw new InvalidOperationException("Nieznana stawka VAT w dokumencie " + dok.NumerDokumentu + ".");
                }
                if (dodane.OfType<Nieobecnosc>().Any(n => !db.Wiersze.Contains(n.Pracownik)))
                    throw new InvalidOperationException("Nieobecność pracownika, którego nie ma w bazie firmy " + db.Name + ".");
                foreach (var row in dodane)
                    db.Dodaj(row);
                dodane.Clear();
            }
        }

        public void Dispose()
        {
            dodane.Clear();
        }
    }

    /// <summary>Wiersz tabeli bazy.</summary>
    public abstract class Row
    {
        public int ID { get; internal set; }
    }

    public class DaneFirmy
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
    }

    public class Kontrahent : Row
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
    }

    /// <summary>Definicja rejestru VAT.</summary>
    public class DefinicjaRejestru : Row
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Sprzedaz { get; set; }
    }

    /// <summary>Stawki VAT (kod - procent).</summary>
    public static class Stawki
    {
        public static readonly IReadOnlyDictionary<string, decimal> Procent = new Dictionary<string, decimal> { { "23%", 23m }, { "8%", 8m }, { "5%", 5m }, { "0%", 0m }, { "zw.", 0m } };
    }

    /// <summary>Dokument ewidencji VAT (zakupu albo sprzedaży).</summary>
    public class DokEwidencji : Row
    {
        public DefinicjaRejestru Definicja { get; set; }
        public string NumerDokumentu { get; set; }
        public Kontrahent Podmiot { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>Data operacji (sprzedaży, otrzymania).</summary>
        public DateTime DataOperacji { get; set; }
        /// <summary>Okres VAT, w którym dokument jest rozliczony.</summary>
        public DateTime DataEwidencji { get; set; }
        public List<ElemEwidencji> Elementy { get; } = new List<ElemEwidencji>();
    }

    /// <summary>Kwoty dokumentu w jednej stawce.</summary>
    public class ElemEwidencji
    {
        public string Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
    }
}
