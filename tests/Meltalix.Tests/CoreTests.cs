/*
 * Checks core pieces against a fresh TestDb database file or against plain objects: the schema
 * surviving a second start, finding a client's schedule element, Podatek's text and XML, the
 * encrypted connection settings, and the regex PatternBuilder builds. Database tests save in one
 * session and read back from another session or after clearing the first, so results come from the
 * database and not from cached objects.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Common.Enums;
using Meltalix.Business;
using Meltalix.Data.Helpers;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic.Core;
using Xunit;

namespace Meltalix.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Opens the same file twice, so the second TestDb.Open has to build or update the schema
        /// without dropping the rows the first one committed.
        /// </summary>
        [Fact]
        public void Start_SchemaFromMappings_KeepsDataOnSecondStart()
        {
            var file = TestDb.NewFile();
            using (var factory = TestDb.Open(file))
            using (var s = factory.OpenSession())
            using (var tx = s.BeginTransaction())
            {
                s.Save(new Users { Name = "anna" });
                // The first client saved sorts second by name, so the expected order at the end
                // can only come from LoadKontrahenci ordering by name, not by insert order.
                s.Save(new Kontrahenci { Nazwa = "Zeta", NIP = "1" });
                s.Save(new Kontrahenci { Nazwa = "Alfa", NIP = "2" });
                tx.Commit();
            }
            using (var factory = TestDb.Open(file))
            using (var s = factory.OpenSession())
            {
                var context = new ContextApp(s, s.Query<Users>().Single(u => u.Name == "anna"));
                Assert.Equal(new[] { "Alfa", "Zeta" }, DataLoaders.LoadKontrahenci(context.DbSession).Select(k => k.Nazwa));
            }
        }

        [Fact]
        public void GetGrafikElement_ReadsClientMonthAndType_EmptyWhenMissing()
        {
            using (var factory = TestDb.Open(TestDb.NewFile()))
            using (var s = factory.OpenSession())
            {
                var knt = new Kontrahenci { Nazwa = "Alfa" };
                var inny = new Kontrahenci { Nazwa = "Beta" };
                var grafik = new KlientGrafik { Kontrahent = knt, Okres = "2024-05" };
                grafik.GrafikElements.Add(new GrafikElement { TypDeklaracji = TypDeklaracji.ZUS, WyslanoSMS = true });
                grafik.GrafikElements.Add(new GrafikElement { TypDeklaracji = TypDeklaracji.VAT_7, WyslanoEmail = true });
                using (var tx = s.BeginTransaction())
                {
                    s.Save(knt); s.Save(inny); s.Save(grafik);
                    tx.Commit();
                }
                // Clearing the session drops the cached objects, so the lookup below has to query
                // the database.
                s.Clear();

                var el = DeklLoaderCore.GetGrafikElement(s, knt, "2024-05", TypDeklaracji.VAT_7);
                Assert.True(el.WyslanoEmail);
                Assert.False(el.WyslanoSMS);
                Assert.NotEqual(0, el.ID);

                // Each miss changes one key only: the type, the month, or the client (using a type
                // that does exist for knt). Reading .ID directly means a null result would throw,
                // so a miss must give an element with ID 0.
                Assert.Equal(0, DeklLoaderCore.GetGrafikElement(s, knt, "2024-05", TypDeklaracji.PIT_4).ID);
                Assert.Equal(0, DeklLoaderCore.GetGrafikElement(s, knt, "2024-06", TypDeklaracji.VAT_7).ID);
                Assert.Equal(0, DeklLoaderCore.GetGrafikElement(s, inny, "2024-05", TypDeklaracji.ZUS).ID);
            }
        }

        [Fact]
        public void Podatek_Vat7_DetailsAndEdiXml()
        {
            var p = new Podatek(new DaneDeklaracji()) { Typ = TypDeklaracji.VAT_7, Kwota = 1200m, NIP = "5260250274", Rok = "2024", Miesiac = "05", Deklaracja = "VAT-7" };
            foreach (var key in new[] { "vat_nalezny", "z_przeniesienia", "vat_naliczony", "do_przeniesienia", "do_zwrotu" })
                p.AddElement(key, 0m);
            // vat_nalezny is added a second time. Details showing 2300 and six ItemName tags (five
            // zeroed keys plus podatek_vat) require this call to update the existing element, not
            // add a seventh.
            p.AddElement("vat_nalezny", 2300m);
            p.AddElement("podatek_vat", 1200m);

            Assert.Contains("VAT należny: " + 2300m.ToString("C"), p.Details);
            Assert.Contains("Podatek VAT: " + 1200m.ToString("C"), p.Details);
            var xml = p.EdekXml;
            Assert.Contains("<NipPayer>5260250274</NipPayer>", xml);
            Assert.Contains("<ItemName>vat_nalezny</ItemName>", xml);
            Assert.Equal(6, Regex.Matches(xml, "<ItemName>").Count);
        }

        /// <summary>
        /// For ZUS the person's name must appear exactly once in TytulDeklaracji. For PIT-4 the
        /// whole title is fixed: the form name, then the name in parentheses.
        /// </summary>
        [Fact]
        public void Podatek_Zus_ShowsPersonOnceInTitle()
        {
            var p = new Podatek(new DaneDeklaracji()) { Typ = TypDeklaracji.ZUS, ImieNazwisko = "Jan Nowak" };
            foreach (var key in new[] { "przychod", "koszty", "dochod", "podatek" })
                p.AddElement(key, 10m);

            Assert.Single(Regex.Matches(p.TytulDeklaracji, "Jan Nowak").Cast<Match>());
            Assert.Contains("Dochód: " + 10m.ToString("C"), p.Details);

            var pit = new Podatek(new DaneDeklaracji()) { Typ = TypDeklaracji.PIT_4, ImieNazwisko = "Jan Nowak" };
            Assert.Equal("PIT-4 (Jan Nowak)", pit.TytulDeklaracji);
        }

        [Fact]
        public void SqlConnectionVars_EncryptedJsonRoundTrip_AndConnString()
        {
            var vars = new SqlConnectionVars(DbType.SQL_SERVER) { Server = "srv\\nexo", User = "sa", Password = "tajne hasło", DbName = "Nexo_Firma" };
            var json = vars.GetConnJson();
            // Only the first word of the password is searched for, so any readable copy of it in
            // the JSON fails the test.
            Assert.DoesNotContain("tajne", json);

            var read = new SqlConnectionVars(DbType.SQL_SERVER);
            read.LoadJsonObject(json);
            Assert.Equal(("srv\\nexo", "sa", "tajne hasło", "Nexo_Firma"), (read.Server, read.User, read.Password, read.DbName));
            // Parsing the result with SqlConnectionStringBuilder compares values, so key order and
            // quoting in GetConnString do not matter here.
            var cs = new System.Data.SqlClient.SqlConnectionStringBuilder(read.GetConnString());
            Assert.Equal(("srv\\nexo", "Nexo_Firma", "sa", "tajne hasło", false), (cs.DataSource, cs.InitialCatalog, cs.UserID, cs.Password, cs.IntegratedSecurity));

            read.WinAuth = true;
            Assert.Equal("Data Source=srv\\nexo;Initial Catalog=Nexo_Firma;Integrated Security=True", read.GetConnString());
        }

        /// <summary>
        /// Each number must match, as a whole, the pattern built from it. The cases contain slash,
        /// dot, caret and backslash, so BuildPattern has to escape or generalise regex
        /// metacharacters.
        /// </summary>
        [Theory]
        [InlineData("FV/12/2024")]
        [InlineData("123456")]
        [InlineData("A.1^2")]
        [InlineData(@"KOR\7")]
        public void PatternBuilder_PatternMatchesItsNumber(string numer)
        {
            var pattern = PatternBuilder.BuildPattern(numer);
            Assert.Matches("^" + pattern + "$", numer);
        }
    }
}
