/*
 * Connects to the accounting program through its COM API: Zaloguj logs an operator into a company,
 * opens the session Sesja and loads that company's dictionaries (purchase and sale categories, VAT
 * rates, contractors) into the public lists. The company list and database names come instead from
 * SQL queries on the configuration database, whose connection data Init reads from the
 * application's own settings. New contractors and VAT entries each use a fresh session from
 * CreateAdoSession and are saved at once, while reads use Sesja. Init must run before the
 * configuration queries, and Zaloguj before anything that uses Sesja or login.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CDNBase;
using CDNRVAT;
using Common.Enums;
using Common.FK.Items;
using Common.FK.Items.Interfaces;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;

namespace Common.Optima
{
    /// <summary>
    /// Comarch ERP Optima: logowanie operatora do firmy przez API COM Optimy (CDNBase), słowniki firmy (kategorie, rejestry
    /// i stawki VAT, kontrahenci), zapisy rejestru VAT (CDNRVAT) i zapytania do bazy konfiguracyjnej Optimy na jej serwerze SQL
    /// (tabela Konfiguracja, pole Optima).
    /// </summary>
    public class OptimaClass : ProgramFkBase, IRejestrVatFKClass
    {
        /// <summary>
        /// Connection data of the configuration database; left as constructed unless Init finds a
        /// stored JSON value.
        /// </summary>
        private SqlConnectionVars sqlConnectionVars = new SqlConnectionVars(DbType.SQL_SERVER);
        /// <summary>
        /// COM login object; source of every new session and logged out by Wyloguj.
        /// </summary>
        private ILogin login;

        public List<IKontrahentItem> KontrahenciList { get; set; } = new List<IKontrahentItem>();

        /// <summary>Firma Optimy, do której zalogowano.</summary>
        public string LOGIN_FIRM { get; private set; }

        /// <summary>Sesja zalogowanego operatora.</summary>
        public AdoSession Sesja { get; private set; }

        /// <summary>
        /// Categories of Typ 1, filled by LoadParams.
        /// </summary>
        public List<KategoriaKodOpisClass> KategorieListZakup { get; private set; } = new List<KategoriaKodOpisClass>();

        /// <summary>
        /// Categories of Typ 2, filled by LoadParams.
        /// </summary>
        public List<KategoriaKodOpisClass> KategorieListSprzedaz { get; private set; } = new List<KategoriaKodOpisClass>();

        /// <summary>Stawki VAT firmy: ID i Nazwa - symbol stawki.</summary>
        public List<StawkaVat> StawkiVat { get; private set; } = new List<StawkaVat>();

        public override void Init(IContextApp contextApp)
        {
            base.Init(contextApp);
            // An empty setting leaves the connection data as constructed.
            var cfg = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.Optima, contextApp.DbSession);
            if (!string.IsNullOrEmpty(cfg))
                sqlConnectionVars.LoadJsonObject(cfg);
        }

        /// <summary>Ciąg połączenia z bazą konfiguracyjną Optimy (zapytania GetConfigValue).</summary>
        protected override string GetConfigConnectionString()
        {
            return GetConnectionString(sqlConnectionVars.Server, sqlConnectionVars.DbName, sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth);
        }

        /// <summary>Firmy Optimy z bazy konfiguracyjnej.</summary>
        protected override List<string> GetFirmyAll()
        {
            // Company names in alphabetical order, read without a company parameter.
            return ConfigQuery("select Baz_Nazwa from CDN.Bazy order by Baz_Nazwa", null);
        }

        /// <summary>Nazwa bazy danych firmy Optimy (z bazy konfiguracyjnej).</summary>
        public string GetDatabaseName(string firma)
        {
            // An unknown company gives an empty string, not null.
            return ConfigQuery("select Baz_NazwaBazy from CDN.Bazy where Baz_Nazwa = @firma", firma).FirstOrDefault() ?? string.Empty;
        }

        private List<string> ConfigQuery(string sql, string firma)
        {
            var result = new List<string>();
            using (var conn = new SqlConnection(GetConfigConnectionString()))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (firma != null)
                    cmd.Parameters.AddWithValue("@firma", firma);
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        result.Add(reader[0].ToString());
                }
            }
            return result;
        }

        /// <summary>Logowanie operatora (userID, pass) do firmy Optimy (catalog).</summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            return Zaloguj(userID, pass, () =>
            {
                // server and winAuth are not used; the COM login takes only operator, password and
                // company name.
                login = new ApplicationClass().Login(userID, pass, catalog);
                Sesja = login.CreateSession();
                LOGIN_FIRM = catalog;
                // Reads from Sesja, so it must follow the session created above.
                LoadParams();
            }, out err);
        }

        /// <summary>Logowanie tego samego operatora do innej firmy.</summary>
        public bool ZmienFirme(string firma, bool with_params)
        {
            // The stored USER and PASS are reused and the error text is dropped, so a failure
            // shows only as false.
            Wyloguj();
            return Zaloguj(null, firma, USER, PASS, false, null, out _);
        }

        public void Wyloguj()
        {
            // The null check makes a call without a login do nothing; the dictionaries and
            // contractor list are left as they were.
            login?.Logout();
            login = null;
            Sesja = null;
        }

        /// <summary>Słowniki zalogowanej firmy.</summary>
        private void LoadParams()
        {
            // Categories are read in one pass with their Typ and then split: Typ 1 to purchase,
            // Typ 2 to sale, and any other type is dropped.
            var kategorie = Sesja.Kategorie.Select(k => new { k.Typ, Item = new KategoriaKodOpisClass { ID = k.ID, Kod = k.Kod, Opis = k.Opis } }).ToList();
            KategorieListZakup = kategorie.Where(k => k.Typ == 1).Select(k => k.Item).ToList();
            KategorieListSprzedaz = kategorie.Where(k => k.Typ == 2).Select(k => k.Item).ToList();
            // The rate symbol serves as both ID and Nazwa, and Procent becomes Wartosc.
            StawkiVat = Sesja.StawkiVat.Select(s => new StawkaVat { ID = s.Symbol, Nazwa = s.Symbol, Wartosc = s.Procent }).ToList();
            GetKontrahenci();
        }

        private void GetKontrahenci()
        {
            // Akronim also fills NazwaSkrot, and Miasto maps to Miejscowosc.
            KontrahenciList = Sesja.Kontrahenci.Select(k => (IKontrahentItem)new KontrahentItem
            {
                ID = k.ID,
                Akronim = k.Akronim,
                Nazwa = k.Nazwa,
                NazwaSkrot = k.Akronim,
                NIP = k.NIP,
                Ulica = k.Ulica,
                NrDomu = k.NrDomu,
                KodPocztowy = k.KodPocztowy,
                Miejscowosc = k.Miasto
            }).ToList();
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            // Needs a logged-in Sesja; only the name fields are filled.
            return new FirmaDane { Active = true, Nazwa1 = Sesja.NazwaFirmy, NazwaProgramFK = LOGIN_FIRM };
        }

        /// <summary>Nowa sesja zalogowanego operatora.</summary>
        public AdoSession CreateAdoSession()
        {
            return login.CreateSession();
        }

        /// <summary>Zapis rejestru VAT o identyfikatorze; null, gdy go nie ma.</summary>
        public VAT GetRejestrVatByID(string id, AdoSession sesja)
        {
            // A non-numeric id returns null without querying, so "abc" gives null and "42" calls
            // GetVAT(42).
            return int.TryParse(id, out var n) ? sesja.GetVAT(n) : null;
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            // (int)id unboxes, so id must be a boxed int; a string or long throws
            // InvalidCastException.
            return KontrahenciList.FirstOrDefault(a => a.ID == (int)id) as T;
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            // The full number must match exactly, and kntId must be a boxed int.
            return Sesja.RejestrVAT.Any(v => v.NumerPelny == nrDok && v.PodmiotID == (int)kntId);
        }

        /// <summary>Zapisy rejestru sprzedaży z datą wystawienia w zakresie dla nabywcy o NIP (bez NIP - o nazwie zawierającej nazwaKnt) w firmie.</summary>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // A blank company name returns an empty list without logging in.
            if (string.IsNullOrWhiteSpace(firma))
                return new List<RejestrVatItem>();
            // A separate login to that company with the stored credentials; finally logs it out
            // even when the query throws.
            var l = new ApplicationClass().Login(USER, PASS, firma);
            try
            {
                // Typ 2 selects sale entries, and the dates are compared by day with both ends
                // included, so an entry on the same day as a dataOd with a time of day still
                // counts.
                return l.CreateSession().RejestrVAT.Where(v => v.Typ == 2 && v.DataZap.Date >= dataOd.Date && v.DataZap.Date <= dataDo.Date
                    && KontrahentItem.Pasuje(v.PodmiotNIP, v.PodmiotNazwa, nip, nazwaKnt)).Select(v => new RejestrVatItem()).ToList();
            }
            finally
            {
                l.Logout();
            }
        }

        public List<ValueItem> GetDefDokSprzedazy()
        {
            // Sorted by symbol.
            return Sesja.DefinicjeDokumentow.OrderBy(d => d.Symbol).Select(d => new ValueItem(d.Symbol, d.Nazwa)).ToList();
        }

        /// <summary>Rejestry VAT firmy danego rodzaju.</summary>
        public List<string> GetRejestryVat(TypRejestru typ)
        {
            // Zakup maps to 1; any other type maps to 2.
            var typOptimy = typ == TypRejestru.Zakup ? 1 : 2;
            return Sesja.Rejestry.Where(r => r.Typ == typOptimy).Select(r => r.Nazwa).ToList();
        }

        /// <summary>Zakłada kontrahenta (akronim: NIP, a bez NIP - początek nazwy) i zwraca jego ID.</summary>
        public int DodajKontrahenta(KontrahentItem k)
        {
            // The akronim is the NIP digits, or without digits the trimmed name cut to 20
            // characters and upper-cased, so "  Firma Testowa " gives "FIRMA TESTOWA"; the NIP
            // itself is saved as given.
            var nip = new string((k.NIP ?? string.Empty).Where(char.IsDigit).ToArray());
            var nazwa = (k.Nazwa ?? string.Empty).Trim();
            var knt = new Kontrahent
            {
                Akronim = nip.Length > 0 ? nip : nazwa.Substring(0, Math.Min(20, nazwa.Length)).ToUpperInvariant(),
                Nazwa = nazwa,
                NIP = k.NIP,
                Ulica = k.Ulica,
                NrDomu = k.NrDomu,
                KodPocztowy = k.KodPocztowy,
                Miasto = k.Miejscowosc
            };
            var sesja = CreateAdoSession();
            sesja.Add(knt);
            sesja.Save();
            // Reloads the list from Sesja so the new contractor can be found by id; knt.ID is read
            // after Save.
            GetKontrahenci();
            return knt.ID;
        }

        /// <summary>
        /// Wprowadza zapis do rejestru VAT firmy (z kategorią; przy odwzorowaniu kategorii - także na pozycjach VAT);
        /// zwraca jego ID i numer w rejestrze.
        /// </summary>
        public CreatorRvarReturnItem DodajZapisVat(RejestrVatFkItem r)
        {
            // An empty category gives 0; non-numeric text throws FormatException.
            var kategoria = string.IsNullOrEmpty(r.Kategoria) ? 0 : int.Parse(r.Kategoria);
            // Zakup maps to Typ 1 and anything else to 2; DataDekl takes the first day of the
            // OkresVat month, whatever day OkresVat falls on.
            var vat = new VATClass
            {
                Typ = r.Typ == TypRejestru.Zakup ? 1 : 2,
                Rejestr = r.Rejestr,
                NumerPelny = r.NumerDokumentu,
                DataZap = r.DataWystawienia,
                DataOpe = r.DataOperacji,
                DataDekl = new DateTime(r.OkresVat.Year, r.OkresVat.Month, 1),
                PodmiotID = r.Podmiot.ID,
                KategoriaID = kategoria
            };
            // Each position gets the document category only when OdwzorowanieKategorii is set,
            // otherwise 0; the rate id is passed as text.
            foreach (var p in r.Pozycje)
            {
                vat.Elementy.Add(new VATElement
                {
                    Stawka = Convert.ToString(p.IdStawka),
                    Netto = p.KwotaNetto,
                    VAT = p.KwotaVat,
                    KategoriaID = r.OdwzorowanieKategorii ? kategoria : 0
                });
            }
            var sesja = CreateAdoSession();
            sesja.Add(vat);
            sesja.Save();
            // The ID and IdentKsieg are read from the entry after Save.
            return new CreatorRvarReturnItem { Id = vat.ID.ToString(), NrDokumentu = vat.IdentKsieg };
        }
    }
}
