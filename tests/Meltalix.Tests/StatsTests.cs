/*
 * Tests the statistics modules on a fresh SQLite file per test. CzasPracyHelper sums minutes from
 * Statystyki sessions and RejestrCzynnosciKnt activities, filtered by type, date range, user and
 * contractor. ExportStatToExcel writes a sheet with one column per series. RentownoscItem reads
 * the tax form from the current taxpayer parameters. EfektywnoscBaseWykres counts documents per
 * user and firm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common.Enums;
using Common.Stats;
using Common.Stats.Helper;
using Common.Stats.Helpers;
using Common.Stats.Items;
using Common.Stats.View.Modules;
using Meltalix.Business;
using Meltalix.DB.Model;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Meltalix.Tests
{
    public class StatsTests
    {
        [Fact]
        public void CzasPracy_SumsSessionMinutesAndActivities_WithFilters()
        {
            using (var s = TestDb.Open(TestDb.NewFile()).OpenSession())
            {
                var anna = new Users { Name = "anna" };
                var piotr = new Users { Name = "piotr" };
                var knt = new Kontrahenci { Nazwa = "Alfa", NIP = "111" };
                // The base time is 10 May 2024 08:00, inside the May range used by every check.
                var d = new DateTime(2024, 5, 10, 8, 0, 0);
                using (var tx = s.BeginTransaction())
                {
                    s.Save(anna); s.Save(piotr); s.Save(knt);
                    s.Save(new Statystyki { CzasLogowania = d, CzasWylogowania = d.AddMinutes(90), Typ = TypStatystyk.KsiegowanieDokumentow, User = "anna", Kontrahent = "111" });
                    // 20 days later is 30 May, still in range, for piotr and contractor "222".
                    s.Save(new Statystyki { CzasLogowania = d.AddDays(20), CzasWylogowania = d.AddDays(20).AddMinutes(30), Typ = TypStatystyk.KsiegowanieDokumentow, User = "piotr", Kontrahent = "222" });
                    s.Save(new Statystyki { CzasLogowania = d, CzasWylogowania = d.AddMinutes(15), Typ = TypStatystyk.PoprawianieDokumentow, User = "anna", Kontrahent = "111" });
                    // One month later is June, outside the range, so these 500 minutes must never
                    // be counted.
                    s.Save(new Statystyki { CzasLogowania = d.AddMonths(1), CzasWylogowania = d.AddMonths(1).AddMinutes(500), Typ = TypStatystyk.KsiegowanieDokumentow, User = "anna", Kontrahent = "111" });
                    s.Save(new RejestrCzynnosciKnt { Start = d, CzasTrwania = 45, User = anna, Kontrahent = knt });
                    s.Save(new RejestrCzynnosciKnt { Start = d.AddDays(21), CzasTrwania = 20, User = piotr, Kontrahent = knt });
                    tx.Commit();
                }
                var ctx = new ContextApp(s, anna);
                DateTime od = new DateTime(2024, 5, 1), doDnia = new DateTime(2024, 5, 31);

                // 90 (anna) + 30 (piotr) = 120. The 15-minute correction has another type, and the
                // June session is out of range.
                Assert.Equal(120, CzasPracyHelper.GetCzasKsiegowaniaDok(ctx, TypStatystyk.KsiegowanieDokumentow, od, doDnia, null, null));
                Assert.Equal(90, CzasPracyHelper.GetCzasKsiegowaniaDok(ctx, TypStatystyk.KsiegowanieDokumentow, od, doDnia, "anna", null));
                // The contractor filter compares the string stored in Statystyki.Kontrahent, here
                // "222".
                Assert.Equal(30, CzasPracyHelper.GetCzasKsiegowaniaDok(ctx, TypStatystyk.KsiegowanieDokumentow, od, doDnia, null, "222"));
                // No matching sessions gives 0, not an exception.
                Assert.Equal(0, CzasPracyHelper.GetCzasKsiegowaniaDok(ctx, TypStatystyk.PoprawianieDokumentow, od, doDnia, "piotr", null));

                // Activities are filtered by entity IDs, not names: 45 + 20 = 65 for this
                // contractor.
                Assert.Equal(65, CzasPracyHelper.GetCzynnosciDodatkowe(ctx, od, doDnia, null, knt.ID));
                Assert.Equal(20, CzasPracyHelper.GetCzynnosciDodatkowe(ctx, od, doDnia, piotr.ID, null));
                // A range a year later matches nothing and gives 0.
                Assert.Equal(0, CzasPracyHelper.GetCzynnosciDodatkowe(ctx, od.AddYears(1), doDnia.AddYears(1), null, null));
            }
        }

        [Fact]
        public void ExportStatToExcel_OneColumnPerSeries_OneRowPerPeriod()
        {
            // GetTempFileName creates an empty file; adding ".xlsx" gives a new path for the
            // export to create.
            var file = Path.GetTempFileName() + ".xlsx";
            new ExportStatToExcel().Export(file, new Dictionary<string, List<StatystykaItem>>
            {
                ["anna"] = new List<StatystykaItem> { new StatystykaItem { FriendlyPeriod = "2024-04", IloscDokMeltalix = 3 }, new StatystykaItem { FriendlyPeriod = "2024-05", IloscDokMeltalix = 7 } },
                ["piotr"] = new List<StatystykaItem> { new StatystykaItem { FriendlyPeriod = "2024-04", IloscDokMeltalix = 1 }, new StatystykaItem { FriendlyPeriod = "2024-05", IloscDokMeltalix = 2 } },
            });
            using (var f = File.OpenRead(file))
            {
                var sheet = new XSSFWorkbook(f).GetSheet("Statystyki");
                // Row 0 holds the series names from column 1 on, in dictionary order; column 0 is
                // for the period.
                Assert.Equal(new[] { "anna", "piotr" }, new[] { sheet.GetRow(0).GetCell(1).StringCellValue, sheet.GetRow(0).GetCell(2).StringCellValue });
                // The last row is the last period, "2024-05", with anna's 7 and piotr's 2.
                var maj = sheet.GetRow(sheet.LastRowNum);
                Assert.Equal(("2024-05", 7d, 2d), (maj.GetCell(0).StringCellValue, maj.GetCell(1).NumericCellValue, maj.GetCell(2).NumericCellValue));
            }
        }

        [Fact]
        public void RentownoscItem_TaxFormFromCurrentParameters_PartnerForSC()
        {
            using (var s = TestDb.Open(TestDb.NewFile()).OpenSession())
            {
                var sc = new Kontrahenci { Nazwa = "SC" };
                // StatusHistoryczny 0 marks the older DG record and 1 the current SC record, so
                // only the SC record should drive the result.
                var stare = new PodatnikParametry { Kontrahent = sc, StatusHistoryczny = 0, StatusPodatnika = RodzajDzialalnosci.DG, PodatekZasada = PodatekDochodowy.Skala };
                var biezace = new PodatnikParametry { Kontrahent = sc, StatusHistoryczny = 1, StatusPodatnika = RodzajDzialalnosci.SC, PodatekZasada = PodatekDochodowy.Skala };
                // The partner's rule is linear tax, unlike the taxpayer's own Skala. The expected
                // "Podatek liniowy" shows that for a civil partnership the tax type comes from the
                // partner.
                biezace.PodatnikWspolnicy.Add(new PodatnikWspolnicy { PodatnikParametry = biezace, PodatekDochodowyZasada = PodatekDochodowy.Liniowy });
                sc.PodatnikParametry.Add(stare);
                sc.PodatnikParametry.Add(biezace);
                using (var tx = s.BeginTransaction()) { s.Save(sc); tx.Commit(); }

                var item = new RentownoscItem();
                item.Init(sc, s);
                Assert.Equal(("Spółka cywilna", "Podatek liniowy"), (item.PodatekZasadaStr, item.PodatekDochodowyRodzaj));
            }
        }

        [Fact]
        public void Efektywnosc_PostedAndCorrectedDocumentsOfUserAndAll_InRangeAndFirm()
        {
            using (var s = TestDb.Open(TestDb.NewFile()).OpenSession())
            {
                var alfa = new Kontrahenci { Nazwa = "Alfa", OptimaLogin = "Alfa" };
                var beta = new Kontrahenci { Nazwa = "Beta", OptimaLogin = "Beta" };
                var d = new DateTime(2024, 5, 10, 8, 0, 0);
                using (var tx = s.BeginTransaction())
                {
                    s.Save(alfa); s.Save(beta);
                    s.Save(new DaneFaktury { User = "anna", Kontrahent = alfa, DataDodania = d, Status = DaneFakturyStatus.Imported, CzasPracy = 100 });
                    s.Save(new DaneFaktury { User = "anna", Kontrahent = alfa, DataDodania = d, Status = DaneFakturyStatus.ImportedEdited, CzasPracy = 60 });
                    // 31 days after 10 May minus ten... precisely d plus 21 days and 10 hours is
                    // 31 May 18:00. It is still counted for May, so the end date includes the
                    // whole day.
                    s.Save(new DaneFaktury { User = "anna", Kontrahent = beta, DataDodania = d.AddDays(21).AddHours(10), Status = DaneFakturyStatus.ImportedEdited, CzasPracy = 180 });
                    s.Save(new DaneFaktury { User = "anna", Kontrahent = alfa, DataDodania = d, Status = DaneFakturyStatus.VerifiedEdited, CzasPracy = 30 });
                    s.Save(new DaneFaktury { User = "piotr", Kontrahent = beta, DataDodania = d, Status = DaneFakturyStatus.ImportedEdited, CzasPracy = 60 });
                    // piotr's Imported record has no CzasPracy and is still in range; the next
                    // one, a month later, is not.
                    s.Save(new DaneFaktury { User = "piotr", Kontrahent = alfa, DataDodania = d, Status = DaneFakturyStatus.Imported });
                    s.Save(new DaneFaktury { User = "piotr", Kontrahent = alfa, DataDodania = d.AddMonths(1), Status = DaneFakturyStatus.Imported });
                    tx.Commit();
                }
                DateTime od = new DateTime(2024, 5, 1), doDnia = new DateTime(2024, 5, 31);
                // The first two values match counting Imported and ImportedEdited records, then
                // only ImportedEdited ones. For anna that is 3 and 2, with her VerifiedEdited
                // record left out.
                Assert.Equal((3, 2, 0.5), EfektywnoscBaseWykres.Efektywnosc(s, od, doDnia, null, "anna"));
                // All users together: anna's 3 plus piotr's 2 May records gives 5, and 2 plus 1
                // ImportedEdited gives 3.
                Assert.Equal((5, 3, 0.6), EfektywnoscBaseWykres.Efektywnosc(s, od, doDnia, null, null));
                // Filtering by firm "Beta" keeps one ImportedEdited record from each user.
                Assert.Equal((2, 2, 0.5), EfektywnoscBaseWykres.Efektywnosc(s, od, doDnia, "Beta", null));
                // A range with no documents gives zeros rather than failing.
                Assert.Equal((0, 0, 0d), EfektywnoscBaseWykres.Efektywnosc(s, od.AddYears(-1), doDnia.AddYears(-1), null, null));
            }
        }
    }
}
