/*
 * Connects to an InsERT nexo company database through the Sfera API and caches that company's
 * accounting dictionaries for the rest of the program. Init reads the SQL server settings from the
 * application configuration. GetFirmyAll lists the companies on that server. UruchomSfere opens a
 * Sfera handle for one of them, and Zaloguj or ZmienFirme logs an operator in and then runs
 * LoadParams. LoadParams fills the public lists: contractors, VAT rates, descriptions,
 * transactions, registers, currencies and the fixed JPK code tables. Every later lookup reads
 * either those lists or the shared Sfera handle, so this call order must be kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Items.Interfaces;
using Common.InsertNexo.Dialogs;
using Common.InsertNexo.Items;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Product;
using InsERT.Moria.Allegro;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.Ksiegowosc;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Slowniki;
using InsERT.Moria.Sfera;
using InsERT.Moria.Waluty;
using Meltalix.Business;
using Meltalix.Business.Items;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Telrivan.API.Items;
using Enums = Common.Enums;
using FK_Items = Common.FK.Items;
using Meltalix.DB;
using InsERT.Mox.Jakosc;

namespace Common.InsertNexo
{
    public partial class InsertNexoClass : ProgramFkBase, IDisposable, IProgramFKClass
    {
        /// <summary>
        /// Filled only in Init from the stored configuration; GetFirmyAll,
        /// GetConfigConnectionString and UruchomSfere all read server and credentials from here, so
        /// Init must run before any of them.
        /// </summary>
        private SqlConnectionVars sqlConnectionVars;

        /// <summary>
        /// Set by UruchomSfere and released by Wyloguj or Dispose; every dictionary loader and
        /// document lookup dereferences it, so it must be open before they run.
        /// </summary>
        public Uchwyt Sfera { get; private set; }

        public FirmaDane Firma { get; set; }

        public List<IKontrahentItem> KontrahenciList { get; set; }

        public List<DaneIdKodClass> Opisy { get; private set; }

        public List<FK_Items.DaneClass> RodzajeZakupu { get; private set; }

        public List<StawkaVat> NazwyStawekVat { get; private set; }

        public Enums::ProgramFKTyp TypProgramu => Enums::ProgramFKTyp.InsertNexo;

        public List<TransakcjaVatNexoItem> TransakcjeZakupu { get; private set; }

        public List<TransakcjaVatNexoItem> TransakcjeSprzedazy { get; private set; }

        public List<FK_Items.DaneClass> RodzajeOdliczen { get; private set; }

        public List<RejestrVatNexoItem> RejestryVatZakupu { get; private set; }

        public List<RejestrVatNexoItem> RejestryVatSprzedazy { get; private set; }

        public List<FK_Items.DaneClass> EkspoatacjePojazdu { get; private set; }

        public List<FK.Items.DaneClass> RodzajeIdentyfikatorowPodatkowegoPodmiotu { get; set; }

        public List<ValueItem> Waluty { get; set; }

        public List<ValueItem> CeleZakupu { get; set; }

        public List<ValueItem> TypyDokumentowJpkZakup { get; set; }

        public List<ValueItem> TypyDokumentowJpkSprzedaz { get; set; }

        public List<KodJPKVatItem> GrupyAsortymentuJpk { get; set; }

        public List<KodJPKVatItem> ProceduryJpk { get; set; }

        /// <summary>
        /// The getter builds a new empty list on every read, so items added to the result are not
        /// kept.
        /// </summary>
        public List<RachunekBnkItem> RachunkiBankowe => new List<RachunekBnkItem>();



        /// <summary>
        /// Does no setup; Init must be called before the instance is used.
        /// </summary>
        public InsertNexoClass()
        {

        }

        /// <summary>
        /// The base Init runs first, then the configuration text stored under the InsertNexo key is
        /// parsed into the connection settings. The contractor list starts empty so
        /// GetKontrahentById can be called before any login.
        /// </summary>
        public override void Init(IContextApp contextApp)
        {
            base.Init(contextApp);
            var cfg = ConfiguractionWrapper.GetConfigValue<string>(Enums::KonfiguracjaField.InsertNexo, contextApp.DbSession);
            sqlConnectionVars = new SqlConnectionVars(Enums::DbType.Eva);
            sqlConnectionVars.LoadJsonObject(cfg);
            KontrahenciList = new List<IKontrahentItem>();
        }

        /// <summary>
        /// Connects to the server with no database chosen and reads each product id whose metadata
        /// key is 'Version'. The "Nexo_" text is removed from each id, so a row holding Nexo_Demo
        /// yields Demo, the same short name that UruchomSfere and GetDatabaseName prefix again.
        /// </summary>
        protected override List<string> GetFirmyAll()
        {
            List<string> result = new List<string>();

            string query = "SELECT [ProductId] FROM[InsERT_Launcher].[InsLauncher].[ProductMetadata] where[Key] = 'Version'";
            using (var conn = new SqlConnection(GetConnectionString(sqlConnectionVars.Server, "", sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth)))
            {
                conn.Open();
                SqlDataAdapter dda = new SqlDataAdapter(new SqlCommand(query, conn));
                DataTable table = new DataTable();
                dda.Fill(table);

                foreach (DataRow row in table.Rows)
                {
                    result.Add(row[0].ToString().Replace("Nexo_", ""));
                }
            }
            return result;
        }

        /// <summary>
        /// Połączenie z serwerem SQL firm nexo (bez wskazania bazy)
        /// </summary>
        protected override string GetConfigConnectionString()
        {
            return GetConnectionString(sqlConnectionVars.Server, "", sqlConnectionVars.User, sqlConnectionVars.Password, sqlConnectionVars.WinAuth);
        }

        /// <summary>
        /// Builds explicit connection data for database Nexo_{dbName}. With Windows authentication
        /// the user and password are passed as null; otherwise the configured ones are used.
        /// NexoProducts.Nexo_Firma selects ProductId.Nexo and any other value selects Nexo_Pro. The
        /// resulting handle replaces Sfera without disposing an earlier one.
        /// </summary>
        public void UruchomSfere(string dbName, NexoProducts p)
        {
            DanePolaczenia danePolaczenia;
            if (sqlConnectionVars.WinAuth)
                danePolaczenia = DanePolaczenia.Jawne(sqlConnectionVars.Server, $"Nexo_{dbName}", true, null, null);
            else
                danePolaczenia = DanePolaczenia.Jawne(sqlConnectionVars.Server, $"Nexo_{dbName}", false, sqlConnectionVars.User, sqlConnectionVars.Password);

            MenedzerPolaczen fabryka = new MenedzerPolaczen();
            ProductId product = p == NexoProducts.Nexo_Firma ? ProductId.Nexo : ProductId.Nexo_Pro;

            Sfera = fabryka.Polacz(danePolaczenia, product);
        }

        /// <summary>
        /// Wylogowywanie z programu księgowego
        /// </summary>
        public void Wyloguj()
        {
            // Leaves the disposed handle in Sfera; Dispose clears the reference as well.
            Sfera?.Dispose();
        }

        /// <summary>
        /// logowanie do programu księgowego - InsertNexo
        /// </summary>
        /// <param name="server">nazwa serwera sql</param>
        /// <param name="catalog">nazwa bazy danych sql</param>
        /// <param name="userID">login operatora</param>
        /// <param name="pass">hasło operatora</param>
        /// <param name="winAuth">bieżąca metoda logowania do serwera sql (windows=true)</param>
        /// <param name="dodatkowe">Obiekt dodatkowy</param>
        /// <param name="err">komunikat błędu logowania</param>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            // Any failure, including a rejected operator or an unopened Sfera, is caught and
            // turned into false with the exception message in err.
            try
            {
                if (!Sfera.ZalogujOperatora(userID, pass))
                {
                    throw new Exception("Błędne logowanie");
                }

                // Credentials are stored only after Sfera accepts them, and LoadParams then
                // refreshes every cached dictionary for this company.
                USER = userID;
                PASS = pass;

                LoadParams();

                err = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Logowanie do innej bazy danych w programie księgowym
        /// </summary>
        /// <param name="firma">nazwa nowej bazy danych</param>
        public bool ZmienFirme(string firma, bool with_params)
        {
            try
            {
                // The login dialog receives this instance and the application context. The cast to
                // ContextApp throws if the context is of another type, and that exception is
                // swallowed into a false result.
                LoginNexoDialogBase dialog = new LoginNexoDialogBase(this)
                {
                    Context = (ContextApp)ContextApp
                };
                dialog.SetDefaultFirma(firma);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Runs only when the dialog closes with OK, so a cancelled switch keeps the
                // previously loaded lists.
                LoadParams();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Załadowanie parametró z programu FK
        /// </summary>
        private void LoadParams()
        {
            // Each step replaces its own properties from the current Sfera handle. GetTransakcje
            // and GetRejestryZakupu each fill both the purchase and the sales list.
            Firma = GetFirmaDane(true);
            GetKontrahenci();
            NazwyStawekVat = GetStawkiVat();
            Opisy = GetOpisy();
            GetRodzajeZakupu();
            GetTransakcje();
            GetRodzajeOdliczen();
            GetRejestryZakupu();
            GetEkspoatacjePojazdu();
            GetRodzajeIdentyfikatorowPodatkowegoPodmiotu();
            GetWaluty();
            GetCeleZakupu();
            GetTypDokumentuJpk();
            GetKodyAsortymentyJpk();
            GetProceduryJpk();
        }

        /// <summary>
        /// Lista banków - w tym programie zawsze pusta
        /// </summary>
        public List<BankItem> GetBankiList()
        {
            return new List<BankItem>();
        }

        /// <summary>
        /// Pobieranienie obiektu za pomocą id. dokument VAT (wszystko)
        /// </summary>
        /// <param name="id">parametr zawierający klucz unikalny</param>
        /// <returns>zapis w ewidencji VAT</returns>
        public object GetDocumentById(string id, params string[] p)
        {
            // A null or empty id gives null. A non-numeric id makes Convert.ToInt32 throw, and
            // this method does not catch it.
            if (string.IsNullOrEmpty(id)) return null;

            int _id = Convert.ToInt32(id);
            // Returns the first VAT register entry whose Id equals the parsed number, or null when
            // none matches.
            return Sfera.PodajObiektTypu<IZapisyWEwidencjiVAT>().Dane.Wszystkie().FirstOrDefault(a => a.Id == _id);
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            // Gathers the owner company record that Sfera reports as "my company".
            FirmaDane firma = new FirmaDane();
            IMojaFirma f = Sfera.PodajObiektTypu<IPodmioty>().ZnajdzMojaFirme();
            firma.Active = f.Dane.Aktywny;

            // Contacts are matched by the exact kind names "e-mail" and "telefon". When several
            // contacts share a kind, the last one wins.
            foreach (Kontakt i in f.Dane.Kontakty)
            {
                if (i.Rodzaj.Nazwa == "e-mail")
                {
                    firma.Email = i.Wartosc;
                }
                else if (i.Rodzaj.Nazwa == "telefon")
                {
                    firma.Telefon = i.Wartosc;
                }
            }
            firma.Nazwa1 = f.Dane.Firma.Nazwa;
            firma.Ulica = f.Dane.AdresPodstawowy.Szczegoly.Ulica;
            firma.KodPocztowy = f.Dane.AdresPodstawowy.Szczegoly.KodPocztowy;
            firma.Kraj = f.Dane.AdresPodstawowy.Panstwo.Nazwa;
            // The company name for the FK program comes from the open connection's database name
            // with "Nexo_" removed, the same form GetFirmyAll returns.
            firma.NazwaProgramFK = Sfera.PodajPolaczenie().Database.Replace("Nexo_", "");
            firma.NIP = f.Dane.NIP;
            firma.NrDomu = f.Dane.AdresPodstawowy.Szczegoly.NrDomu;
            firma.NrLokalu = f.Dane.AdresPodstawowy.Szczegoly.NrLokalu;
            firma.Poczta = f.Dane.AdresPodstawowy.Szczegoly.Poczta;
            firma.REGON = f.Dane.Firma.REGON;
            // A missing province gives an empty string instead of a null dereference.
            firma.Wojewodztwo = f.Dane.AdresPodstawowy.Szczegoly.Wojewodztwo != null ? f.Dane.AdresPodstawowy.Szczegoly.Wojewodztwo.Nazwa : "";

            return firma;
        }

        public void GetKontrahenci()
        {
            // The list is rebuilt on each call, so contractors removed in nexo drop out of the
            // cache. ID holds the nexo entity Id that GetKontrahentById compares against.
            KontrahenciList = new List<IKontrahentItem>();
            foreach (Podmiot i in Sfera.PodajObiektTypu<IPodmioty>().Dane.WszystkieFirmy())
            {
                KontrahentItem kontrahent = new KontrahentItem
                {
                    Nazwa = i.Firma.Nazwa,
                    NIP = i.NIP,
                    Akronim = i.NazwaSkrocona,
                    ID = i.Id
                };
                KontrahenciList.Add(kontrahent);
            }
        }

        private List<StawkaVat> GetStawkiVat()
        {
            List<StawkaVat> result = new List<StawkaVat>();
            // The stored rate is multiplied by 100, so a Stawka of 0.23 becomes Wartosc 23.
            foreach (InsERT.Moria.ModelDanych.StawkaVat i in Sfera.PodajObiektTypu<InsERT.Moria.Slowniki.IStawkiVat>().Dane.Wszystkie())
            {
                StawkaVat stawka = new StawkaVat()
                {
                    ID = i.Id,
                    Nazwa = i.Symbol,
                    Wartosc = i.Stawka * 100
                };
                result.Add(stawka);
            }
            return result;
        }

        private List<DaneIdKodClass> GetOpisy()
        {
            List<DaneIdKodClass> result = new List<DaneIdKodClass>();
            foreach (OpisOperacjiGospodarczej dane in Sfera.PodajObiektTypu<IOpisyOperacjiGospodarczych>().Dane.Wszystkie())
            {
                // Each description keeps its nexo Id, its text and its remarks.
                result.Add(new DaneIdKodClass(dane.Id, dane.Tekst, dane.Uwagi));
            }
            return result;
        }

        private void GetRodzajeZakupu()
        {
            // A fixed table whose names come from the RodzajZakupowVAT enum and whose values are 1
            // to 3 in listed order.
            RodzajeZakupu = new List<FK_Items.DaneClass>
            {
                new FK_Items.DaneClass{Nazwa = RodzajZakupowVAT.Krajowy.ToString(), Wartosc = 1},
                new FK_Items.DaneClass{Nazwa = RodzajZakupowVAT.ImportWW.ToString(), Wartosc = 2},
                new FK_Items.DaneClass{Nazwa = RodzajZakupowVAT.EksportKraj.ToString(), Wartosc = 3}
            };
        }

        private void GetTransakcje()
        {
            TransakcjeZakupu = new List<TransakcjaVatNexoItem>();
            TransakcjeSprzedazy = new List<TransakcjaVatNexoItem>();
            foreach (TransakcjaVAT i in Sfera.PodajObiektTypu<ITransakcjeVAT>().Dane.Wszystkie())
            {
                // Inactive transactions are skipped entirely.
                if (!i.Aktywna) continue;
                // A transaction with a purchase purpose goes to the purchase list and every other
                // one to the sales list. A null RodzajZakupu becomes the enum's default value.
                if (i.CelZakupu != null)
                    TransakcjeZakupu.Add(new TransakcjaVatNexoItem(i.Id, i.Symbol, i.Nazwa, i.RodzajZakupu.GetValueOrDefault()));
                else
                    TransakcjeSprzedazy.Add(new TransakcjaVatNexoItem(i.Id, i.Symbol, i.Nazwa, i.RodzajZakupu.GetValueOrDefault()));
            }

            // Both lists are re-sorted by Kod after loading, so their order does not depend on the
            // order Sfera returns them in.
            TransakcjeZakupu = TransakcjeZakupu.OrderBy(a => a.Kod).ToList();
            TransakcjeSprzedazy = TransakcjeSprzedazy.OrderBy(a => a.Kod).ToList();
        }

        private void GetRodzajeOdliczen()
        {
            // A fixed table of three deduction kinds, named from the RodzajOdliczeniaZakupu enum
            // and numbered 1 to 3.
            RodzajeOdliczen = new List<FK_Items.DaneClass>
            {
                new FK_Items.DaneClass{Nazwa = InsERT.Moria.EwidencjaVAT.RodzajOdliczeniaZakupu.KosztyZwiazaneZFunkcjonowaniemPojazdow.ToString(), Wartosc = 1},
                new FK_Items.DaneClass{Nazwa = InsERT.Moria.EwidencjaVAT.RodzajOdliczeniaZakupu.NabyciePaliw.ToString(), Wartosc = 2},
                new FK_Items.DaneClass{Nazwa = InsERT.Moria.EwidencjaVAT.RodzajOdliczeniaZakupu.Dzialalnosc.ToString(), Wartosc = 3}
            };
        }

        private void GetRejestryZakupu()
        {
            RejestryVatZakupu = new List<RejestrVatNexoItem>();
            RejestryVatSprzedazy = new List<RejestrVatNexoItem>();
            foreach (RejestrVAT i in Sfera.PodajObiektTypu<InsERT.Moria.EwidencjaVAT.IRejestryVAT>().Dane.Wszystkie())
            {
                // Transakcja holds the Id of the register's default transaction, or null when it
                // has none.
                var item = new RejestrVatNexoItem
                {
                    ID = i.Id,
                    Kod = i.Symbol,
                    Nazwa = i.Nazwa,
                    Transakcja = i.DomyslnaTransakcja?.Id
                };
                // Registers whose Typ equals 2 are put in the purchase list and every other Typ in
                // the sales list.
                if (i.Typ == 2)
                {
                    RejestryVatZakupu.Add(item);
                }
                else
                {
                    RejestryVatSprzedazy.Add(item);
                }
            }
        }

        private void GetEkspoatacjePojazdu()
        {
            // A fixed table of vehicle-use options numbered 1 to 3.
            EkspoatacjePojazdu = new List<FK_Items.DaneClass>
            {
                new FK_Items.DaneClass{Nazwa = "Nie dotyczy", Wartosc = 1},
                new FK_Items.DaneClass{Nazwa = "Częsciowe odliczenie", Wartosc =2},
                new FK_Items.DaneClass{Nazwa = "Pełne odliczenie", Wartosc = 3 }
            };
        }

        private void GetRodzajeIdentyfikatorowPodatkowegoPodmiotu()
        {
            // A fixed table with values 0 to 2, where 0 means the identifier follows the
            // transaction.
            RodzajeIdentyfikatorowPodatkowegoPodmiotu = new List<FK.Items.DaneClass>()
            {
                new FK.Items.DaneClass() { Nazwa = "wg transakcji", Wartosc = 0 },
                new FK.Items.DaneClass() { Nazwa = "NIP", Wartosc = 1 },
                new FK.Items.DaneClass() { Nazwa = "VATIN", Wartosc = 2 }
            };
        }

        public void GetWaluty()
        {
            // The list is rebuilt from every currency in nexo, pairing each currency Id with its
            // symbol.
            Waluty = new List<ValueItem>();
            foreach (InsERT.Moria.ModelDanych.Waluta i in Sfera.PodajObiektTypu<IWaluty>().Dane.Wszystkie())
            {
                Waluty.Add(new ValueItem(i.Id, i.Symbol));
            }
        }

        public void GetCeleZakupu()
        {
            // A fixed table of two purposes with values 0 and 1.
            CeleZakupu = new List<ValueItem>
            {
                new ValueItem(0, "Gospodarczy"),
                new ValueItem(1, "Mieszany"),
            };
        }

        public void GetTypDokumentuJpk()
        {
            // The purchase and sales tables each start with an entry of value 0 and an empty name.
            // The remaining values are not in ascending order, and value 2 appears in both tables.
            TypyDokumentowJpkZakup = new List<ValueItem>
            {
                new ValueItem(0, ""),
                new ValueItem(4, "Metoda kasowa"),
                new ValueItem(5, "Faktura RR"),
                new ValueItem(2, "Dokument wewnętrzny"),
            };
            TypyDokumentowJpkSprzedaz = new List<ValueItem>()
            {
                new ValueItem(0, ""),
                new ValueItem(3, "Faktura do paragonu"),
                new ValueItem(1, "Dokument zbiorczy - sprzedaż z kas rejestrujących"),
                new ValueItem(2, "Dokument wewnętrzny"),
            };
        }

        public void GetKodyAsortymentyJpk()
        {
            // Each Id is a distinct power of two, from 1 up to 4096.
            GrupyAsortymentuJpk = new List<KodJPKVatItem>
            {
                new KodJPKVatItem {Id = 1, Nazwa = "Napoje alkoholowe"},
                new KodJPKVatItem() { Id = 2, Nazwa = "Paliwa"},
                new KodJPKVatItem() {Id= 4, Nazwa = "Oleje opałowe" },
                new KodJPKVatItem() { Id= 8, Nazwa = "Wyroby tytoniowe" },
                new KodJPKVatItem() { Id = 16, Nazwa = "Odpady" },
                new KodJPKVatItem() { Id = 32, Nazwa = "Urządzenia elektroniczne" },
                new KodJPKVatItem() { Id = 64, Nazwa = "Pojazdy oraz części samochodowe" },
                new KodJPKVatItem() { Id = 128, Nazwa = "Metale szlachetne" },
                new KodJPKVatItem() { Id = 256, Nazwa = "Leki i wyroby medyczne" },
                new KodJPKVatItem() { Id = 512, Nazwa = "Budynki i grunty" },
                new KodJPKVatItem() { Id = 1024, Nazwa = "Uprawnienia do emisji gazów cieplarnianych" },
                new KodJPKVatItem() { Id = 2048, Nazwa = "Usługi niematerialne" },
                new KodJPKVatItem() { Id = 4096, Nazwa = "Usługi transportowe i magazynowe" },
            };
        }

        public void GetProceduryJpk()
        {
            // Id is the integer value of the ProceduryJpkVat member and Kod is its name, so both
            // stay in step with the enum.
            ProceduryJpk = new List<KodJPKVatItem>
            {
                new KodJPKVatItem { Id = (int)ProceduryJpkVat.MechanizmPodzielonejPlatnosci, Nazwa = "Mechanizm podzielonej płatności", Kod = ProceduryJpkVat.MechanizmPodzielonejPlatnosci.ToString() },
                new KodJPKVatItem { Id = (int)ProceduryJpkVat.ImportTowarow, Nazwa = "Import towarów", Kod = ProceduryJpkVat.ImportTowarow.ToString() }
            };
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            // id must be a boxed int, or the cast throws. The result is null when no contractor
            // matches or when the item is not of type T.
            return KontrahenciList.FirstOrDefault(a => a.ID == (int)id) as T;
        }

        public bool DocumentExist(string nrDok, object kntId)
        {
            // A document exists only if both its number and its contractor Id match; kntId must be
            // a boxed int, just as in GetKontrahentById.
            var doc = Sfera.PodajObiektTypu<IZapisyWEwidencjiVAT>().Dane.Wszystkie().Where(w => w.NumerDokumentu == nrDok && w.Podmiot.Id == (int)kntId).FirstOrDefault();
            return doc != null ? true : false;
        }

        public System.Collections.Generic.List<Meltalix.Data.ProgramFkItems.RejestrVatItem> SearchInvoiceInFk(System.DateTime dataOd, System.DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // Returns an empty list whatever the date range or filters.
            return new List<RejestrVatItem>();
        }

        public FK_Items.NotaOdsetkItem GetNotaOdsetkowa(object id)
        {
            // Returns a new, empty note for any id.
            return new FK_Items.NotaOdsetkItem();
        }

        public void Dispose()
        {
            // Clears the reference after disposing it, so a second call does nothing.
            Sfera?.Dispose();
            Sfera = null;
        }

        public string GetDatabaseName(string firma)
        {
            // Adds the same "Nexo_" prefix that GetFirmyAll removes, so Demo maps to Nexo_Demo.
            return $"Nexo_{firma}";
        }

        public bool PreliminarzItemExist(string id)
        {
            // Returns true for any id.
            return true;
        }

        public int GetIloscDokByOkres(Enums::TypRejestru typRejestru, DateTime okres)
        {
            // Returns 0 for any register type and period.
            return 0;
        }
    }
}
