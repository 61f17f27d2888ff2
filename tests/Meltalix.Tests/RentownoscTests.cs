/*
 * Tests statistics reports over one office setup. Biuro saves a client with a monthly fee of 1000,
 * work sessions, scanned documents and cost settings in a fresh database. It then logs
 * InsertNexoClass into a new company, named like the client's OptimaLogin, and posts VAT entries
 * on chosen days around May 2024. The V2 test runs RentownoscWrapperV2 for May and checks counts,
 * costs and ratios that follow from this data. The staff test asks StatsMain about a demo company
 * and about the new company, which has no staff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.FK.Core;
using Common.InsertNexo;
using Common.InsertNexo.Classes;
using Common.InsertNexo.Creators;
using Common.InsertNexo.Items;
using Common.Stats;
using Common.Stats.Items;
using Common.Stats.Wrappers;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using NHibernate;
using Xunit;

namespace Meltalix.Tests
{
    /// <summary>Raporty modułu statystyk: rentowność klientów (v2 i v1), kadry firm nexo, opiekunowie klientów.</summary>
    public class RentownoscTests
    {
        /// <summary>
        /// The first day of May 2024, used as both ends of the report range in the V2 test.
        /// </summary>
        private static readonly DateTime Maj = new DateTime(2024, 5, 1);

        /// <summary>Klient z pracą i dokumentami w maju (i trochę w czerwcu), firma nexo z zapisami VAT, koszty biura.</summary>
        private static (ContextApp ctx, InsertNexoClass nexo, Kontrahenci knt, Users anna) Biuro()
        {
            var s = TestDb.Open(TestDb.NewFile()).OpenSession();
            var anna = new Users { Name = "anna" };
            var piotr = new Users { Name = "piotr" };
            var firma = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // OptimaLogin holds the company name where VAT entries are posted. NIP 111 is the
            // value the Statystyki rows carry in Kontrahent.
            var knt = new Kontrahenci { Nazwa = "Alfa", NIP = "111", OptimaLogin = firma, OplataMiesieczna = 1000m };
            using (var tx = s.BeginTransaction())
            {
                s.Save(anna); s.Save(piotr); s.Save(knt);
                s.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertNexo.ToString(), Wartosc = new SqlConnectionVars(DbType.Eva) { Server = "localhost", User = "sa", Password = "x" }.GetConnJson() });
                // Costs are 0.50 per scan, 2 per correction and 60 per hour of work.
                s.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztSkanowaniaDokumentu.ToString(), Wartosc = "0.50" });
                s.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztPoprawieniaDokumentu.ToString(), Wartosc = "2" });
                s.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztPracyGodzina.ToString(), Wartosc = "60" });
                // Reference time is 31 May, 15:00.
                var d = new DateTime(2024, 5, 31, 15, 0, 0);
                // 120 minutes of posting on 31 May by the logged-in user.
                s.Save(new Statystyki { CzasLogowania = d, CzasWylogowania = d.AddMinutes(120), Typ = TypStatystyk.KsiegowanieDokumentow, User = "anna", Kontrahent = "111" });
                // 30 minutes of corrections on 11 May by the other user.
                s.Save(new Statystyki { CzasLogowania = d.AddDays(-20), CzasWylogowania = d.AddDays(-20).AddMinutes(30), Typ = TypStatystyk.PoprawianieDokumentow, User = "piotr", Kontrahent = "111" });
                // Eighteen hours later is 1 June at 09:00, so these 500 minutes fall outside May.
                s.Save(new Statystyki { CzasLogowania = d.AddHours(18), CzasWylogowania = d.AddHours(18).AddMinutes(500), Typ = TypStatystyk.KsiegowanieDokumentow, User = "anna", Kontrahent = "111" });
                // A 60-minute activity record on 21 May.
                s.Save(new RejestrCzynnosciKnt { Start = d.AddDays(-10), CzasTrwania = 60, User = anna, Kontrahent = knt });
                // Of the five documents, four are added in May (31, 30, 29 and 1 May) and one on 1
                // June. Two of the May ones have an Edited status.
                s.Save(new DaneFaktury { Kontrahent = knt, DataDodania = d, TypeDoc = TypRejestruView.Zakup, Status = DaneFakturyStatus.VerifiedEdited });
                s.Save(new DaneFaktury { Kontrahent = knt, DataDodania = d.AddDays(-1), TypeDoc = TypRejestruView.Sprzedaz, Status = DaneFakturyStatus.NewEdited });
                s.Save(new DaneFaktury { Kontrahent = knt, DataDodania = d.AddDays(-2), TypeDoc = TypRejestruView.Zakup, Status = DaneFakturyStatus.Verified });
                s.Save(new DaneFaktury { Kontrahent = knt, DataDodania = Maj, TypeDoc = TypRejestruView.Sprzedaz, Status = DaneFakturyStatus.New });
                s.Save(new DaneFaktury { Kontrahent = knt, DataDodania = d.AddDays(1), TypeDoc = TypRejestruView.Zakup, Status = DaneFakturyStatus.ImportedEdited });
                tx.Commit();
            }
            var ctx = new ContextApp(s, anna);
            var nexo = new InsertNexoClass();
            nexo.Init(ctx);
            nexo.UruchomSfere(firma, NexoProducts.Nexo_Firma);
            Assert.True(nexo.Zaloguj(null, firma, "Szef", "", false, null, out string err), err);
            var podmiot = new PodmiotInsertNexoCreator(nexo);
            Assert.True(podmiot.Create(new KontrahentItem { Nazwa = "Dostawca", NazwaSkrot = "Dostawca", NIP = "5260250274", Ulica = "Polna", NrDomu = "1", KodPocztowy = "00-001", Miejscowosc = "Warszawa" }), podmiot.Error);
            // Dates come from AddDays(dzien - 1), so day 32 is 1 June. May therefore holds three
            // purchases (days 5, 15 and 31) and two sales (days 1 and 20).
            var dokumenty = new[] { (TypRejestru.Zakup, 5), (TypRejestru.Zakup, 15), (TypRejestru.Zakup, 31), (TypRejestru.Sprzedaz, 1), (TypRejestru.Sprzedaz, 20), (TypRejestru.Zakup, 32) };
            foreach (var (typ, dzien) in dokumenty)
            {
                var rejestry = typ == TypRejestru.Zakup ? nexo.RejestryVatZakupu : nexo.RejestryVatSprzedazy;
                var creator = new RejestrVatInsertNexoCretor(nexo);
                Assert.True(creator.Create(new RejestrVatInsertNexoItem
                {
                    Typ = typ,
                    NumerDokumentu = $"{typ}/{dzien}",
                    DataWystawienia = Maj.AddDays(dzien - 1),
                    Podmiot = new KontrahentItem { ID = int.Parse(podmiot.IdFk) },
                    Rejestr = rejestry.First(),
                    Pozycje = new List<PozycjaVatInsertNexo> { new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { KwotaNetto = 100m } }
                }), creator.Error);
            }
            return (ctx, nexo, knt, anna);
        }

        [Fact]
        public void RentownoscV2_FillsRowForWholeMonthsOfAllUsers()
        {
            var (ctx, nexo, knt, _) = Biuro();
            var item = new RentownoscItem();
            // Binds the report row to the client and the database session.
            item.Init(knt, ctx.DbSession);

            // "do" z edytora miesiąca to pierwszy dzień miesiąca: raport obejmuje cały maj
            new RentownoscWrapperV2(ctx, StatsMain.InitStats(nexo), nexo).DoAnalizeAll(new List<RentownoscItem> { item }, Maj, Maj);

            // Three purchase and two sales entries fall in May.
            Assert.Equal((3, 2), (item.DokumentyFkZakup, item.DokumentyFkSprzedaz));
            // Four documents were scanned in May, and two of them were edited.
            Assert.Equal((4, 2), (item.DokumentySkanowaneIlosc, item.DokumentyPoprawione));
            // 120 minutes of posting, 30 of corrections and 60 of activity records. The 500 June
            // minutes are left out.
            Assert.Equal((120m, 30m, 60), (item.CzasPracyKsiegowanie, item.CzasPracyPoprawianie, item.CzasRCPMinut));
            // 4 × 0.50 = 2; 2 × 2 = 4; 150 minutes at 60 per hour = 150; 60 minutes at 60 per hour
            // = 60.
            Assert.Equal((2m, 4m, 150m, 60m), (item.KosztSkanowania, item.KosztPoprawiania, item.KosztRejestracji, item.KosztPracyRCP));
            // 2 + 4 + 150 + 60 = 216; 1000 - 216 = 784; 784 / 1000 = 0.784, expected as 0.78.
            Assert.Equal((1000m, 216m, 784m, 0.78m), (item.KwotaZafakturowania, item.KosztPracy, item.Zyskownosc, item.Efektywnosc));
            Assert.Equal(285.71m, item.Przychod);
        }

        [Fact]
        public void KadryStat_EmploymentAndCivilContractsOfTheMonth_NullWithoutEmployees()
        {
            // firma demonstracyjna zamiennika nexo (stubs/InsertNexo/firmy.xml): Jan Nowak na umowę o pracę od 60 miesięcy,
            // zlecenia Piotra od 4 miesięcy i Adama od poprzedniego miesiąca
            var (_, nexo, _, _) = Biuro();
            // Statistics are built over the logged-in InsertNexoClass.
            var stats = StatsMain.InitStats(nexo);
            var poprzedni = DateTime.Today.AddMonths(-1);

            // For the previous month, one employee and two contracts are expected.
            var kadry = stats.GetKadryStat(nexo.GetDatabaseName("AutoSerwis"), poprzedni);
            Assert.Equal((1, 2), (kadry.IloscPracownikow, kadry.IloscUmow));
            // A month earlier only one contract is expected.
            Assert.Equal(1, stats.GetKadryStat(nexo.GetDatabaseName("AutoSerwis"), poprzedni.AddMonths(-1)).IloscUmow);
            // The company created by Biuro has no employees, so the result is null.
            Assert.Null(stats.GetKadryStat(nexo.GetDatabaseName(nexo.Firma.NazwaProgramFK), poprzedni));
        }
    }
}
