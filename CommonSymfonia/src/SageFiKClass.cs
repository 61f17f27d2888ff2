/*
 * Connects the FK program interface to Sage Symfonia through a single session object. Zaloguj
 * opens a company, logs in and loads the contractor list. Members that read Sesja throw
 * InvalidOperationException before login or after Wyloguj; GetFirmyAll and SearchInvoiceInFk work
 * without it. Reads and postings use the session's current accounting year, which RokObrachunkowy
 * and SetRokObrachunkowy switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.FK.Items.Interfaces;
using Common.Symfonia.Classes;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Sage.Symfonia.Fk;

namespace Common.Symfonia
{
    /// <summary>
    /// Sage Symfonia Finanse i Księgowość: użytkownik zalogowany do firmy; kontrahenci i dokumenty VAT bieżącego
    /// roku obrachunkowego (<see cref="RokObrachunkowy"/>), w którym dokumenty się odczytuje i księguje.
    /// </summary>
    public class SageFiKClass : ProgramFkBase, IRejestrVatFKClass
    {
        /// <summary>
        /// Null until Zaloguj succeeds, and again after Wyloguj.
        /// </summary>
        private Sesja sesja;

        public List<IKontrahentItem> KontrahenciList { get; set; } = new List<IKontrahentItem>();

        /// <summary>
        /// Rebuilt on each read; the rate key serves as both ID and Nazwa.
        /// </summary>
        public List<StawkaVat> StawkiVat => Sesja.Stawki.Select(s => new StawkaVat { ID = s.Key, Nazwa = s.Key, Wartosc = s.Value }).ToList();

        /// <summary>Lata obrachunkowe firmy.</summary>
        public IEnumerable<Sage.Symfonia.Fk.RokObrachunkowy> Lata => Sesja.Lata;

        /// <summary>Nazwa bieżącego roku obrachunkowego.</summary>
        public string RokObrachunkowy
        {
            get { return Sesja.Rok.Nazwa; }
            // Matches the name exactly; an unknown name throws and leaves the current year as it
            // was.
            set { Sesja.Rok = Sesja.Lata.FirstOrDefault(l => l.Nazwa == value) ?? throw new Exception($"Firma nie ma roku obrachunkowego {value}."); }
        }

        private Sesja Sesja => sesja ?? throw new InvalidOperationException("Nie zalogowano do Symfonii.");

        /// <summary>Ustawia rok obrachunkowy, w którym leży okres.</summary>
        public void SetRokObrachunkowy(DateTime okres)
        {
            // Both year bounds are inclusive and the first matching year wins; with no match it
            // throws and the year stays unchanged.
            Sesja.Rok = Sesja.Lata.FirstOrDefault(l => l.Od <= okres && okres <= l.Do) ?? throw new Exception($"Firma nie ma roku obrachunkowego dla okresu {okres:MM.yyyy}.");
        }

        protected override List<string> GetFirmyAll()
        {
            return Firma.Nazwy.OrderBy(n => n).ToList();
        }

        /// <summary>Logowanie użytkownika do firmy (catalog); server i winAuth nie są potrzebne.</summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            // The delegate drops any old session before opening the company named by catalog, and
            // loads contractors only after the new session is set, because GetKontrahenci reads
            // it.
            return Zaloguj(userID, pass, () =>
            {
                Wyloguj();
                sesja = Firma.Otworz(catalog).Zaloguj(userID, pass);
                GetKontrahenci();
            }, out err);
        }

        public bool ZmienFirme(string firma, bool with_params)
        {
            // Logs in again with the stored USER and PASS; the error text is discarded, so callers
            // see only the bool.
            return Zaloguj(null, firma, USER, PASS, false, null, out _);
        }

        public void Wyloguj()
        {
            sesja = null;
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            return new FirmaDane { Active = true, Nazwa1 = Sesja.Firma.Nazwa, NIP = Sesja.Firma.NIP, NazwaProgramFK = Sesja.Firma.Nazwa };
        }

        /// <summary>Dokument bieżącego roku o identyfikatorze i - gdy podany (p[0]) - numerze nadanym przy księgowaniu; null, gdy go nie ma.</summary>
        public object GetDocumentById(string id, params string[] p)
        {
            var numer = p.FirstOrDefault();
            // Ids are compared as strings, and an absent or empty number matches any document.
            var d = Sesja.Dokumenty.FirstOrDefault(x => x.Id.ToString() == id && (string.IsNullOrEmpty(numer) || x.Numer == numer));
            // The returned number is NumerObcy, and the totals sum the positions, giving zero for
            // a document without positions.
            return d == null ? null : new RejestrVatSymfoniaItem
            {
                ID = d.Id,
                NumerDokumentu = d.NumerObcy,
                DataDokumentu = d.DataDokumentu,
                RazemNetto = d.Pozycje.Sum(x => x.Netto),
                RazemVat = d.Pozycje.Sum(x => x.Vat)
            };
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            // Converts id on each comparison: a non-numeric string throws and null converts to 0;
            // no match or an incompatible T gives null.
            return KontrahenciList.FirstOrDefault(k => k.ID == Convert.ToInt32(id)) as T;
        }

        /// <summary>Czy kontrahent ma dokument o tym numerze w bieżącym roku.</summary>
        public bool DocumentExist(string nrDok, object kntId)
        {
            // Both numbers are trimmed and compared ignoring case, so " FV/1 " matches "fv/1".
            return Sesja.Dokumenty.Any(d => d.Kontrahent.Id == Convert.ToInt32(kntId) && string.Equals(d.NumerObcy.Trim(), nrDok?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Dokumenty sprzedaży z datą w zakresie dla nabywcy o NIP (bez NIP - o nazwie zawierającej nazwaKnt) w latach firmy.</summary>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // Uses its own session logged in with USER and PASS, so the main session and its year
            // stay untouched.
            if (!Firma.Nazwy.Contains(firma, StringComparer.OrdinalIgnoreCase))
                return new List<RejestrVatItem>();
            var s = Firma.Otworz(firma).Zaloguj(USER, PASS);
            var wynik = new List<RejestrVatItem>();
            // Takes each year overlapping the range and sets it on the session before reading its
            // documents; dates compare by day only, both ends inclusive.
            foreach (var rok in s.Lata.Where(l => l.Od <= dataDo && l.Do >= dataOd))
            {
                s.Rok = rok;
                wynik.AddRange(s.Dokumenty.Where(d => s.Rejestry[d.Rejestr] && d.DataDokumentu.Date >= dataOd.Date && d.DataDokumentu.Date <= dataDo.Date
                    && KontrahentItem.Pasuje(d.Kontrahent.NIP, d.Kontrahent.Nazwa, nip, nazwaKnt)).Select(d => new RejestrVatItem()));
            }
            return wynik;
        }

        public string GetDatabaseName(string firma)
        {
            return firma;
        }

        /// <summary>Rejestry sprzedaży (Id i Value - symbol).</summary>
        public List<ValueItem> GetDefDokSprzedazy()
        {
            return GetRejestryVat(TypRejestru.Sprzedaz).Select(r => new ValueItem(r, r)).ToList();
        }

        public List<string> GetRejestryVat(TypRejestru typ)
        {
            // Rejestry maps a symbol to a flag that is true for sales registers; any type other
            // than Sprzedaz selects the false ones.
            return Sesja.Rejestry.Where(r => r.Value == (typ == TypRejestru.Sprzedaz)).Select(r => r.Key).ToList();
        }

        public int DodajKontrahenta(KontrahentItem k)
        {
            // Street and house number are joined with one space, skipping empty parts: "Lipowa"
            // and "5" give "Lipowa 5", and "5" alone gives "5".
            var nowy = Sesja.DodajKontrahenta(new Kontrahent
            {
                Nazwa = k.Nazwa,
                NIP = k.NIP,
                Ulica = string.Join(" ", new[] { k.Ulica, k.NrDomu }.Where(x => !string.IsNullOrEmpty(x))),
                KodPocztowy = k.KodPocztowy,
                Miejscowosc = k.Miejscowosc
            });
            // Reloads the whole list so GetKontrahentById finds the new contractor.
            GetKontrahenci();
            return nowy.Id;
        }

        /// <summary>Księguje dokument w bieżącym roku; numer zapisu to numer nadany przez Symfonię.</summary>
        public CreatorRvarReturnItem DodajZapisVat(RejestrVatFkItem rvat)
        {
            // The contractor is looked up by rvat.Podmiot?.ID, so a missing Podmiot or an unknown
            // id leaves Kontrahent null; a non-string IdStawka gives a null rate.
            var d = new Dokument
            {
                NumerObcy = rvat.NumerDokumentu,
                Rejestr = rvat.Rejestr,
                Kontrahent = Sesja.Kontrahenci.FirstOrDefault(k => k.Id == rvat.Podmiot?.ID),
                DataDokumentu = rvat.DataWystawienia,
                DataOperacji = rvat.DataOperacji,
                OkresVat = rvat.OkresVat
            };
            d.Pozycje.AddRange(rvat.Pozycje.Select(p => new PozycjaVat { Stawka = p.IdStawka as string, Netto = p.KwotaNetto, Vat = p.KwotaVat }));
            Sesja.Ksieguj(d);
            // Read after Ksieguj returns, so both values are the ones the posting left on d.
            return new CreatorRvarReturnItem { Id = d.Id.ToString(), NrDokumentu = d.Numer };
        }

        private void GetKontrahenci()
        {
            // Replaces the list with a fresh copy of the session's contractors.
            KontrahenciList = Sesja.Kontrahenci.Select(k => (IKontrahentItem)new KontrahentItem
            {
                ID = k.Id,
                Nazwa = k.Nazwa,
                NIP = k.NIP,
                Ulica = k.Ulica,
                KodPocztowy = k.KodPocztowy,
                Miejscowosc = k.Miejscowosc
            }).ToList();
        }
    }
}
