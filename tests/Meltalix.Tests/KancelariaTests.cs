using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Meltalix.Kancelaria;
using Meltalix.Kancelaria.Controllers;
using Meltalix.Kancelaria.Items;
using Meltalix.Stubs.ENadawca;
using NHibernate;
using Xunit;

namespace Meltalix.Tests
{
    public class KancelariaTests
    {
        private static ISession NowaBaza(out Kontrahenci klient, out Kontakt kontakt)
        {
            var session = TestDb.Open(TestDb.NewFile()).OpenSession();
            klient = new Kontrahenci { Nazwa = "Piekarnia Kłos", Ulica = "Długa", NrDomu = "5", NrLokalu = "2", KodPocztowy = "31-147", Miejscowosc = "Kraków", Poczta = "Kraków" };
            kontakt = new Kontakt { Imie = "Jan", Nazwisko = "Kowalski", NrDomu = "12", KodPocztowy = "32-080", Miejscowosc = "Brzezinka", Poczta = "Zabierzow", Guid = Guid.NewGuid().ToString() };
            session.Save(klient);
            session.Save(kontakt);
            session.Flush();
            return session;
        }

        [Fact]
        public void Adresaci_ListsContactsAndClientsOnce()
        {
            var session = NowaBaza(out var klient, out var kontakt);
            var adresaci = new AdresaciController(session).Adresaci();
            Assert.Equal(new[] { "Jan Kowalski", "Piekarnia Kłos" }, adresaci.Select(a => a.Nazwa).OrderBy(n => n));
            Assert.Equal(adresaci.Count, adresaci.Select(a => a.Guid).Distinct().Count());
            var jan = adresaci.Single(a => a.KontaktTyp == KontaktTyp.PoczatkowyFilterAdresaci);
            Assert.Equal("Jan Kowalski\r\nBrzezinka 12\r\n32-080 Zabierzow", jan.Adres);
        }

        [Fact]
        public void Envelopes_OnePagePerItemWithAddressInBox()
        {
            var session = NowaBaza(out var klient, out var kontakt);
            var items = new List<KorespondencjaItem>
            {
                new KorespondencjaItem(session) { Przesylka = new Przesylka { KontaktTyp = KontaktTyp.Kontrahent, KontaktId = klient.ID } },
                new KorespondencjaItem(session) { Przesylka = new Przesylka { KontaktTyp = KontaktTyp.PoczatkowyFilterAdresaci, KontaktId = kontakt.ID } },
            };
            var pdf = new EnvelopeCreator().Create(RozmiarKoperty.C5, items);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                Assert.Equal(2, doc.NumberOfPages);
                var page = doc.GetPage(1);
                Assert.Equal(649, page.Width);
                Assert.Equal(459, page.Height);
                var lines = page.GetWords().GroupBy(w => Math.Round(w.BoundingBox.Bottom)).OrderByDescending(g => g.Key)
                    .Select(g => string.Join(" ", g.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text))).ToList();
                Assert.Equal(new[] { "Piekarnia Kłos", "Długa 5/2", "31-147 Kraków" }, lines);
                Assert.All(page.GetWords(), w => Assert.True(w.BoundingBox.Left >= 140 && w.BoundingBox.Right <= 540
                    && w.BoundingBox.Bottom >= 60 && w.BoundingBox.Top <= 360));
                Assert.Contains("Kowalski", doc.GetPage(2).Text);
            }
        }

        private static int WolnyPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void ENadawca_WithdrawAndStatuses()
        {
            var session = NowaBaza(out var klient, out var kontakt);
            var dane = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enadawca.xml");
            using (var server = new ENadawcaServer(dane))
            {
                int port = WolnyPort();
                server.Start(port);
                var ctx = new ContextApp(session, new Users { Name = "anna" });
                var api = new ENadawcaApi("http://127.0.0.1:" + port + "/", "biuro.demo", "Nadawca-Demo1");
                var wrapper = new EnadawcaWrapper(ctx, api);
                KorespondencjaItem Row(string guid, int? envelope)
                {
                    var p = new Przesylka { KontaktTyp = KontaktTyp.Kontrahent, KontaktId = klient.ID, IsENadawca = true, Guid = guid, IdEnvelope = envelope, StatusPrzesylki = PrzesylkaStatus.ERejestrowana };
                    session.Save(p);
                    return new KorespondencjaItem(session) { Przesylka = p, ApiGuid = guid };
                }

                var wBuforze = Row("4F1C2A7E9B3D4C5E8A6F0B1C2D3E4F50", null);
                Assert.True(wrapper.DeleteInEnadawca(new List<KorespondencjaItem> { wBuforze }));
                Assert.DoesNotContain("4F1C2A7E9B3D4C5E8A6F0B1C2D3E4F50", server.Bufor);
                Assert.Contains("7A2B3C4D5E6F708192A3B4C5D6E7F801", server.Bufor);
                session.Clear();
                Assert.False(session.Get<Przesylka>(wBuforze.Przesylka.ID).IsENadawca);

                var wygenerowana = Row("9C8B7A6F5E4D3C2B1A0F9E8D7C6B5A41", 101);
                var wyslana = Row("2D4F6B8A0C1E3A5C7E9B0D2F4A6C8E02", 102);
                wrapper.CheckEnvelopeStatus(new List<KorespondencjaItem> { wygenerowana, wyslana });
                Assert.Equal(PrzesylkaStatus.WygenerowanoZbiorczeDokumenty, wygenerowana.Przesylka.StatusPrzesylki);
                Assert.Equal(PrzesylkaStatus.ERejestrowana, wyslana.Przesylka.StatusPrzesylki);

                wrapper.CheckOneItemStatus(wyslana);
                Assert.Equal(PrzesylkaStatus.Wysłany, wyslana.Przesylka.StatusPrzesylki);
                Assert.Equal(new DateTime(2026, 12, 11), wyslana.Przesylka.DataWysylki);

                Assert.Equal(new[] { "-----", "A", "G" }, new Sources().Gabaryty().Select(g => g.Nazwa));
            }
        }
    }
}
