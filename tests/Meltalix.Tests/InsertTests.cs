using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Common.Enums;
using Common.FK.Items;
using Common.Insert;
using Common.Insert.Classes;
using Common.Insert.Creators;
using Common.Insert.DB.V173;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Stubs.InsertGt;
using Xunit;

namespace Meltalix.Tests
{
    public class InsertTests
    {
        static InsertTests()
        {
            // Program bierze tę konfigurację z pliku konfiguracyjnego; testy nie mają go.
            DbConfiguration.SetConfiguration(new GtSqliteConfiguration());
        }

        /// <summary>GT zalogowane do firmy na serwerze z konfiguracji (tu: katalog z plikami firm).</summary>
        private static InsertClass Zaloguj(string serwer, string firma = "Firma")
        {
            var session = TestDb.Open(TestDb.NewFile()).OpenSession();
            var vars = new SqlConnectionVars(DbType.SQL_SERVER) { Server = serwer, User = "sa", Password = "x" };
            session.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertGT.ToString(), Wartosc = vars.GetConnJson() });
            session.Flush();
            var gt = new InsertClass();
            gt.Init(new ContextApp(session, new Users { Name = "anna" }));
            Assert.True(gt.Zaloguj(null, firma, null, null, false, null, out string err), err);
            return gt;
        }

        private static string NowySerwer() => Path.Combine(Path.GetTempPath(), "meltalix-gt-" + Guid.NewGuid().ToString("N"));

        private static KontrahentInsertItem Kontrahent(string symbol) => new KontrahentInsertItem
        {
            Akronim = symbol, Nazwa = "Młyn Zboże Sp. z o.o.", NazwaSkrot = "Młyn Zboże", NIP = "5260250274",
            Ulica = "Polna", NrDomu = "1", NrLokalu = "2", KodPocztowy = "00-001", Miejscowosc = "Warszawa",
            Grupa = new DaneClass { Wartosc = 1 }
        };

        [Fact]
        public void PodmiotCreator_WritesContractorAddressesBankAndAccounts_RefusesExistingSymbol()
        {
            var gt = Zaloguj(NowySerwer());
            var knt = Kontrahent("MLYN");
            knt.KontaBankowe.Add(new KontoBankoweItem { Numer = "PL61109010140000071219812874", Bank = "Santander", Iban = true, Domyslne = true });
            var creator = new PodmiotInsertCreator(gt);
            Assert.True(creator.Create(knt), creator.Error);

            int id = (int)creator.ReturnObject;
            using (var db = new Entities(gt.ConnectionString))
            {
                Assert.Equal(("MLYN", "00001"), db.kh__Kontrahent.Where(k => k.kh_Id == id).Select(k => new { k.kh_Symbol, k.kh_NrAnalitykaO }).AsEnumerable().Select(k => (k.kh_Symbol, k.kh_NrAnalitykaO)).Single());
                var adresy = db.adr__Ewid.Where(a => a.adr_IdObiektu == id).ToList();
                Assert.Equal(new[] { 1, 2, 11 }, adresy.Select(a => a.adr_TypAdresu).OrderBy(t => t));
                var glowny = adresy.Single(a => a.adr_TypAdresu == 1);
                Assert.Equal("Polna 1/2", db.adr_Historia.Single(h => h.adrh_IdAdresu == glowny.adr_Id).adrh_Adres);
                Assert.Equal("PL61109010140000071219812874", db.rb__RachBankowy.Single(r => r.rb_IdObiektu == id).rb_Numer);
                Assert.Equal(new[] { "201-00001", "202-00001" }, db.pk_PlanKont.Where(k => k.ko_IdElementuKartoteki == id).Select(k => k.ko_Nr).OrderBy(n => n).ToArray());
            }
            Assert.Equal(id, gt.GetKontrahentById<KontrahentItem>(id).ID);

            var ponownie = new PodmiotInsertCreator(gt);
            Assert.False(ponownie.Create(Kontrahent("MLYN")));
            Assert.Contains("MLYN", ponownie.Error);
        }

        [Fact]
        public void Zaloguj_LoadsContractorsAndAnalyticNumbers_NextContractorContinuesIdsAndNumbers()
        {
            var serwer = NowySerwer();
            var pierwszy = new PodmiotInsertCreator(Zaloguj(serwer));
            Assert.True(pierwszy.Create(Kontrahent("MLYN")), pierwszy.Error);

            var gt = Zaloguj(serwer);
            Assert.Equal("MLYN", gt.GetKontrahentById<KontrahentItem>(pierwszy.ReturnObject).Akronim);
            var knt = Kontrahent("PIEK");
            var drugi = new PodmiotInsertCreator(gt);
            Assert.True(drugi.Create(knt), drugi.Error);
            Assert.Equal("00002", knt.KontoAnalityczne);
            Assert.NotEqual(pierwszy.ReturnObject, drugi.ReturnObject);
            Assert.Equal(2, gt.KontrahenciList.Count);
        }
    }
}
