/*
 * Tests MojeBiuroClass against a MojeBiuroServer started on a free loopback port with
 * mojebiuro.json. One test logs in and posts purchase invoices with
 * FakturaKsiegowanie.ZaksiegujMojeBiuro. It reads them back as Expense documents and checks that a
 * repeated number is refused. The other test checks refused logins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Common.MojeBiuro;
using Common.MojeBiuro.Class;
using Common.Scan.View;
using DalreFen.DaneFaktury;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Stubs.MojeBiuro;
using Xunit;

namespace Meltalix.Tests
{
    /// <summary>MojeBiuro (ScanPanelMB): wydatki przez API (zamiennik ze stubs/MojeBiuro, jego mojebiuro.json).</summary>
    public class MojeBiuroTests : IDisposable
    {
        private readonly MojeBiuroServer server;
        private readonly string url;

        public MojeBiuroTests()
        {
            // Port 0 makes the OS choose a free port. The listener is released so the server can
            // bind that number.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            server = new MojeBiuroServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mojebiuro.json"));
            url = "http://127.0.0.1:" + port + "/api/";
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void PostPurchase_NewSellerOnce_ReadBackAsExpense_SameNumberRefused()
        {
            var mb = new MojeBiuroClass();
            // Login succeeds with the company name given in lower case.
            Assert.True(mb.Zaloguj(url, "piekarnia", "biuro", "MojeBiuro-Demo1", false, null, out string err), err);
            Assert.Equal("Piekarnia Kłos Sp. z o.o.", mb.GetFirmaDane(false).Nazwa1);
            // Each purchase has two VAT lines, 100 net with 23 VAT and 200 net with 10 VAT. The
            // expense read back therefore shows net 300 and gross 333.
            Faktura Zakup(string nr, string nip) => new Faktura
            {
                NumerFaktury = nr,
                DataWystawienia = new DateTime(2025, 3, 12),
                OkresVAT = "2025-03-01",
                Kontrahent = new PodmiotFaktury { Nazwa = "Hurtownia Mąki Kłos", NIP = nip },
                PozycjeVat = new List<PozycjaVatFaktury> { new PozycjaVatFaktury { Stawka = "23", Netto = 100m, Vat = 23m }, new PozycjaVatFaktury { Stawka = "5", Netto = 200m, Vat = 10m } }
            };
            ScanDataClass Dokument() => new ScanDataClass(new DaneFaktury());
            var kontrahentow = mb.KontrahenciList.Count;

            var d1 = Dokument();
            // The same seller is posted with and without dashes in its NIP, and only one
            // contractor is added, so the dashes do not split it.
            var item = FakturaKsiegowanie.ZaksiegujMojeBiuro(mb, d1, Zakup("FZ/1", "526-104-08-28"));
            FakturaKsiegowanie.ZaksiegujMojeBiuro(mb, Dokument(), Zakup("FZ/2", "5261040828"));

            Assert.Equal(kontrahentow + 1, mb.KontrahenciList.Count);
            // Posting writes the document id into IdDokProgramFK, sets PrzetworzonoPlik, and
            // returns an item with the same id.
            Assert.Equal(("FZ/1", item.IdFk, true), (item.NrFvat, d1.DaneFaktury.IdDokProgramFK, d1.DaneFaktury.PrzetworzonoPlik.Value));
            var expense = (Expense)mb.GetDocumentById(d1.DaneFaktury.IdDokProgramFK);
            // VatregisterDate is the first day of OkresVAT.
            Assert.Equal(("FZ/1", 300m, 333m, new DateTime(2025, 3, 1)), (expense.Fullnumber, expense.Netto.Value, expense.Brutto.Value, expense.VatregisterDate));
            Assert.Null(mb.GetDocumentById("999"));
            // "fz/1 " differs from FZ/1 only in letter case and a trailing space, yet it is still
            // refused as already present.
            var ex = Assert.ThrowsAny<Exception>(() => FakturaKsiegowanie.ZaksiegujMojeBiuro(mb, Dokument(), Zakup("fz/1 ", "5261040828")));
            Assert.Contains("już w programie Fk", ex.Message);
        }

        [Fact]
        public void Login_WrongPasswordOrCompany_Refused()
        {
            var mb = new MojeBiuroClass();
            Assert.False(mb.Zaloguj(url, "Piekarnia", "biuro", "zle", false, null, out string err));
            Assert.Contains("Błędny login lub hasło", err);
            Assert.False(mb.Zaloguj(url, "Młyn", "biuro", "MojeBiuro-Demo1", false, null, out err));
            Assert.Contains("nie ma w MojeBiuro firmy Młyn", err);
            // After both failed logins no company is logged in, and GetFirmaDane throws.
            Assert.ThrowsAny<InvalidOperationException>(() => mb.GetFirmaDane(false));
        }
    }
}
