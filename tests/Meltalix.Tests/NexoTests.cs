/*
 * Tests InsertNexoClass and its creators for contractors and VAT register entries. Zaloguj
 * prepares each test in order: a fresh test database with the connection configuration, Init,
 * UruchomSfere for a company, then login as operator Szef. A creator takes the logged-in client,
 * and Create returns success with Error, IdFk or ReturnObject filled. Results are read back with
 * GetKontrahentById, GetDocumentById and DocumentExist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.InsertNexo;
using Common.InsertNexo.Classes;
using Common.InsertNexo.Creators;
using Common.InsertNexo.Items;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.ModelDanych;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Xunit;

namespace Meltalix.Tests
{
    public class NexoTests
    {
        /// <summary>Nexo zalogowane do nowej firmy, jak robi to okno logowania: Init z konfiguracji, start sfery, Zaloguj.</summary>
        internal static InsertNexoClass Zaloguj(string firma = null)
        {
            // The configuration row stored under KonfiguracjaField.InsertNexo holds the connection
            // as JSON, and Init reads it from there.
            var session = TestDb.Open(TestDb.NewFile()).OpenSession();
            var vars = new SqlConnectionVars(DbType.Eva) { Server = "localhost", User = "sa", Password = "x" };
            session.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertNexo.ToString(), Wartosc = vars.GetConnJson() });
            session.Flush();
            var nexo = new InsertNexoClass();
            nexo.Init(new ContextApp(session, new Users { Name = "anna" }));
            // Without a name, each call gets its own company of F plus eight hex characters, so
            // entries from different tests never meet.
            firma ??= "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            nexo.UruchomSfere(firma, NexoProducts.Nexo_Firma);
            // The error text from a failed login becomes the assertion message.
            Assert.True(nexo.Zaloguj(null, firma, "Szef", "", false, null, out string err), err);
            return nexo;
        }

        private static string NowyKontrahent(InsertNexoClass nexo, string nazwa)
        {
            var creator = new PodmiotInsertNexoCreator(nexo);
            // Every address and contact field is filled, so only the missing name is under test in
            // the refusal case.
            var ok = creator.Create(new KontrahentItem { Nazwa = nazwa, NazwaSkrot = nazwa, NIP = "5260250274", Ulica = "Polna", NrDomu = "1", KodPocztowy = "00-001", Miejscowosc = "Warszawa", Email = "biuro@firma.pl", Telefon = "221234567" });
            Assert.True(ok, creator.Error);
            // IdFk holds the numeric id as a string, and callers parse it for KontrahentItem.ID.
            return creator.IdFk;
        }

        [Fact]
        public void Login_LoadsDictionariesAndOwnCompany()
        {
            var nexo = Zaloguj("Piekarnia");
            // Rate names are sorted as strings, which puts 23 before 5.
            Assert.Equal(new[] { "0", "23", "5", "8", "zw" }, nexo.NazwyStawekVat.Select(s => s.Nazwa).OrderBy(n => n));
            Assert.Equal(23m, nexo.NazwyStawekVat.Single(s => s.Nazwa == "23").Wartosc);
            Assert.Contains(nexo.RejestryVatSprzedazy, r => r.Kod == "RS");
            Assert.Contains(nexo.RejestryVatZakupu, r => r.Kod == "RZ");
            Assert.NotEmpty(nexo.TransakcjeSprzedazy);
            Assert.Contains(nexo.Waluty, w => (string)w.Value == "PLN");
            Assert.Equal(2, nexo.ProceduryJpk.Count);
            // Both GetFirmaDane(true) and Firma report the company name passed at login.
            Assert.Equal("Piekarnia", nexo.GetFirmaDane(true).NazwaProgramFK);
            Assert.Equal("Piekarnia", nexo.Firma.NazwaProgramFK);
        }

        [Fact]
        public void PodmiotCreator_CreatesContractorListedByGetKontrahenci()
        {
            var nexo = Zaloguj();
            var id = NowyKontrahent(nexo, "Młyn Zboże");
            // GetKontrahenci runs before GetKontrahentById, which looks up the id parsed from
            // IdFk.
            nexo.GetKontrahenci();
            var knt = nexo.GetKontrahentById<KontrahentItem>(int.Parse(id));
            Assert.Equal(("Młyn Zboże", "5260250274"), (knt.Nazwa, knt.NIP));
        }

        [Fact]
        public void PodmiotCreator_MissingName_RefusedWithNexoError()
        {
            var creator = new PodmiotInsertNexoCreator(Zaloguj());
            // Only a NIP is given, and Error is expected to mention the missing name.
            Assert.False(creator.Create(new KontrahentItem { NIP = "5260250274" }));
            Assert.Contains("nazwy", creator.Error);
        }

        [Fact]
        public void RejestrVatCreator_PostsEntryFoundByIdAndNumber()
        {
            var nexo = Zaloguj();
            var kntId = int.Parse(NowyKontrahent(nexo, "Młyn"));
            // poz23 sets no IdStawka, yet 100 net gives 23 VAT, so a line without a rate takes the
            // 23 rate. poz8 picks the 8 rate by ID, and 50 net gives 4 VAT. The entry therefore
            // totals 150 net and 27 VAT.
            var poz23 = new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { KwotaNetto = 100m };
            var poz8 = new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { IdStawka = nexo.NazwyStawekVat.Single(s => s.Nazwa == "8").ID, KwotaNetto = 50m };
            Assert.Equal(23m, poz23.KwotaVat);
            var rvat = new RejestrVatInsertNexoItem
            {
                Typ = TypRejestru.Sprzedaz,
                NumerDokumentu = "FV/1/2024",
                DataWystawienia = new DateTime(2024, 5, 10),
                DataDokumentu = new DateTime(2024, 5, 10),
                Podmiot = new KontrahentItem { ID = kntId },
                Rejestr = nexo.RejestryVatSprzedazy.First(r => r.Kod == "RS"),
                WplywNaRozliczenieVat = true,
                Pozycje = new List<PozycjaVatInsertNexo> { poz23, poz8 }
            };
            var creator = new RejestrVatInsertNexoCretor(nexo);
            Assert.True(creator.Create(rvat), creator.Error);

            // ReturnObject holds the new entry's Id and number.
            var ret = (CreatorRvarReturnItem)creator.ReturnObject;
            Assert.Equal("FV/1/2024", ret.NrDokumentu);
            var zapis = (ZapisWEwidencjiVAT)nexo.GetDocumentById(ret.Id);
            Assert.Equal(150m, zapis.Pozycje.Sum(p => p.Netto));
            Assert.Equal(27m, zapis.Pozycje.Sum(p => p.VAT));
            // DocumentExist takes the number together with the contractor id.
            Assert.True(nexo.DocumentExist("FV/1/2024", kntId));
            Assert.False(nexo.DocumentExist("FV/2/2024", kntId));
        }

        [Fact]
        public void RejestrVatCreator_TwoLinesAtSameRate_Added()
        {
            var nexo = Zaloguj();
            // Both lines use the default 23 rate.
            var rvat = new RejestrVatInsertNexoItem
            {
                Typ = TypRejestru.Sprzedaz,
                NumerDokumentu = "FV/3/2024",
                DataWystawienia = new DateTime(2024, 5, 10),
                Podmiot = new KontrahentItem { ID = int.Parse(NowyKontrahent(nexo, "Młyn")) },
                Rejestr = nexo.RejestryVatSprzedazy.First(r => r.Kod == "RS"),
                Pozycje = new List<PozycjaVatInsertNexo>
                {
                    new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { KwotaNetto = 1000m },
                    new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { KwotaNetto = 500m }
                }
            };
            var creator = new RejestrVatInsertNexoCretor(nexo);
            Assert.True(creator.Create(rvat), creator.Error);

            var zapis = (ZapisWEwidencjiVAT)nexo.GetDocumentById(((CreatorRvarReturnItem)creator.ReturnObject).Id);
            // The sums must be 1000 + 500 = 1500 net and 23 percent of that, 345, whether the
            // lines stay apart or are merged.
            Assert.Equal((1500m, 345m), (zapis.Pozycje.Sum(p => p.Netto), zapis.Pozycje.Sum(p => p.VAT)));
        }

        [Fact]
        public void GetDefDokSprzedazy_ListsSalesDefinitionsOnly()
        {
            // Expected in this order, with each entry's Value as its display name.
            var defs = Zaloguj().GetDefDokSprzedazy();
            Assert.Equal(new[] { "FS", "FZAL", "PA" }, defs.Select(d => (string)d.Id));
            Assert.Equal("Faktura sprzedaży", defs[0].Value);
        }
    }
}
