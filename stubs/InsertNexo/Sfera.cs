// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): uruchomienie sfery i logowanie (InsERT.Moria.Sfera).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.Kadry;
using InsERT.Moria.Klienci;
using InsERT.Moria.Ksiegowosc;
using InsERT.Moria.Slowniki;
using InsERT.Moria.Waluty;
using InsERT.Mox.Product;

namespace InsERT.Moria.Sfera
{
    /// <summary>
    /// Parametry połączenia z serwerem SQL i bazą firmy.
    /// </summary>
    public class DanePolaczenia
    {
        internal string Serwer { get; private set; }
        internal string Baza { get; private set; }
        internal bool AutentykacjaWindows { get; private set; }
        internal string Uzytkownik { get; private set; }

        private DanePolaczenia()
        {
        }

        /// <summary>
        /// The password argument is dropped in this stub and only server, database, the
        /// Windows-authentication flag and the user are kept. The real SDK uses the password to
        /// sign in to SQL Server when Windows authentication is off.
        /// </summary>
        public static DanePolaczenia Jawne(string serwer, string baza, bool autentykacjaWindowsDoSerwera, string uzytkownikSerwera, string hasloUzytkownikaSerwera)
        {
            return new DanePolaczenia
            {
                Serwer = serwer,
                Baza = baza,
                AutentykacjaWindows = autentykacjaWindowsDoSerwera,
                Uzytkownik = uzytkownikSerwera
            };
        }
    }

    /// <summary>
    /// Otwiera firmę wskazaną w danych połączenia (tu: firmę w pamięci o tej nazwie bazy).
    /// </summary>
    public class MenedzerPolaczen
    {
        public Uchwyt Polacz(DanePolaczenia dane, ProductId produkt)
        {
            if (dane == null)
                throw new ArgumentNullException(nameof(dane));
            if (string.IsNullOrWhiteSpace(dane.Serwer))
                throw new ArgumentException("Nie podano serwera SQL.", nameof(dane));
            if (string.IsNullOrWhiteSpace(dane.Baza))
                throw new ArgumentException("Nie podano bazy danych firmy.", nameof(dane));
            if (!dane.AutentykacjaWindows && string.IsNullOrWhiteSpace(dane.Uzytkownik))
                throw new ArgumentException("Nie podano użytkownika serwera SQL.", nameof(dane));

            // Unlike the real SDK, which opens the company database on the given SQL Server, this
            // stub contacts no server and ignores the product argument. It wraps the in-memory
            // company found by database name, so any server name that passes the checks above
            // leads to the same data.
            return new Uchwyt(FirmaWPamieci.Otworz(dane.Baza), dane);
        }
    }

    /// <summary>
    /// Uruchomiona sfera: logowanie operatora i obiekty do pracy na danych firmy.
    /// </summary>
    public class Uchwyt : IDisposable
    {
        private static readonly Dictionary<Type, Func<FirmaWPamieci, object>> obiekty = new Dictionary<Type, Func<FirmaWPamieci, object>>
        {
            [typeof(IPodmioty)] = f => new PodmiotyWPamieci(f),
            [typeof(ITypyAdresu)] = f => new TypyAdresuWPamieci(f),
            [typeof(IRodzajeKontaktu)] = f => new RodzajeKontaktuWPamieci(f),
            [typeof(IZapisyWEwidencjiVAT)] = f => new ZapisyWEwidencjiVATWPamieci(f),
            [typeof(ITransakcjeVAT)] = f => new TransakcjeVATWPamieci(f),
            [typeof(IRejestryVAT)] = f => new RejestryVATWPamieci(f),
            [typeof(IStawkiVat)] = f => new SlownikiWPamieci(f),
            [typeof(IWaluty)] = f => new SlownikiWPamieci(f),
            [typeof(IOpisyOperacjiGospodarczych)] = f => new SlownikiWPamieci(f),
            [typeof(IDefinicjeDokumentow)] = f => new DefinicjeDokumentowWPamieci(f),
            [typeof(IPracownicy)] = f => new PracownicyWPamieci(f),
        };

        private readonly FirmaWPamieci firma;
        private readonly DanePolaczenia dane;
        private string operatorLogin;
        private bool zwolniony;

        internal Uchwyt(FirmaWPamieci firma, DanePolaczenia dane)
        {
            this.firma = firma;
            this.dane = dane;
        }

        /// <summary>
        /// Loguje operatora; wystarczy niepusty login (zamiennik nie prowadzi listy operatorów).
        /// </summary>
        public bool ZalogujOperatora(string login, string haslo)
        {
            SprawdzCzyOtwarty();
            if (string.IsNullOrWhiteSpace(login))
                return false;
            operatorLogin = login;
            return true;
        }

        /// <summary>
        /// Obiekt SDK podanego typu (menedżer danych), działający na firmie tej sfery.
        /// </summary>
        public T PodajObiektTypu<T>()
        {
            SprawdzCzyOtwarty();
            if (operatorLogin == null)
                throw new InvalidOperationException("Operator nie jest zalogowany.");
            if (!obiekty.TryGetValue(typeof(T), out var utworz))
                throw new NotSupportedException($"Zamiennik SDK nie udostępnia obiektu typu {typeof(T).FullName}.");
            return (T)utworz(firma);
        }

        /// <summary>
        /// Połączenie z bazą firmy. Tu tylko opis połączenia: firma jest w pamięci, więc Open() się nie uda.
        /// </summary>
        public DbConnection PodajPolaczenie()
        {
            SprawdzCzyOtwarty();
            return new PolaczenieWPamieci(dane.Serwer, dane.Baza);
        }

        public void Dispose()
        {
            zwolniony = true;
            operatorLogin = null;
        }

        private void SprawdzCzyOtwarty()
        {
            if (zwolniony)
                throw new ObjectDisposedException(nameof(Uchwyt));
        }
    }

    /// <summary>
    /// Opis połączenia z bazą firmy trzymanej w pamięci (bez serwera SQL).
    /// </summary>
    internal sealed class PolaczenieWPamieci : DbConnection
    {
        private readonly string serwer;
        private readonly string baza;

        public PolaczenieWPamieci(string serwer, string baza)
        {
            this.serwer = serwer;
            this.baza = baza;
        }

        public override string ConnectionString
        {
            // Only this read-only description exists here: the setter below always throws
            // NotSupportedException, whereas a SqlConnection accepts a new connection string while
            // it is closed.
            get => $"Data Source={serwer};Initial Catalog={baza}";
            set => throw new NotSupportedException();
        }

        public override string Database => baza;

        public override string DataSource => serwer;

        /// <summary>
        /// An empty string is returned here; a closed SqlConnection instead throws
        /// InvalidOperationException when ServerVersion is read.
        /// </summary>
        public override string ServerVersion => string.Empty;

        public override ConnectionState State => ConnectionState.Closed;

        public override void ChangeDatabase(string databaseName) => throw Brak();

        public override void Close()
        {
        }

        public override void Open() => throw Brak();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw Brak();

        protected override DbCommand CreateDbCommand() => throw Brak();

        private static Exception Brak() => new NotSupportedException("Firma nexo jest w pamięci: nie ma połączenia z serwerem SQL.");
    }
}
