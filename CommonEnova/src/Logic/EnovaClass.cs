/*
 * Works with one enova operator login: the login step passed to the base Zaloguj disposes any
 * previous login, opens the named database and reloads the contractor cache. Most queries then
 * open a short-lived Session through Sesja, which throws while nobody is logged in. Writes add
 * rows to a session and save it, and adding a contractor reloads the cache. SearchInvoiceInFk
 * instead logs in on its own to another company database with USER and PASS, and disposes that
 * login when done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enova.Logic.Classes;
using Common.Enums;
using Common.FK.Items.Interfaces;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Soneta.Business;

namespace Common.Enova.Logic
{
    /// <summary>enova365: operator zalogowany do bazy firmy; kontrahenci, rejestry i dokumenty ewidencji VAT.</summary>
    public class EnovaClass : ProgramFkBase, IRejestrVatFKClass
    {
        /// <summary>
        /// Null while logged out; Wyloguj disposes it and clears it.
        /// </summary>
        private Login login;

        /// <summary>
        /// Replaced by GetKontrahenci at login and after DodajKontrahenta, so it reflects the
        /// database as of the last reload.
        /// </summary>
        public List<IKontrahentItem> KontrahenciList { get; set; } = new List<IKontrahentItem>();

        /// <summary>
        /// Rebuilt on every read; each key of Stawki.Procent serves as both ID and Nazwa.
        /// </summary>
        public List<StawkaVat> StawkiVat => Stawki.Procent.Select(s => new StawkaVat { ID = s.Key, Nazwa = s.Key, Wartosc = s.Value }).ToList();

        protected override List<string> GetFirmyAll()
        {
            return Database.Names.OrderBy(n => n).ToList();
        }

        /// <summary>Logowanie operatora do bazy firmy (catalog); server i winAuth nie są potrzebne.</summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            // Order matters: the old login is disposed first, and contractors load only after the
            // new login succeeds, so the cache matches the new database. server, winAuth and
            // dodatkowe are ignored.
            return Zaloguj(userID, pass, () =>
            {
                Wyloguj();
                login = Database.Open(catalog).Login(userID, pass);
                GetKontrahenci();
            }, out err);
        }

        /// <summary>Logowanie tego samego operatora do innej bazy.</summary>
        public bool ZmienFirme(string firma, bool with_params)
        {
            // with_params is ignored and the error text is discarded; only success or failure is
            // returned.
            return Zaloguj(null, firma, USER, PASS, false, null, out _);
        }

        public void Wyloguj()
        {
            login?.Dispose();
            login = null;
        }

        internal Session Sesja()
        {
            // Each call creates a new session, and every caller disposes it with using.
            return (login ?? throw new InvalidOperationException("Nie zalogowano do enova.")).CreateSession();
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            var db = login.Database;
            return new FirmaDane { Active = true, Nazwa1 = db.Firma.Nazwa, NIP = db.Firma.NIP, NazwaProgramFK = db.Name };
        }

        /// <summary>Zapis VAT o identyfikatorze; null, gdy go nie ma.</summary>
        public T GetRVatByID<T>(string id) where T : class
        {
            // A non-numeric id returns null rather than throwing.
            if (!int.TryParse(id, out var nr))
                return null;
            using (var s = Sesja())
            {
                var dok = s.Rows<DokEwidencji>().FirstOrDefault(d => d.ID == nr);
                // For example, elements with net 100 and 50 and VAT 23 and 11.5 give RazemNetto
                // 150, RazemVat 34.5 and RazemBrutto 184.5. If T cannot hold the item, the result
                // is null.
                return dok == null ? null : new RejestrVatEnovaItem
                {
                    ID = dok.ID,
                    NumerDokumentu = dok.NumerDokumentu,
                    DataOperacji = dok.DataOperacji,
                    RazemNetto = dok.Elementy.Sum(e => e.Netto),
                    RazemVat = dok.Elementy.Sum(e => e.VAT)
                } as T;
            }
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            // Searches only the cached list. With an empty list the id is never converted and the
            // result is null.
            return KontrahenciList.FirstOrDefault(k => k.ID == Convert.ToInt32(id)) as T;
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            // Matches on contractor ID and on the trimmed number, ignoring case, so " FV/1 " finds
            // "fv/1"; a null nrDok finds nothing.
            using (var s = Sesja())
                return s.Rows<DokEwidencji>().Any(d => d.Podmiot.ID == Convert.ToInt32(kntId) && string.Equals(d.NumerDokumentu.Trim(), nrDok?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Dokumenty sprzedaży z datą wystawienia w zakresie dla nabywcy o NIP (bez NIP - o nazwie zawierającej nazwaKnt) w bazie firmy.</summary>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // The company name check ignores case; an unknown company gives an empty list without
            // logging in.
            if (!Database.Names.Contains(firma, StringComparer.OrdinalIgnoreCase))
                return new List<RejestrVatItem>();
            // The issue date is compared without its time, and the range is inclusive at both
            // ends.
            using (var l = Database.Open(firma).Login(USER, PASS))
            using (var s = l.CreateSession())
                return s.Rows<DokEwidencji>().Where(d => d.Definicja.Sprzedaz && d.DataWystawienia.Date >= dataOd.Date && d.DataWystawienia.Date <= dataDo.Date
                    && KontrahentItem.Pasuje(d.Podmiot.NIP, d.Podmiot.Nazwa, nip, nazwaKnt)).Select(d => new RejestrVatItem()).ToList();
        }

        public string GetDatabaseName(string firma)
        {
            return firma;
        }

        /// <summary>Rejestry sprzedaży: Id - symbol, Value - nazwa.</summary>
        public List<ValueItem> GetDefDokSprzedazy()
        {
            using (var s = Sesja())
                return s.Rows<DefinicjaRejestru>().Where(r => r.Sprzedaz).Select(r => new ValueItem(r.Symbol, r.Nazwa)).ToList();
        }

        public List<string> GetRejestryVat(TypRejestru typ)
        {
            // Sprzedaz selects the sales registers; any other type selects the registers that are
            // not sales registers.
            using (var s = Sesja())
                return s.Rows<DefinicjaRejestru>().Where(r => r.Sprzedaz == (typ == TypRejestru.Sprzedaz)).Select(r => r.Symbol).ToList();
        }

        public int DodajKontrahenta(KontrahentItem k)
        {
            var nowy = new Kontrahent { Nazwa = k.Nazwa, NIP = k.NIP, Ulica = k.Ulica, NrDomu = k.NrDomu, KodPocztowy = k.KodPocztowy, Miejscowosc = k.Miejscowosc };
            using (var s = Sesja())
            {
                s.Add(nowy);
                s.Save();
            }
            GetKontrahenci();
            // The returned ID is read from the saved object after the cache reload.
            return nowy.ID;
        }

        public CreatorRvarReturnItem DodajZapisVat(RejestrVatFkItem rvat)
        {
            using (var s = Sesja())
            {
                // An unknown register symbol throws before anything is added. Podmiot stays null
                // when rvat.Podmiot is null or has no match. OkresVat becomes DataEwidencji.
                var dok = new DokEwidencji
                {
                    Definicja = s.Rows<DefinicjaRejestru>().FirstOrDefault(r => r.Symbol == rvat.Rejestr) ?? throw new Exception($"W enova nie ma rejestru VAT {rvat.Rejestr}."),
                    NumerDokumentu = rvat.NumerDokumentu,
                    Podmiot = s.Rows<Kontrahent>().FirstOrDefault(k => k.ID == rvat.Podmiot?.ID),
                    DataWystawienia = rvat.DataWystawienia,
                    DataOperacji = rvat.DataOperacji,
                    DataEwidencji = rvat.OkresVat
                };
                // IdStawka values that are not strings become a null rate.
                dok.Elementy.AddRange(rvat.Pozycje.Select(p => new ElemEwidencji { Stawka = p.IdStawka as string, Netto = p.KwotaNetto, VAT = p.KwotaVat }));
                s.Add(dok);
                s.Save();
                // The ID is returned as text, and GetRVatByID parses it back.
                return new CreatorRvarReturnItem { Id = dok.ID.ToString(), NrDokumentu = dok.NumerDokumentu };
            }
        }

        private void GetKontrahenci()
        {
            // Replaces the whole list rather than adding to it.
            using (var s = Sesja())
                KontrahenciList = s.Rows<Kontrahent>().Select(k => (IKontrahentItem)new KontrahentItem
                {
                    ID = k.ID,
                    Nazwa = k.Nazwa,
                    NIP = k.NIP,
                    Ulica = k.Ulica,
                    NrDomu = k.NrDomu,
                    KodPocztowy = k.KodPocztowy,
                    Miejscowosc = k.Miejscowosc
                }).ToList();
        }
    }
}
