/*
 * Runs the e-ZLA sick-leave download against an EZlaServer started on a free local port, with
 * clients saved in a fresh database. The tests cover download to CSV, download into an FK program
 * with and without HR support, and wrong passwords in EZlaApi. Each test then reads back what the
 * wrapper left behind: ZusZwolnienie rows, client statuses, files, absences in the program, and
 * progress events collected in order by Events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Common.Core.Items;
using Common.Enova.Logic;
using Common.Enums;
using Common.FK.Items.Interfaces;
using Common.Functions;
using EZla.Stubs;
using EZwolnienia;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.Items;
using Meltalix.Robotyzacja.Options;
using Meltalix.Robotyzacja.Wrappers;
using NHibernate;
using Soneta.Business;
using Soneta.Kadry;
using Xunit;

namespace Meltalix.Tests
{
    public class EZwolnieniaTests
    {
        /// <summary>
        /// Payer NIP shared by the first client, the server's account data and the expected CSV
        /// file name.
        /// </summary>
        private const string Nip = "5260250274";

        /// <summary>Zamiennik e-ZLA na wolnym porcie: konto "piekarnia" płatnika Nip, dwa zaświadczenia (jedno sprzed 2026-11-01);
        /// z plikiem - dane z pliku.</summary>
        private static EZlaServer StartServer(string file = null)
        {
            // Builds one certificate element for payer Nip. Only the issue date, number and PESEL
            // vary; the leave period, series and insured person's name are the same in every
            // certificate.
            string Zla(string wyst, string numer, string pesel) =>
                $"<Zaswiadczenie nip='{Nip}' wystawiono='{wyst}'><DokumentyEzla><DaneDokumentu><Seria>ZXA</Seria><Numer>{numer}</Numer>" +
                "<OkresZwolnienia><DataOd>2026-11-10</DataOd><DataDo>2026-11-21</DataDo></OkresZwolnienia><KodPokrewienstwa /></DaneDokumentu>" +
                $"<DaneUbezpieczonego><Identyfikator><Wartosc>{pesel}</Wartosc></Identyfikator><Imie>Anna</Imie><Nazwisko>Wiśniewska</Nazwisko></DaneUbezpieczonego></DokumentyEzla></Zaswiadczenie>";
            // Without a file, the data holds one account with both passwords and two certificates
            // for the same person. Only 3104521 is issued on or after the DataOd the tests use, so
            // exactly one certificate is expected.
            if (file == null)
                File.WriteAllText(file = Path.GetTempFileName(), $"<EZla><Konto login='piekarnia' haslo='h1' hasloZip='z1'><Platnik nip='{Nip}' /></Konto>" +
                Zla("2026-11-11", "3104521", "85030512346") + Zla("2026-09-15", "2988001", "85030512346") + "</EZla>");
            // Binding port 0 makes the system pick a free port. The listener is stopped straight
            // away so that EZlaServer can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new EZlaServer(file, port);
            server.Start();
            // EZlaApi.Url is static, so every EZlaApi in the process talks to this server until
            // another test sets it again.
            EZlaApi.Url = server.Url;
            return server;
        }

        /// <summary>
        /// Saves two clients in a new database: the first has the e-ZLA login and encrypted
        /// passwords that match the server account, and the second has no e-ZLA login. Flush writes
        /// the rows, and the items wrap the clients in the same order.
        /// </summary>
        private static (ISession, List<EZlaItem>) Klienci()
        {
            var session = TestDb.Open(TestDb.NewFile()).OpenSession();
            var piekarnia = new Kontrahenci { Nazwa = "Piekarnia", NIP = Nip, OptimaLogin = "Piekarnia", LoginEZLA = "piekarnia", HasloELZA = "h1".Encrypt(), HasloZipELZA = "z1".Encrypt() };
            var stolarz = new Kontrahenci { Nazwa = "Stolarz", NIP = "6462933516", OptimaLogin = "Stolarz" };
            session.Save(piekarnia);
            session.Save(stolarz);
            session.Flush();
            return (session, new List<EZlaItem> { new EZlaItem(piekarnia), new EZlaItem(stolarz) });
        }

        /// <summary>
        /// Calls DownloadToFile twice with the same options. The single ZusZwolnienie row and the
        /// two-line CSV show that the second run neither duplicates the stored certificate nor adds
        /// a row. The second client, which has no login, is reported as an error, and the run still
        /// ends with an End event.
        /// </summary>
        [Fact]
        public void DownloadToFile_StoresNewCertificatesOnceWritesCsvAndReportsClientWithoutLogin()
        {
            using (StartServer())
            {
                var (session, items) = Klienci();
                var wrapper = new EZwolnieniaWrapper(new ContextApp(session, new Users { Name = "anna" }), items);
                var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                var events = new Events();
                var opt = new PobierzEZwolnieniaCsvOptions { DataOd = new DateTime(2026, 11, 1), DestDir = dir };

                wrapper.DownloadToFile(events, opt);
                wrapper.DownloadToFile(events, opt);

                var zwolnienie = session.Query<ZusZwolnienie>().Single();
                Assert.Equal(("3104521", "85030512346", ZusZwolnieniaStatus.Pobrano, "anna"), (zwolnienie.NumerZwolnienia, zwolnienie.PeselPrac, zwolnienie.Status, zwolnienie.Pobral));
                // The file name joins the payer NIP and DataOd in year_month_day form.
                var csv = File.ReadAllLines(Path.Combine(dir, $"zwolnienia_{Nip}_2026_11_01.csv"));
                Assert.Equal(2, csv.Length);
                Assert.Contains("DaneUbezpieczonego.Identyfikator.Wartosc", csv[0]);
                // The empty field between the end date and the PESEL comes from the empty
                // KodPokrewienstwa element.
                Assert.Contains("ZXA;3104521;2026-11-10;2026-11-21;;85030512346;Anna;Wiśniewska", csv[1]);
                Assert.Equal("Pobrano (1)", items[0].Status);
                Assert.Contains(events.Items, e => e.Flag == ProgressDialogFlag.Error && e.Label == "Błąd Brak danych logowania E-Zla Stolarz");
                Assert.Equal(ProgressDialogFlag.End, events.Items.Last().Flag);
            }
        }

        /// <summary>
        /// FkBezKadr accepts only the first client's company, so that client's certificate is
        /// stored but not entered, which gives the missing-HR error. The second client, given an
        /// e-ZLA login here, fails at the company switch with the message FkBezKadr sets.
        /// </summary>
        [Fact]
        public void DownloadToFK_NexoWithoutHr_StoresCertificatesAndReportsMissingHr_FailedCompanyLoginReported()
        {
            using (StartServer())
            {
                var (session, items) = Klienci();
                // A non-empty login moves the second client past the missing-login check. The
                // expected errors contain no e-ZLA login failure for it, only the company one.
                items[1].Klient.LoginEZLA = "x";
                var wrapper = new EZwolnieniaWrapper(new ContextApp(session, new Users { Name = "anna" }), items);
                var events = new Events();

                wrapper.DownloadToFK(events, new PobierzEZwolnienia2FKOptions { DataOd = new DateTime(2026, 11, 1), Program = new FkBezKadr("Piekarnia") });

                Assert.Equal(ZusZwolnieniaStatus.Pobrano, session.Query<ZusZwolnienie>().Single().Status);
                var errors = events.Items.Where(e => e.Flag == ProgressDialogFlag.Error).Select(e => e.Label).ToList();
                // The list must match exactly and in this order, so any other error event fails
                // the test.
                Assert.Equal(new[] { "Błąd Brak obsługi kadr dla programu InsERT nexo", "Błąd Błąd logowania do firmy Stolarz: brak firmy" }, errors);
            }
        }

        /// <summary>
        /// Uses the server data file ezla.xml and the Soneta program type. The type is saved and
        /// restored in finally because ContextApp.PROGRAM_TYP is static and other tests rely on its
        /// value.
        /// </summary>
        [Fact]
        public void DownloadToFK_Enova_AddsAbsencesWithTypeCodesToDemoEmployees_ReportsInsuredNotEmployed()
        {
            var program = ContextApp.PROGRAM_TYP;
            ContextApp.PROGRAM_TYP = ProgramFKTyp.Soneta;
            try
            {
                using (StartServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ezla.xml")))
                {
                    var session = TestDb.Open(TestDb.NewFile()).OpenSession();
                    var piekarnia = new Kontrahenci { Nazwa = "Piekarnia", NIP = Nip, OptimaLogin = "Piekarnia", LoginEZLA = "piekarnia.klos", HasloELZA = "Ezla-Piekarnia1".Encrypt(), HasloZipELZA = "zip-piekarnia".Encrypt() };
                    var autoSerwis = new Kontrahenci { Nazwa = "Auto-Serwis", NIP = "7740001454", OptimaLogin = "AutoSerwis", LoginEZLA = "autoserwis.nowak", HasloELZA = "Ezla-AutoSerwis1".Encrypt(), HasloZipELZA = "zip-autoserwis".Encrypt() };
                    session.Save(piekarnia);
                    session.Save(autoSerwis);
                    session.Flush();
                    var items = new List<EZlaItem> { new EZlaItem(piekarnia), new EZlaItem(autoSerwis) };
                    var enova = new EnovaClass();
                    Assert.True(enova.Zaloguj(null, "Piekarnia", "Admin", "", false, null, out string err), err);
                    var events = new Events();

                    // One logged-in program object serves both clients, so the second company's
                    // absences read back below require the wrapper to move it to each client's
                    // company.
                    new EZwolnieniaWrapper(new ContextApp(session, new Users { Name = "anna" }), items)
                        .DownloadToFK(events, new PobierzEZwolnienia2FKOptions { DataOd = new DateTime(2026, 11, 1), Program = enova });

                    Assert.Equal(new[] { "Dodano do FK (3)", "Dodano do FK (2)" }, items.Select(x => x.Status));
                    // The one insured person not employed in the company gives the only error, and
                    // that certificate stays the only ZusZwolnienie without status DodanoDoFK.
                    Assert.Equal(new[] { "Brak pracownika: Ewa Nowak, PESEL: 93020807892" }, events.Items.Where(e => e.Flag == ProgressDialogFlag.Error).Select(e => e.Label));
                    Assert.Contains(events.Items, e => e.Label == "Dodano zwolnienie dla pracownika Krzysztof Kłos");
                    Assert.Equal(new[] { "93020807892" }, session.Query<ZusZwolnienie>().Where(z => z.Status != ZusZwolnieniaStatus.DodanoDoFK).Select(z => z.PeselPrac));
                    // Reads absences straight from each company's database, in a session of its
                    // own. Each one is shown as surname, period, type code, series and number,
                    // joined with semicolons.
                    string Nieobecnosci(string firma)
                    {
                        using (var s = Database.Open(firma).Login("Admin", "").CreateSession())
                            return string.Join("; ", s.Rows<Nieobecnosc>().Select(n => $"{n.Pracownik.Nazwisko} {n.Od:yyyy-MM-dd}/{n.Do:yyyy-MM-dd} {n.Kod} {n.SeriaZwolnienia} {n.NumerZwolnienia}"));
                    }
                    // The third absence has its own series and type code, so these are taken from
                    // each certificate rather than fixed.
                    Assert.Equal("Wiśniewska 2026-11-10/2026-11-21 2 ZXA 3104521; Kowalczyk 2026-11-25/2026-12-02 3 ZXA 3117890; Kłos 2026-12-07/2026-12-18 28 ZXB 4022117", Nieobecnosci("Piekarnia"));
                    Assert.Equal("Zieliński 2026-11-18/2026-11-29 2 ZXC 5110342", Nieobecnosci("AutoSerwis"));
                }
            }
            finally
            {
                ContextApp.PROGRAM_TYP = program;
            }
        }

        /// <summary>
        /// A wrong e-ZLA password must show the server's 401 in the message. A right password with
        /// a wrong archive password must fail when the archive is read. Assert.Throws requires the
        /// exact type Exception, not a subclass.
        /// </summary>
        [Fact]
        public void EZlaApi_WrongPasswordOrZipPassword_Throws()
        {
            using (StartServer())
            {
                var api = new EZlaApi { DeleteAfterFinish = true };
                var login = Assert.Throws<Exception>(() => api.Pobierz("piekarnia", "zle", Nip, new DateTime(2026, 1, 1), "z1"));
                Assert.Contains("401", login.Message);
                var zip = Assert.Throws<Exception>(() => api.Pobierz("piekarnia", "h1", Nip, new DateTime(2026, 1, 1), "zle"));
                Assert.StartsWith("Nie można odczytać archiwum e-ZLA", zip.Message);
            }
        }

        /// <summary>
        /// Collects every progress report in call order, so the tests can check labels, flags and
        /// the last event.
        /// </summary>
        private class Events : IProgress<ProgressItem>
        {
            public List<ProgressItem> Items { get; } = new List<ProgressItem>();

            public void Report(ProgressItem value) => Items.Add(value);
        }

        /// <summary>Program Fk zalogowany tylko do jednej firmy (jak nexo: bez kadr).</summary>
        private class FkBezKadr : IProgramFKClass
        {
            /// <summary>
            /// The only company ZmienFirme accepts. It is compared with ==, so the match is
            /// case-sensitive.
            /// </summary>
            private readonly string firma;

            public FkBezKadr(string firma) => this.firma = firma;

            public Exception Error { get; private set; }
            public List<IKontrahentItem> KontrahenciList { get; set; }

            public bool ZmienFirme(string firma, bool with_params)
            {
                // Any other company sets Error to an exception whose message, brak firmy, ends the
                // error label the missing-HR test expects.
                Error = firma == this.firma ? null : new Exception("brak firmy");
                return Error == null;
            }

            /// <summary>
            /// The remaining members throw NotSupportedException. With the error list asserted
            /// exactly, the download path may use only ZmienFirme, Error and KontrahenciList
            /// without failing.
            /// </summary>
            public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err) => throw new NotSupportedException();
            public void Wyloguj() => throw new NotSupportedException();
            public FirmaDane GetFirmaDane(bool dodatkowe) => throw new NotSupportedException();
            public T GetKontrahentById<T>(object id) where T : class => throw new NotSupportedException();
            public bool DocumentExist(string nrDok, object kntId) => throw new NotSupportedException();
            public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt) => throw new NotSupportedException();
            public string GetDatabaseName(string firma) => throw new NotSupportedException();
            public List<ValueItem> GetDefDokSprzedazy() => throw new NotSupportedException();
            public ADODB.Recordset GetConfigValue(string sql, bool bazaFirmy) => throw new NotSupportedException();
        }
    }
}
