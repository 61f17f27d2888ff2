/*
 * Checks that KRS documents are generated correctly from financial statement XML files. Each test
 * instance starts a RejestryServer on a free loopback port and points the static GUS, CRBR and NBP
 * client URLs at it. It also saves a user and two clients whose document folder is a unique
 * temporary directory. SprawozdaniaKrsController loads a statement and finds the client by NIP and
 * the entity type. KrsDokumentManager then builds .docx files, which Tekst reads back as plain
 * text so the tests can check phrases and amounts. Some tests rewrite the sample XML in memory to
 * get other income statement layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BIRService;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Meltalix.Business;
using Meltalix.Business.CRBR_v4;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.RESTApi;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja;
using Meltalix.Robotyzacja.Controllers;
using Meltalix.Robotyzacja.Krs;
using Meltalix.Stubs.Rejestry;
using NHibernate;
using Xunit;

namespace Meltalix.Tests
{
    /// <summary>Dokumenty KRS ze sprawozdań finansowych: rejestry publiczne z zamiennika na wolnym porcie.</summary>
    public class KrsTests : IDisposable
    {
        /// <summary>
        /// Serves rejestry.xml from the test output directory and is disposed in Dispose.
        /// </summary>
        private readonly RejestryServer server;
        private readonly ISession session;
        private readonly ContextApp context;
        /// <summary>
        /// xUnit builds the class once per test, so each test gets its own folder. Generated
        /// documents go into its KRS 2023 subfolder, and rewritten XML copies are written next to
        /// them.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "meltalix-krs-" + Guid.NewGuid().ToString("N"));

        public KrsTests()
        {
            // Binding to port 0 makes the OS choose a free port. The listener is stopped at once
            // so that RejestryServer can bind the same number.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            server = new RejestryServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rejestry.xml"));
            string url = "http://127.0.0.1:" + port;
            // These URLs are static, so they apply to every later call in the process, not to one
            // client object.
            BIRSearchService.Url = url + "/gus/";
            CRBRApi.Url = url + "/crbr/";
            NBPRestApi.Url = url + "/nbp/api/";
            ContextApp.GusApiKey = "test";

            Directory.CreateDirectory(folder);
            // A fresh test database per instance. The rows below are flushed so they are written
            // before any query runs on this session.
            session = TestDb.Open(TestDb.NewFile()).OpenSession();
            var user = new Users { Name = "anna" };
            session.Save(user);
            // The first NIP is the one the small-entity sample carries, as the first test asserts.
            // Both clients share the temporary folder as their document folder.
            session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", FolderDokumentow = folder });
            session.Save(new Kontrahenci { Nazwa = "Młyn Zbożowy Wierzba S.A.", NIP = "5213018759", FolderDokumentow = folder });
            session.Flush();
            context = new ContextApp(session, user);
        }

        public void Dispose()
        {
            server.Dispose();
            session.Dispose();
        }

        /// <summary>
        /// Sample statements sit in the Krs folder of the test output directory.
        /// </summary>
        private static string Sample(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Krs", name);

        private List<string> Generuj(SprawozdaniaKrsController ctrl)
        {
            // Init gets a fixed date, so the output does not depend on today. The six true flags
            // request every document, which gives the six files the first test counts. The refusal
            // test shows that a call without flags throws.
            var manager = new KrsDokumentManager();
            manager.Init(new DateTime(2024, 6, 20), ctrl.Klient.NIP, context);
            manager.GenerateDocuments(ctrl.Klient, ctrl.Jednostka, ctrl.TypJednostkiKrs, true, true, true, true, true, true);
            return manager.KrsFiles;
        }

        /// <summary>Tekst dokumentu: akapity w wierszach, złamania wiersza jako \n, tabulatory jako \t.</summary>
        private static string Tekst(List<string> files, string nazwa)
        {
            // A file is chosen by its title followed by a space, and Single throws if none or
            // several match. Non-breaking spaces become plain spaces, so assertions can write
            // amounts like 247 665,00 with ordinary spaces.
            using (var doc = WordprocessingDocument.Open(files.Single(x => Path.GetFileName(x).StartsWith(nazwa + " ")), false))
                return string.Join("\n", doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => string.Concat(p.Descendants().Select(e =>
                    e is Text t ? t.Text : e is Break ? "\n" : e is TabChar ? "\t" : string.Empty)))).Replace('\u00A0', ' ');
        }

        [Fact]
        public void JednostkaMala_LoadGenerateAndRegister_SixFilledDocumentsOnClientCard()
        {
            // LoadFile sets Klient, Jednostka and TypJednostkiKrs, which Generuj then reads from
            // the controller.
            var ctrl = new SprawozdaniaKrsController(context);
            ctrl.LoadFile(Sample("sprawozdanie-jm.xml"));
            Assert.Equal(TypJednostkiKrs.Mala, ctrl.TypJednostkiKrs);
            Assert.Equal("5260250274", ctrl.Klient.NIP);

            var files = Generuj(ctrl);
            Assert.Equal(6, files.Count);
            // Every file goes into a KRS 2023 subfolder of the client's document folder.
            Assert.All(files, f => Assert.Equal(Path.Combine(folder, "KRS 2023"), Path.GetDirectoryName(f)));
            var szd = Tekst(files, "Sprawozdanie z dzialalnosci");
            Assert.DoesNotContain("[[", szd);
            // Both sides are compared in lower case, so the check holds whatever letter case the
            // document uses for the name.
            Assert.Contains("PIEKARNIA KŁOS SP. Z O.O.".ToLower(), szd.ToLower());
            Assert.Contains("Zysk (strata) netto: 247 665,00 zł", szd);
            Assert.Contains("według PKD:\n- 10.71.Z - Produkcja pieczywa", szd);
            Assert.Contains("spółka z ograniczoną odpowiedzialnością", szd);
            Assert.Contains("\t- Jan Kłos\n\t- Maria Kłos", szd);
            // 31.12.2023 to niedziela: kursy z ostatniej wcześniejszej tabeli NBP (29.12.2023)
            var pkwf = Tekst(files, "Przychody i koszty oraz WF");
            Assert.Contains("USD: 3,9350 zł", pkwf);
            Assert.Contains("EUR: 4,3480 zł", pkwf);
            Assert.Contains("Różnica między podstawą opodatkowania a wynikiem finansowym brutto: 8 500,00 zł", pkwf);
            Assert.Contains("Jan Kłos\nMaria Kłos", Tekst(files, "Aktywa i pasywa bilansu"));
            Assert.Contains("Jan Kłos              ....", Tekst(files, "Uchwała - zatwiedzenie"));

            try
            {
                ctrl.GenerateDocuments(files, ctrl.Klient);
            }
            catch (Win32Exception)
            {
                // bez menedżera plików na tej maszynie katalog się nie otworzy; pliki są już zapisane na karcie
            }
            // Reads back the PlikiKontrahenta rows saved for the client. Both sides are sorted, so
            // the check ignores order but still catches a missing or doubled path.
            var pliki = session.Query<PlikiKontrahenta>().Where(x => x.Kontrahent == ctrl.Klient).ToList();
            Assert.Equal(files.OrderBy(x => x), pliki.Select(x => x.Sciezka).OrderBy(x => x));
            Assert.All(pliki, p => Assert.Equal("KRS", p.Kategoria));
        }

        [Fact]
        public void JednostkaMala_IncomeStatementInFullLayout_NetProfitInEveryDocument()
        {
            // Turns the small-entity sample into one whose income statement uses the full layout
            // of the other entity type. This checks that net profit is read from that layout too.
            var xml = File.ReadAllText(Sample("sprawozdanie-jm.xml"));
            // od and do cover the whole element including its closing tag, so each later write
            // replaces exactly that span.
            int od = xml.IndexOf("<RZiSJednostkaMala>"), @do = xml.IndexOf("</RZiSJednostkaMala>") + "</RZiSJednostkaMala>".Length;
            var rzis = xml.Substring(od, @do - od).Replace("RZiSJednostkaMala", "RZiSJednostkaInna");
            foreach (var (mala, inna) in new[] { ("J", "L"), ("I", "J"), ("H", "I"), ("G", "H"), ("F", "G") })
                rzis = rzis.Replace("jma:" + mala + ">", "jin:" + inna + ">");
            // Any remaining jma prefixes become jin. The renamed root declares the jin namespace,
            // so the spliced fragment is still well-formed XML.
            rzis = rzis.Replace("jma:", "jin:").Replace("<RZiSJednostkaInna>", "<RZiSJednostkaInna xmlns:jin=\"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury\">");
            var plik = Path.Combine(folder, "sprawozdanie-jm-rzis-pelny.xml");
            // The rewritten statement goes to disk because LoadFile takes a path.
            File.WriteAllText(plik, xml.Substring(0, od) + rzis + xml.Substring(@do));
            var ctrl = new SprawozdaniaKrsController(context);
            ctrl.LoadFile(plik);

            var files = Generuj(ctrl);
            Assert.Contains("Zysk (strata) netto: 247 665,00 zł", Tekst(files, "Sprawozdanie z dzialalnosci"));
            Assert.Contains("netto w kwocie 247 665,00 zł", Tekst(files, "Uchwała - zatwiedzenie"));
            Assert.Contains("w kwocie 247 665,00 zł", Tekst(files, "Uchwała - podział zysku"));
            Assert.Contains("Zysk (strata) netto roku obrotowego: 247 665,00 zł", Tekst(files, "Aktywa i pasywa bilansu"));
            Assert.Contains("Wynik finansowy brutto: 273 000,00 zł", Tekst(files, "Przychody i koszty oraz WF"));

            // ten sam rachunek w wariancie kalkulacyjnym: zysk brutto to L, netto O
            rzis = rzis.Replace("jin:RZiSPor>", "jin:RZiSKalk>").Replace("jin:L>", "jin:O>").Replace("jin:I>", "jin:L>");
            File.WriteAllText(plik, xml.Substring(0, od) + rzis + xml.Substring(@do));
            ctrl.LoadFile(plik);
            var szd = Tekst(Generuj(ctrl), "Sprawozdanie z dzialalnosci");
            Assert.Contains("Zysk (strata) brutto: 273 000,00 zł", szd);
            Assert.Contains("Zysk (strata) netto: 247 665,00 zł", szd);
        }

        [Fact]
        public void JednostkaInna_IncomeStatementLettersOfAnnex1_AndShareholdersListed()
        {
            var ctrl = new SprawozdaniaKrsController(context);
            ctrl.LoadFile(Sample("sprawozdanie-ji.xml"));
            // The entity type comes from the loaded file, not from a caller setting.
            Assert.Equal(TypJednostkiKrs.Inna, ctrl.TypJednostkiKrs);
            var files = Generuj(ctrl);

            var szd = Tekst(files, "Sprawozdanie z dzialalnosci");
            Assert.Contains("Przychody finansowe: 15 000,00 zł", szd);
            Assert.Contains("Koszty finansowe: 58 000,00 zł", szd);
            Assert.Contains("Zysk (strata) brutto: 1 300 000,00 zł", szd);
            Assert.Contains("Podatek dochodowy: 247 000,00 zł", szd);
            Assert.Contains("Zysk (strata) netto: 1 053 000,00 zł", szd);
            Assert.Contains("\t- Adam Wierzbicki\n\t- Ewa Nowak", szd);
            Assert.Contains("Wynik finansowy brutto: 1 300 000,00 zł", Tekst(files, "Przychody i koszty oraz WF"));
            Assert.Contains("w kwocie 1 053 000,00 zł", Tekst(files, "Uchwała - podział zysku"));
            Assert.Contains("netto w kwocie 1 053 000,00 zł", Tekst(files, "Uchwała - zatwiedzenie"));
            var apb = Tekst(files, "Aktywa i pasywa bilansu");
            Assert.Contains("Zysk (strata) netto roku obrotowego: 1 053 000,00 zł", apb);
            Assert.Contains("Adam Wierzbicki\nEwa Nowak\nPiotr Zieliński", apb);
        }

        [Fact]
        public void JednostkaInna_IncomeStatementByFunction_AndRegistriesUnavailable_SprawozdanieGenerated()
        {
            var xml = File.ReadAllText(Sample("sprawozdanie-ji.xml"));
            // Cuts out the comparative income statement and puts in a calculation variant that has
            // only the A, L and O amounts.
            int od = xml.IndexOf("<jin:RZiSPor>"), @do = xml.IndexOf("</jin:RZiSPor>") + "</jin:RZiSPor>".Length;
            var plik = Path.Combine(folder, "sprawozdanie-ji-kalk.xml");
            File.WriteAllText(plik, xml.Substring(0, od) + "<jin:RZiSKalk><jin:A><dtsf:KwotaA>12500000.00</dtsf:KwotaA></jin:A>" +
                "<jin:L><dtsf:KwotaA>1300000.00</dtsf:KwotaA></jin:L><jin:O><dtsf:KwotaA>1053000.00</dtsf:KwotaA></jin:O></jin:RZiSKalk>" + xml.Substring(@do));
            var ctrl = new SprawozdaniaKrsController(context);
            ctrl.LoadFile(plik);

            var szd = Tekst(Generuj(ctrl), "Sprawozdanie z dzialalnosci");
            Assert.Contains("Zysk (strata) brutto: 1 300 000,00 zł", szd);
            Assert.Contains("Zysk (strata) netto: 1 053 000,00 zł", szd);

            // GUS i CRBR nie odpowiedziały, a użytkownik generuje mimo to: dokument dostaje puste dane rejestrów
            var dokument = new SprawozdanieZDzialalnosciDokument();
            // Init takes the entity, type and target folder directly, so the document is built
            // without KrsDokumentManager. Generate writes it to DestFile, which is read back
            // below.
            dokument.Init(ctrl.Jednostka, ctrl.TypJednostkiKrs, folder, null, null, new List<SpolkaIBeneficjenciApiZapytaniaTyp>());
            dokument.Generate();
            Assert.Contains("Zysk (strata) netto: 1 053 000,00 zł", Tekst(new List<string> { dokument.DestFile }, "Sprawozdanie z dzialalnosci"));
        }

        [Fact]
        public void LoadAndGenerate_Refusals()
        {
            // Three refusals, each expected as a plain Exception with an exact message.
            var ctrl = new SprawozdaniaKrsController(context);
            var inny = Path.Combine(folder, "faktura.xml");
            // Well-formed XML that is not a financial statement gives the generic load error.
            File.WriteAllText(inny, "<Faktura><Numer>1/2024</Numer></Faktura>");
            Assert.Equal("Błąd ładowania pliku sprawozdania", Assert.Throws<Exception>(() => ctrl.LoadFile(inny)).Message);

            var obcy = Path.Combine(folder, "obcy.xml");
            // The same statement with its NIP element changed to a number no saved client has.
            File.WriteAllText(obcy, File.ReadAllText(Sample("sprawozdanie-jm.xml")).Replace("<P_1C>5260250274</P_1C>", "<P_1C>1111111111</P_1C>"));
            Assert.Equal("Brak klienta z numerem NIP 1111111111", Assert.Throws<Exception>(() => ctrl.LoadFile(obcy)).Message);

            // A valid load comes first, so the last refusal comes from the empty document
            // selection and not from loading.
            ctrl.LoadFile(Sample("sprawozdanie-jm.xml"));
            var manager = new KrsDokumentManager();
            manager.Init(DateTime.Today, ctrl.Klient.NIP, context);
            // No document flags are passed, so no document is selected.
            Assert.Equal("Nie wybrano żadnego dokumentu", Assert.Throws<Exception>(() => manager.GenerateDocuments(ctrl.Klient, ctrl.Jednostka, ctrl.TypJednostkiKrs)).Message);
        }
    }
}
