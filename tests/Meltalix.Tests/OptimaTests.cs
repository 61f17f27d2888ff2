/*
 * Tests OptimaClass: login, posting purchase and sales VAT entries through
 * FakturaKsiegowanie.ZaksiegujFk, reading them back, searching them, and CSV export. Zaloguj gives
 * each test a new company. Zapis builds a two-line purchase entry on the first purchase register
 * with the first purchase category. Zapisz changes that entry's type, register, date and
 * contractor before posting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CDNRVAT;
using Common.Enums;
using Common.Optima;
using Common.Scan.View;
using DalreFen.DaneFaktury;
using Meltalix.Business;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Utils.Logic;
using Xunit;

namespace Meltalix.Tests
{
    public class OptimaTests
    {
        /// <summary>Optima zalogowana do nowej firmy, jak robi to okno logowania: Init z konfiguracji, Zaloguj.</summary>
        private static OptimaClass Zaloguj()
        {
            var optima = new OptimaClass();
            // Init gets a context over a fresh test database.
            optima.Init(new ContextApp(TestDb.Open(TestDb.NewFile()).OpenSession(), new Users { Name = "anna" }));
            // A login to company Firma with an empty operator is expected to fail before the real
            // login.
            Assert.False(optima.Zaloguj(null, "Firma", "", "", false, null, out _));
            var firma = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(optima.Zaloguj(null, firma, "ADMIN", "", false, null, out string err), err);
            return optima;
        }

        /// <summary>
        /// The lines are 100 at 23 and 50 at 8, which gives net 150, VAT 23 + 4 = 27 and gross 177.
        /// odwzorowanie decides whether the elements take the entry's category.
        /// </summary>
        private static RejestrVatFkItem Zapis(OptimaClass optima, string nr, bool odwzorowanie) => new RejestrVatFkItem
        {
            Typ = TypRejestru.Zakup,
            NumerDokumentu = nr,
            Rejestr = optima.GetRejestryVat(TypRejestru.Zakup).First(),
            DataWystawienia = new DateTime(2025, 3, 10),
            DataOperacji = new DateTime(2025, 3, 12),
            OkresVat = new DateTime(2025, 3, 1),
            Kategoria = optima.KategorieListZakup.First().ID.ToString(),
            OdwzorowanieKategorii = odwzorowanie,
            Pozycje = new List<PozycjaVatBase>
            {
                new PozycjaVatBase(optima.StawkiVat) { IdStawka = "23", KwotaNetto = 100m },
                new PozycjaVatBase(optima.StawkiVat) { IdStawka = "8", KwotaNetto = 50m }
            }
        };

        [Fact]
        public void PostToOptima_ContractorOnce_ReadBackById_NumberedInRegister_SameNumberRefused()
        {
            var optima = Zaloguj();
            ScanDataClass Dokument() => new ScanDataClass(new DaneFaktury());

            var d1 = Dokument();
            var item = FakturaKsiegowanie.ZaksiegujFk(optima, d1, new PodmiotFaktury { Nazwa = "Hurtownia Ziarno", NIP = "521-301-72-28" }, Zapis(optima, "FZ/1", true));
            var d2 = Dokument();
            // The second posting uses the same NIP without dashes and a different name. Only one
            // contractor results, so the NIP decides the match, not the name.
            FakturaKsiegowanie.ZaksiegujFk(optima, d2, new PodmiotFaktury { Nazwa = "Ziarno", NIP = "5213017228" }, Zapis(optima, "FZ/2", false));

            Assert.Single(optima.KontrahenciList);
            // An entry can be read back through a new ADO session as well as through Sesja.
            var vat = optima.GetRejestrVatByID(d1.DaneFaktury.IdDokProgramFK, optima.CreateAdoSession());
            Assert.Equal(("FZ/1", "Hurtownia Ziarno", 150m, 27m, 177m), (vat.NumerPelny, vat.PodmiotNazwa, vat.RazemNetto, vat.RazemVAT, vat.RazemBrutto));
            // The returned NrFvat equals the register number IdentKsieg. DataOpe comes from
            // DataOperacji, 12 March, not from the issue date.
            Assert.Equal((vat.IdentKsieg, true, new DateTime(2025, 3, 12)), (item.NrFvat, d1.DaneFaktury.PrzetworzonoPlik.Value, vat.DataOpe));
            // With category mapping on, every element takes the entry's category. In the second
            // entry, posted without it, elements have 0.
            Assert.All(vat.Elementy, e => Assert.Equal(vat.KategoriaID, e.KategoriaID));
            var vat2 = optima.GetRejestrVatByID(d2.DaneFaktury.IdDokProgramFK, optima.Sesja);
            Assert.NotEqual(vat.IdentKsieg, vat2.IdentKsieg);
            Assert.All(vat2.Elementy, e => Assert.Equal(0, e.KategoriaID));
            // FZ/1 is refused again even though it is posted under the other contractor name.
            var ex = Assert.ThrowsAny<Exception>(() => FakturaKsiegowanie.ZaksiegujFk(optima, Dokument(), new PodmiotFaktury { Nazwa = "Ziarno", NIP = "5213017228" }, Zapis(optima, "FZ/1", false)));
            Assert.Contains("już w programie Fk", ex.Message);
        }

        [Fact]
        public void SearchInvoiceInFk_SalesInDateRangeOfBuyerByNipOrName()
        {
            var optima = Zaloguj();
            var firma = optima.LOGIN_FIRM;
            // Data: FS/1 in March with a dashed NIP, FS/2 in May, FZ/1 a March purchase, and FS/3
            // in March with no NIP.
            Zapisz(optima, TypRejestru.Sprzedaz, "FS/1", new DateTime(2025, 3, 10), "Hurtownia Ziarno", "521-301-72-28");
            Zapisz(optima, TypRejestru.Sprzedaz, "FS/2", new DateTime(2025, 5, 10), "Hurtownia Ziarno", "5213017228");
            Zapisz(optima, TypRejestru.Zakup, "FZ/1", new DateTime(2025, 3, 11), "Hurtownia Ziarno", "5213017228");
            Zapisz(optima, TypRejestru.Sprzedaz, "FS/3", new DateTime(2025, 3, 12), "Piekarnia", null);

            // Only FS/1 is expected: FS/2 is outside March and FZ/1 is a purchase.
            Assert.Single(optima.SearchInvoiceInFk(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), firma, "5213017228", null));
            // Over the whole year, the NIP written with spaces finds both FS/1 and FS/2, so
            // separators do not matter.
            Assert.Equal(2, optima.SearchInvoiceInFk(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), firma, "521 301 72 28", null).Count);
            // "piekar" finds FS/3 by part of the buyer name in a different letter case.
            Assert.Single(optima.SearchInvoiceInFk(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), firma, null, "piekar"));
            // An empty company name finds nothing.
            Assert.Empty(optima.SearchInvoiceInFk(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), "", "5213017228", null));
        }

        private static void Zapisz(OptimaClass optima, TypRejestru typ, string nr, DateTime data, string nazwa, string nip)
        {
            var r = Zapis(optima, nr, false);
            r.Typ = typ;
            r.Rejestr = optima.GetRejestryVat(typ).First();
            r.DataWystawienia = data;
            // Kategoria is set to null so the purchase category from Zapis is not carried into
            // these entries.
            r.Kategoria = null;
            FakturaKsiegowanie.ZaksiegujFk(optima, new ScanDataClass(new DaneFaktury()), new PodmiotFaktury { Nazwa = nazwa, NIP = nip }, r);
        }

        [Fact]
        public void RejestrVatAsCsv_NamesAndValues_SeparatorQuoted()
        {
            var optima = Zaloguj();
            var d = new ScanDataClass(new DaneFaktury());
            FakturaKsiegowanie.ZaksiegujFk(optima, d, new PodmiotFaktury { Nazwa = "Sklep \"Pod Lipą\"; Kraków", NIP = "5213017228" }, Zapis(optima, "FZ/7", false));
            var vat = (VATClass)optima.GetRejestrVatByID(d.DaneFaktury.IdDokProgramFK, optima.Sesja);

            // ToCSV writes property names on the first line and values on the second, both
            // separated by ";".
            var lines = this.ToCSV(vat).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var names = lines[0].Split(';').ToList();
            Assert.Equal("FZ/7", lines[1].Split(';')[names.IndexOf("NumerPelny")]);
            // DataZap holds the 10 March issue date in yyyy-MM-dd form.
            Assert.Equal("2025-03-10", lines[1].Split(';')[names.IndexOf("DataZap")]);
            // The Elementy collection is not exported as a column.
            Assert.DoesNotContain("Elementy", names);
            // A value with quotes and ";" is wrapped in quotes, and its inner quotes are doubled.
            Assert.Contains(";\"Sklep \"\"Pod Lipą\"\"; Kraków\";", lines[1]);
        }
    }
}
