/*
 * Writes one new kh__Kontrahent record and its related rows through an Entity Framework context.
 * Create first brings the input to a KontrahentInsertItem and ensures it has an analytic account
 * number. It then rejects a symbol already used by a type-1 address and stages the record with
 * defaults from the first kh_Parametr row. It also stages a main address with its history row, two
 * blank addresses, one bank account row per entry and a leaf pk_PlanKont account under each
 * matching template. Only after one SaveChanges succeeds are the new id and account numbers
 * published to the creator and the shared program lists.
 */
using Common.Insert.Classes;
using Common.Insert.DB.V173;
using Meltalix.Lang;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Data.Entity.Validation;
using System.Linq;

namespace Common.Insert.Creators 
{
    /// <summary>
    /// Explicit ICreatorItem members forward to the inherited base-creator members, so callers see
    /// the same state whether they use this type or the interface.
    /// </summary>
    public class PodmiotInsertCreator : InsertBaseCreator, ICreatorItem
    {
        public PodmiotInsertCreator(Meltalix.Data.Interfaces.IProgramFKClass program) : base(program)
        {

        }

        /// <summary>
        /// Returns true only when SaveChanges succeeded; entity validation failures append
        /// per-property messages to Error, and any other exception is logged and replaces Error,
        /// both returning false.
        /// </summary>
        public override bool Create(Meltalix.Data.Interfaces.IAddedObject add_object)
        {
            KontrahentInsertItem knt = null;

            // Exact type check rather than is: any other runtime type, including one derived from
            // KontrahentInsertItem, takes the conversion branch; that cast and the conversion run
            // outside the try, so their exceptions reach the caller.
            if (add_object.GetType() == typeof(KontrahentInsertItem))
            {
                knt = (KontrahentInsertItem)add_object;
            }
            else
            {
                KontrahentItem kh = (KontrahentItem)add_object;
                knt = Common.Functions.Converters.As<KontrahentInsertItem>(kh);
            }
            if (knt.KontoAnalityczne == null)
            {
                // D5 pads the number to at least five digits, e.g. 42 becomes "00042"; an empty
                // string is kept as is, which later skips the plan-of-accounts step.
                knt.KontoAnalityczne = Insert.GetKontoAnalityczne().ToString("D5");
            }

            var adr = new adr__Ewid();

            try
            {
                // Every Add below only stages a row in this context; nothing reaches the database
                // until SaveChanges, and disposal without it discards them.
                using (Entities mrw = new Entities(Insert.ConnectionString))
                {
                    // First throws when kh_Parametr has no rows; the general catch turns that into
                    // a false result with the message in Error.
                    kh_Parametr formatka = mrw.kh_Parametr.First();


                    // Type 1 is the same address type given to the main address below, so this
                    // check keeps one type-1 address per symbol; the query is deferred and each
                    // Count or Select runs it again.
                    var istniejeAdresowo = mrw.adr__Ewid.Where(t => t.adr_Symbol == knt.Akronim && t.adr_TypAdresu == 1);
                    if (istniejeAdresowo.Count() > 0)
                    {
                        // The message carries the symbol, the match count and one "name:NIP" line
                        // per conflicting address.
                        throw new Exception(string.Format(MainLang.CustomerCodeExistsInFkCount, knt.Akronim, istniejeAdresowo.Count(), 
                            string.Join("\n",istniejeAdresowo.Select(x => x.adr_Nazwa + ":" + x.adr_NIP).ToArray())));
                    }

                    // Ids are taken before saving because the address, bank and plan rows all need
                    // idKontrahent as their owner reference.
                    int idKontrahent = Insert.GetPrimaryKey("kh__Kontrahent");



                    // kh_OdbDet is true exactly when NIP is null or empty; text columns are filled
                    // with "" instead of null, and a null Grupa throws here and is reported
                    // through the general catch.
                    var adrm = new kh__Kontrahent
                    {
                        kh_Id = idKontrahent,
                        kh_Symbol = knt.Akronim,
                        kh_Rodzaj = formatka.khp_Rodzaj,
                        kh_REGON = knt.Regon,
                        kh_EwVATZakRodzaj = knt.RodzajID,
                        kh_EwVATZakSposobOdliczenia = knt.OdliczeniaID,
                        kh_PlatOdroczone = formatka.khp_ZezwalajOdroczone,
                        kh_IdGrupa = knt.Grupa.Wartosc,
                        kh_PESEL = knt.PESEL,
                        kh_WWW = knt.StronaWWW,
                        kh_EMail = knt.Email,
                        kh_NrAnalitykaD = knt.KontoAnalityczne,
                        kh_NrAnalitykaO = knt.KontoAnalityczne,

                        kh_IdKategoriaKH = formatka.khp_IdKategoriaKH,
                        kh_IdRabat = formatka.khp_IdRabat,

                        kh_ProcGotowka = formatka.khp_ProcGotowka,
                        kh_ProcKarta = formatka.khp_ProcKarta,
                        kh_ProcKredyt = formatka.khp_ProcKredyt,
                        kh_ProcPrzelew = formatka.khp_ProcPrzelew,
                        kh_ProcPozostalo = formatka.khp_ProcPozostalo,
                        kh_OdbDet = string.IsNullOrEmpty(knt.NIP),

                        kh_Kontakt = "",
                        kh_NrDowodu = "",
                        kh_OrganWyd = "",
                        kh_PrefKontakt = "",
                        kh_Uwagi = "",
                        kh_Komunikat = "",
                        kh_Pole1 = "",
                        kh_Pole2 = "",
                        kh_Pole3 = "",
                        kh_Pole4 = "",
                        kh_Pole5 = "",
                        kh_Pole6 = "",
                        kh_Pole7 = "",
                        kh_Pole8 = "",
                        kh_Pracownik = "",
                        kh_OpisOperacji = "",
                        kh_GaduGadu = "",
                        kh_Skype = "",
                        kh_Powitanie = "",
                        kh_Imie = "",
                        kh_Nazwisko = "",
                    };

                    // Each VAT register or category id is set only when the item has that
                    // reference; otherwise the entity keeps its default.
                    if (knt.KategoriaSprzedazy != null)
                        adrm.kh_IdEwVATSpKateg = knt.KategoriaSprzedazy.ID;

                    if (knt.EwidencjaSprzedaz != null)
                        adrm.kh_IdEwVATSp = knt.EwidencjaSprzedaz.ID;

                    if (knt.KategoriaZakupu != null)
                        adrm.kh_IdEwVATZakKateg = knt.KategoriaZakupu.ID;

                    if (knt.EwidencjaZakup != null)
                        adrm.kh_IdEwVATZak = knt.EwidencjaZakup.ID;



                    mrw.kh__Kontrahent.Add(adrm);

                    // Main address of type 1, linked to the new record through adr_IdObiektu.
                    int idadres = Insert.GetPrimaryKey("adr__Ewid");

                    adr.adr_Id = idadres;
                    adr.adr_IdObiektu = idKontrahent;
                    adr.adr_TypAdresu = 1;

                    adr.adr_Nazwa = knt.NazwaSkrot;
                    adr.adr_NazwaPelna = knt.Nazwa;
                    adr.adr_Ulica = knt.Ulica;
                    adr.adr_NrEORI = string.Empty;
                    adr.adr_Telefon = string.Empty;
                    adr.adr_Faks = string.Empty;
                    adr.adr_NrDomu = knt.NrDomu;
                    adr.adr_NrLokalu = knt.NrLokalu;
                    adr.adr_Kod = knt.KodPocztowy;
                    adr.adr_Miejscowosc = knt.Miejscowosc;
                    // A missing Panstwo leaves the country id null instead of throwing.
                    adr.adr_IdPanstwo = knt.Panstwo?.ID;
                    adr.adr_NIP = knt.NIP;
                    // Example: Ulica "Main", NrDomu "12", NrLokalu "4" gives "Main 12/4"; with no
                    // NrLokalu it stays "Main 12".
                    adr.adr_Adres = knt.Ulica + " " + knt.NrDomu;
                    if (!string.IsNullOrEmpty(knt.NrLokalu))
                    {
                        adr.adr_Adres += "/" + knt.NrLokalu;
                    }
                    adr.adr_Poczta = knt.Miejscowosc;
                    adr.adr_Powiat = string.Empty;
                    adr.adr_Symbol = knt.Akronim;
                    adr.adr_Skrytka = string.Empty;
                    adr.adr_Gmina = string.Empty;

                    mrw.adr__Ewid.Add(adr);

                    int idAdrHist = Insert.GetPrimaryKey("adr_Historia");

                    // History row copies the main address field by field and points to it through
                    // adrh_IdAdresu.
                    var adrh = new adr_Historia
                    {
                        adrh_Id = idAdrHist,
                        adrh_IdAdresu = idadres,
                        adrh_Nazwa = knt.NazwaSkrot,
                        adrh_NazwaPelna = knt.Nazwa,
                        adrh_Ulica = knt.Ulica,
                        adrh_Telefon = string.Empty,
                        adrh_Faks = string.Empty,
                        adrh_NrDomu = knt.NrDomu,
                        adrh_NrLokalu = knt.NrLokalu,
                        adrh_Kod = knt.KodPocztowy,
                        adrh_Miejscowosc = knt.Miejscowosc,
                        adrh_IdPanstwo = knt.Panstwo?.ID,
                        adrh_NIP = knt.NIP,
                        adrh_Adres = knt.Ulica + " " + knt.NrDomu,
                        adrh_Poczta = knt.Miejscowosc,
                        adrh_Powiat = string.Empty,
                        adrh_Symbol = knt.Akronim,
                        adrh_Skrytka = string.Empty,
                        adrh_Gmina = string.Empty,
                        adrh_NrEORI = string.Empty,
                    };

                    // Same suffix rule as the main address, so adrh_Adres matches adr_Adres.
                    if (!string.IsNullOrEmpty(knt.NrLokalu))
                    {
                        adrh.adrh_Adres += "/" + knt.NrLokalu;
                    }


                    mrw.adr_Historia.Add(adrh);


                    // Stages two blank addresses for the same record: j = 0 gives type 2, j = 1
                    // gives type 11, each with its own id.
                    for (int j = 0; j < 2; j++)
                    {
                        var adrk = new adr__Ewid
                        {
                            adr_Id = Insert.GetPrimaryKey("adr__Ewid"),
                            adr_IdObiektu = idKontrahent
                        };

                        if (j == 0)
                        {
                            adrk.adr_TypAdresu = 2;
                        }
                        else
                        {
                            adrk.adr_TypAdresu = 11;
                        }

                        adrk.adr_Nazwa = string.Empty;
                        adrk.adr_NazwaPelna = string.Empty;
                        adrk.adr_Telefon = string.Empty;
                        adrk.adr_Faks = string.Empty;
                        adrk.adr_NrDomu = string.Empty;
                        adrk.adr_NrLokalu = string.Empty;
                        adrk.adr_Kod = string.Empty;
                        adrk.adr_Miejscowosc = string.Empty;
                        // Blank addresses get country id 1 rather than null, unlike the main
                        // address.
                        adrk.adr_IdPanstwo = 1;
                        adrk.adr_NIP = string.Empty;
                        adrk.adr_Ulica = string.Empty;
                        adrk.adr_Poczta = string.Empty;
                        adrk.adr_Powiat = string.Empty;
                        adrk.adr_Symbol = string.Empty;
                        adrk.adr_Skrytka = string.Empty;
                        adrk.adr_Gmina = string.Empty;
                        adrk.adr_DataZmiany = DateTime.Now;
                        adrk.adr_NrEORI = string.Empty;

                        mrw.adr__Ewid.Add(adrk);
                    }



                    // One rb__RachBankowy row per bank entry, each with object type 1, currency
                    // "PLN" and status "N"; a null KontaBankowe throws and is reported through the
                    // general catch.
                    foreach (KontoBankoweItem bank in knt.KontaBankowe)
                    {
                        var rb = new rb__RachBankowy
                        {
                            rb_Id = Insert.GetPrimaryKey("rb__RachBankowy"),
                            rb_TypObiektu = 1,
                            rb_Nazwa = string.Empty,
                            rb_Numer = bank.Numer,
                            rb_Bank = bank.Bank,
                            rb_IBAN = bank.Iban,
                            rb_IdWaluty = "PLN",
                            rb_Podstawowy = bank.Domyslne,
                            rb_Status = "N",
                            rb_IdObiektu = idKontrahent,
                            rb_ZFSS = false,
                            rb_US = false,
                            rb_PodstawowyWirtualny = false,
                            rb_Licznik = 0,
                            rb_Wirtualny = false,
                            rb_TypIdentyfikacjiPlatnosci = 0,
                            rb_Ebank = false,
                            rb_Dik = string.Empty,
                            rb_Indywidualny = false,
                            rb_RachunekVAT = false,
                        };
                        mrw.rb__RachBankowy.Add(rb);
                    }

                    // KontoAnalityczne was filled above when null, so this branch is skipped only
                    // when the caller supplied an empty string.
                    if (!string.IsNullOrEmpty(knt.KontoAnalityczne))
                    {
                        // Templates are the non-card accounts whose card id is 1 or 2; ToList
                        // reads them all before new rows are staged in the same set.
                        var konta = mrw.pk_PlanKont.Where(x => x.ko_Kartotekowe == false && (x.ko_IdKartoteki == 1 || x.ko_IdKartoteki == 2)).ToList();
                        foreach (var konto in konta)
                        {
                            int idplanKont = Insert.GetPrimaryKey("pk_PlanKont");
                            // Each new account is a leaf one level below its template and copies
                            // its attributes; e.g. template number "201" and analytic "00042" give
                            // "201-00042".
                            var planKont = new pk_PlanKont
                            {
                                ko_Id = idplanKont,
                                ko_IdElementuKartoteki = idKontrahent,
                                ko_RozrachObj_Id = idKontrahent,
                                ko_RozrachObj_Typ = konto.ko_IdKartoteki,

                                ko_IdBiezacejKartoteki = konto.ko_IdKartoteki,
                                ko_Kartotekowe = true,
                                ko_Powiazane = false,
                                ko_JestLisciem = true,
                                ko_Poziom = konto.ko_Poziom+1,


                                ko_Nazwa = knt.NazwaSkrot,
                                ko_Nr = konto.ko_Nr + "-" + knt.KontoAnalityczne,
                                ko_IdRokuObrotowego = konto.ko_IdRokuObrotowego,
                                ko_Bilansowe = konto.ko_Bilansowe,
                                ko_Rozrachunkowe = konto.ko_Rozrachunkowe,
                                ko_IdKartoteki = konto.ko_IdKartoteki,
                                ko_IdKartoteki01 = konto.ko_IdKartoteki01,
                                ko_Syntetyka = konto.ko_Syntetyka,
                                ko_NazwaObca1 = konto.ko_NazwaObca1,
                                ko_NazwaObca2 = konto.ko_NazwaObca2,
                                ko_Opis = konto.ko_Opis,
                            };
                            mrw.pk_PlanKont.Add(planKont);
                        }
                    }


                    // All staged rows are written in this single call; if it throws, none of the
                    // lists below are updated.
                    mrw.SaveChanges();
                    // From here on the rows are already saved, yet an exception in these steps is
                    // still caught below and returns false.
                    ReturnObject = idKontrahent;
                    IdFk = idKontrahent.ToString();
                    knt.ID = idKontrahent;
                    Program.KontrahenciList.Add(knt);
                    // The tuple holds NrAnalitykaO then NrAnalitykaD, keyed by the new id; both
                    // carry the same number here.
                    Insert.KontaAnalityczne.Add(adrm.kh_Id, new Tuple<string,string>(adrm.kh_NrAnalitykaO, adrm.kh_NrAnalitykaD));

                }
                return true;


            }
            catch (DbEntityValidationException ex)
            {
                // Builds one formatted line per failing property across all invalid entities; this
                // path does not call ErrorsLog.
                foreach (DbEntityValidationResult error in ex.EntityValidationErrors)
                {
                    foreach (DbValidationError e in error.ValidationErrors)
                    {
                        Error += string.Format("Nazwa atrybutu: {0}, błąd: {1}\n", e.PropertyName, e.ErrorMessage);
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Common.Core.ErrorsLog.AddErrorLog(exp);
                // Replaces any earlier Error text rather than appending to it.
                Error = exp.Message;
                return false;
            }
        }

        string ICreatorItem.Error => this.Error;

        string ICreatorItem.ErrorSource => base.ErrorSource;

        bool ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return base.CreateAsync(add_object);
        }

        IProgramFKClass ICreatorItem.Program => base.Program;

        /// <summary>
        /// Accessors forward to the inherited CreatorEvent, so handlers added through the interface
        /// join the same event the base creator raises.
        /// </summary>
        event CreatorEventHandler ICreatorItem.CreatorEvent
        {
            add
            {
                CreatorEvent += value;
            }

            remove
            {
                CreatorEvent -= value;
            }
        }
    }
}
