/*
 * Tests outside services against local stub servers. Status VAT, VIES and the SMS gateway each run
 * on a free loopback port, reading their answers from UTF-8 data files. E-mail goes out as a
 * mailto link through a fake xdg-open placed first on PATH. SearchInFk runs against an in-memory
 * IProgramFKClass. The client Url properties are static, so each test sets them to its own server
 * before calling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Common.Enums;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.Sms;
using Meltalix.Business.StatusVatService;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Stubs.SmsGateway;
using Meltalix.Stubs.StatusVat;
using Meltalix.Stubs.Vies;
using Meltalix.Utils.Checkers;
using Meltalix.Utils.Senders;
using Meltalix.Utils.Workers;
using Xunit;

namespace Meltalix.Tests
{
    /// <summary>Narzędzia: status VAT, VIES, e-mail i SMS z szablonów, wyszukiwanie w Fk.</summary>
    public class UtilsTests
    {
        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. It is read and released so the
            // stub server can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string DataFile(params string[] lines)
        {
            var file = Path.GetTempFileName();
            // UTF-8 keeps the Polish letters in the stub data intact.
            File.WriteAllLines(file, lines, Encoding.UTF8);
            return file;
        }

        [Fact]
        public void StatusVat_RegisterAnswerAndUnknownNip_ResultRecorded()
        {
            // Each line is NIP;code;message. The "*" line answers every other NIP, which is how
            // the unknown number gets code N.
            var rejestr = DataFile("5260250274;ZREJ;Czynny podatnik VAT", "*;N;Podmiot nie jest zarejestrowany jako podatnik VAT");
            using (var server = new StatusVatServer(FreePort(), rejestr))
            using (var factory = TestDb.Open(TestDb.NewFile()))
            using (var s = factory.OpenSession())
            {
                SOAPStatusVAT.Url = server.Url;
                var soap = new SOAPStatusVAT();
                var czynny = soap.StatusVat.SprawdzNIP("5260250274");
                Assert.Equal((TKodWeryfikacjiVAT.ZREJ, "Czynny podatnik VAT"), (czynny.Kod, czynny.Komunikat));
                var nieznany = soap.StatusVat.SprawdzNIP("1234563218");
                Assert.Equal((TKodWeryfikacjiVAT.N, "Podmiot nie jest zarejestrowany jako podatnik VAT"), (nieznany.Kod, nieznany.Komunikat));

                // Clear drops the session's objects, so the row checked below must already be
                // written by AddToDb and is loaded anew.
                soap.AddToDb("5260250274", true, s);
                s.Clear();
                var zapis = s.Query<WeryfikacjeVat>().Single();
                Assert.Equal(("5260250274", true), (zapis.NIP, zapis.Zarejestrowany));
            }
        }

        [Fact]
        public void ViesCheck_ValidNumberWithSplitAddress_UnknownInvalid()
        {
            // Each line is country;number;name;address, with '|' separating the street line from
            // the postcode and town line.
            var rejestr = DataFile("PL;5260250274;PIEKARNIA KŁOS SP. Z O.O.;PIEKARSKA 12 M4|02-495 WARSZAWA", "PL;7740001454;AUTO-SERWIS;UL. JANA PAWŁA II 15 M7|05-100 NOWY DWÓR MAZOWIECKI");
            using (var server = new ViesServer(FreePort(), rejestr))
            {
                SOAPVies.Url = server.Url;
                var item = ViesChecker.ViesCheck("PL", "5260250274");
                Assert.True(item.Valid);
                Assert.Equal("PIEKARNIA KŁOS SP. Z O.O.", item.Name);
                // "PIEKARSKA 12 M4" is split into street, house number 12 and flat 4 taken after
                // the "M". The second address part gives postcode and town.
                Assert.Equal(("PIEKARSKA", "12", "4", "02-495", "WARSZAWA"), (item.Ulica, item.NrDomu, item.NrLokalu, item.KodPocztowy, item.Miejscowosc));
                item = ViesChecker.ViesCheck("PL", "7740001454");
                // A street name with several words and a Roman numeral is kept whole, up to the
                // house number.
                Assert.Equal(("UL. JANA PAWŁA II", "15", "7", "05-100", "NOWY DWÓR MAZOWIECKI"), (item.Ulica, item.NrDomu, item.NrLokalu, item.KodPocztowy, item.Miejscowosc));

                // A number missing from the register gives Valid false instead of an exception.
                Assert.False(ViesChecker.ViesCheck("DE", "811569869").Valid);
            }
        }

        [Fact]
        public void SendMail_HandsMailtoLinkToSystem()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "meltalix-mail-" + Guid.NewGuid().ToString("N"))).FullName;
            var got = Path.Combine(dir, "link.txt");
            // The fake xdg-open writes its first argument to link.txt. printf '%s' adds no
            // newline, so the file holds exactly the link.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + got + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes this script win over any system xdg-open. The
            // finally block restores PATH even when the check fails.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                EmailExtendedSender.SendMail(null, RodzajSzablonu.Firma, "jan@firma.pl", new Dictionary<string, string>(), "Dzień dobry,\nzałączamy fakturę & rozliczenie", "Faktura 1/2024");
                // Waits up to 100 × 50 ms = 5 s for the link to appear; the extra sleep lets the
                // script finish writing it.
                for (var i = 0; i < 100 && !File.Exists(got); i++)
                    Thread.Sleep(50);
                Thread.Sleep(50);
                // Subject and body are percent-encoded UTF-8: space becomes %20, "/" %2F, newline
                // %0A, "&" %26, and "ń" the two bytes %C5%84.
                Assert.Equal("mailto:jan@firma.pl?subject=Faktura%201%2F2024&body=Dzie%C5%84%20dobry%2C%0Aza%C5%82%C4%85czamy%20faktur%C4%99%20%26%20rozliczenie", File.ReadAllText(got));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void SmsGateway_SendsWithConfiguredAccount_WrongPasswordGivesGatewayError()
        {
            var wyslane = Path.GetTempFileName();
            // The accounts file holds user;password. The server appends each accepted message as a
            // line to wyslane.
            using (var server = new SmsGatewayServer(FreePort(), DataFile("biuro;tajne"), wyslane))
            {
                SmsApi.Url = server.Url;
                // Konto reads the semicolon-separated Key=Value settings, and From becomes the
                // sender shown in the recorded line.
                SmsApi.Send(SmsApi.Konto("Username=biuro;Password=tajne;From=BIURO"), "600100200", "Termin VAT: 25.05, kwota 1 230,00 zł");
                // EndsWith leaves the start of the recorded line unchecked; only sender, number
                // and text must match.
                Assert.EndsWith(";BIURO;600100200;Termin VAT: 25.05, kwota 1 230,00 zł", File.ReadAllLines(wyslane).Single());

                // A wrong password must raise InvalidOperationException with the gateway's
                // message.
                var ex = Assert.Throws<InvalidOperationException>(() => SmsApi.Send(SmsApi.Konto("Username=biuro;Password=zle;From=BIURO"), "600100200", "x"));
                Assert.Contains("nieprawidłowy użytkownik lub hasło", ex.Message);
                // The failed send must add nothing to the file.
                Assert.Single(File.ReadAllLines(wyslane));
            }
        }

        [Fact]
        public void SearchInFk_AsksEachClientsFkCompany_KeepsThoseWithDocuments()
        {
            using (var factory = TestDb.Open(TestDb.NewFile()))
            using (var s = factory.OpenSession())
            {
                s.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos", OptimaLogin = "Piekarnia" });
                s.Save(new Kontrahenci { Nazwa = "Biuro Horyzont", OptimaLogin = "Biuro" });
                s.Flush();
                var fk = new SzukajFk();

                var wynik = new SearchInFk(s).Search(fk, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "7740001454", "Auto");

                // Each client's Fk company is asked once. "Biuro" comes before "Piekarnia"
                // although Piekarnia was saved first.
                Assert.Equal(new[] { "Biuro", "Piekarnia" }, fk.Firmy);
                var item = Assert.Single(wynik);
                // Clients whose company returns no documents are dropped. The kept item carries
                // the client's name, Fk login and both documents.
                Assert.Equal(("Piekarnia Kłos", "Piekarnia", 2), (item.KlientName, item.KlientLoginFk, item.Dokumenty.Count));
            }
        }

        /// <summary>Program Fk, w którym faktury nabywcy są tylko w firmie "Piekarnia".</summary>
        private class SzukajFk : IProgramFKClass
        {
            /// <summary>
            /// Records every company passed to SearchInvoiceInFk, in call order.
            /// </summary>
            public List<string> Firmy { get; } = new List<string>();
            public Exception Error => null;
            public List<Common.FK.Items.Interfaces.IKontrahentItem> KontrahenciList { get; set; }
            /// <summary>
            /// Members the search should not use throw NotSupportedException, so an unexpected call
            /// fails the test.
            /// </summary>
            public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err) => throw new NotSupportedException();
            public bool ZmienFirme(string firma, bool with_params) => throw new NotSupportedException();
            public void Wyloguj() { }
            public FirmaDane GetFirmaDane(bool dodatkowe) => throw new NotSupportedException();
            public T GetKontrahentById<T>(object id) where T : class => throw new NotSupportedException();
            public bool DocumentExist(string nrDok, object kntId) => throw new NotSupportedException();
            /// <summary>
            /// Returns the company name as the database name unchanged.
            /// </summary>
            public string GetDatabaseName(string firma) => firma;
            public List<ValueItem> GetDefDokSprzedazy() => throw new NotSupportedException();
            public ADODB.Recordset GetConfigValue(string sql, bool bazaFirmy) => throw new NotSupportedException();

            public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
            {
                Firmy.Add(firma);
                // Returns two documents only for "Piekarnia" with exactly this NIP and name; every
                // other call gets an empty list.
                return firma == "Piekarnia" && nip == "7740001454" && nazwaKnt == "Auto" ? new List<RejestrVatItem> { new RejestrVatItem(), new RejestrVatItem() } : new List<RejestrVatItem>();
            }
        }
    }
}
