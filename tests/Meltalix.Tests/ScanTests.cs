/*
 * Tests three parts of document scanning. PdfMerger joins images and PDF pages into one PDF.
 * FakturaKsiegowanie.ZaksiegujNexo posts sales VAT records to a Nexo session from
 * NexoTests.Zaloguj. ScanDocuments loads and commits files from a client's inbox folder, stored in
 * a temporary SQLite database. Each test makes its own GUID-named folder or database file, so the
 * tests do not share files or rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Common.Enums;
using Common.Functions;
using Common.InsertNexo.Classes;
using Common.PDF;
using Common.Scan.View;
using DalreFen.DaneFaktury;
using InsERT.Moria.ModelDanych;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using PdfDocumentBuilder = UglyToad.PdfPig.Writer.PdfDocumentBuilder;
using Xunit;

namespace Meltalix.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScanToDir_ManyPages_MergedIntoOnePdfInOrder()
        {
            // The GUID in "N" format makes the folder name unique per run, so repeated or parallel
            // runs never merge each other's pages.
            var dir = Path.Combine(Path.GetTempPath(), "meltalix-scan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var png = Path.Combine(dir, "1.png");
            var jpg = Path.Combine(dir, "2.jpg");
            using (var page = new Bitmap(300, 400))
                page.Save(png, ImageFormat.Png);
            using (var page = new Bitmap(400, 300))
                page.Save(jpg, ImageFormat.Jpeg);
            var pdf = Path.Combine(dir, "3.pdf");
            // The source PDF has two pages, A4 then A5. Merged with two images, that gives the
            // four pages counted below.
            var builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4);
            builder.AddPage(PageSize.A5);
            File.WriteAllBytes(pdf, builder.Build());

            var result = Path.Combine(dir, "wynik.pdf");
            // Pages are expected in the order of this list: png, jpg, then the PDF's pages.
            PdfMerger.Merge(new List<string> { png, jpg, pdf }, result);

            using (var doc = PdfDocument.Open(result))
            {
                var pages = doc.GetPages().ToList();
                Assert.Equal(4, pages.Count);
                // Widths are rounded because PdfPig reports them as doubles; A4 is 595 by 842
                // points.
                Assert.Equal(new[] { 595.0, 842.0, 595.0 }, pages.Take(3).Select(p => Math.Round(p.Width)));
                Assert.All(pages.Take(2), p => Assert.Single(p.GetImages()));
                // The A5 page from the source PDF keeps its size instead of being scaled to A4
                // like the image pages.
                Assert.Equal(PageSize.A5, pages[3].Size);
            }
        }
    
        [Fact]
        public void PostToNexo_NewContractorOnce_SameNumberRefused()
        {
            var nexo = NexoTests.Zaloguj();
            // Builds a sales record in register "RS" with one position of net 100, changing only
            // the document number.
            RejestrVatInsertNexoItem Zapis(string nr) => new RejestrVatInsertNexoItem
            {
                Typ = TypRejestru.Sprzedaz,
                NumerDokumentu = nr,
                DataWystawienia = new DateTime(2025, 3, 10),
                Rejestr = nexo.RejestryVatSprzedazy.First(r => r.Kod == "RS"),
                Pozycje = new List<PozycjaVatInsertNexo> { new PozycjaVatInsertNexo(nexo.NazwyStawekVat) { KwotaNetto = 100m } }
            };
            ScanDataClass Dokument() => new ScanDataClass(new DaneFaktury());
            var kontrahentow = nexo.KontrahenciList.Count;

            var d1 = Dokument();
            // The first posting gives the NIP with hyphens and creates a contractor. The second
            // uses another name and the NIP without hyphens, and must match the same contractor,
            // so the count grows by one only.
            var item = FakturaKsiegowanie.ZaksiegujNexo(nexo, d1, new PodmiotFaktury { Nazwa = "Sklep Ziarenko", NIP = "521-301-72-28" }, Zapis("FS/1"));
            var d2 = Dokument();
            FakturaKsiegowanie.ZaksiegujNexo(nexo, d2, new PodmiotFaktury { Nazwa = "Ziarenko", NIP = "5213017228" }, Zapis("FS/2"));

            Assert.Equal(kontrahentow + 1, nexo.KontrahenciList.Count);
            // Posting returns the number and FK id, writes the id back into DaneFaktury and sets
            // PrzetworzonoPlik to true.
            Assert.Equal(("FS/1", item.IdFk, true), (item.NrFvat, d1.DaneFaktury.IdDokProgramFK, d1.DaneFaktury.PrzetworzonoPlik.Value));
            var zapis = (ZapisWEwidencjiVAT)nexo.GetDocumentById(d2.DaneFaktury.IdDokProgramFK);
            // The record keeps the first contractor's name, not "Ziarenko", and net 100 is
            // expected to come out as gross 123.
            Assert.Equal(("FS/2", "Sklep Ziarenko", 123m), (zapis.NumerDokumentu, zapis.Podmiot.Firma.Nazwa, zapis.Pozycje.Sum(p => p.Brutto)));
            // Posting "FS/1" a second time must throw, with a message saying the document is
            // already in the Fk program.
            var ex = Assert.ThrowsAny<Exception>(() => FakturaKsiegowanie.ZaksiegujNexo(nexo, Dokument(), new PodmiotFaktury { Nazwa = "Ziarenko", NIP = "5213017228" }, Zapis("FS/1")));
            Assert.Contains("już w programie Fk", ex.Message);
        }

        [Fact]
        public void ScanDocuments_InboxByPrefix_PostedFileMoved_DataKept_FilterHidesPosted()
        {
            var folder = Path.Combine(Path.GetTempPath(), "meltalix-klient-" + Guid.NewGuid().ToString("N"));
            // Only the "SkanyTmp" subfolder is scanned. The .txt file is expected to be left out
            // of the rows, and the two images are typed by their name prefix.
            var inbox = Directory.CreateDirectory(Path.Combine(folder, "SkanyTmp")).FullName;
            foreach (var name in new[] { "Sprzedaz_1.jpg", "Zakup_1.jpg", "opis.txt" })
                File.WriteAllText(Path.Combine(inbox, name), "x");
            var file = TestDb.NewFile();
            var waluta = Guid.NewGuid();
            using (var s = TestDb.Open(file).OpenSession())
            {
                var k = new Kontrahenci { Nazwa = "Piekarnia", FolderPath = folder };
                s.Save(k);
                ScanDocuments.Load(s, k, DateTime.Today, DateTime.Today, false);
                // Load runs twice, and the second call still returns exactly two rows, so files
                // already read are not added again.
                var rows = ScanDocuments.Load(s, k, DateTime.Today, DateTime.Today, false);
                Assert.Equal(new[] { "Sprzedaz", "Zakup" }, rows.Select(r => r.DaneFaktury.TypeDoc.ToString()));

                var sale = rows[0];
                sale.Faktura = new Faktura { NumerFaktury = "FS/1", WaluteId = waluta, Items = { new ValuesItems { Name = "check", Item = true } } };
                // Committing as posted moves the file into a folder named after the document type.
                // The 30-second work time is checked after reloading.
                ScanDocuments.Commit(s, new CommitFvatItem { Dane = sale, Zaksiegowano = true }, TimeSpan.FromSeconds(30), "anna");
                ScanDocuments.Commit(s, new CommitFvatItem { Dane = rows[1] }, TimeSpan.Zero, "anna");
                // The purchase row is committed twice without posting. After reload it is still
                // one row, with status VerifiedEdited.
                ScanDocuments.Commit(s, new CommitFvatItem { Dane = rows[1] }, TimeSpan.Zero, "anna");
                Assert.Equal(Path.Combine(folder, "Sprzedaz", "Sprzedaz_1.jpg"), sale.DaneFaktury.Plik);
                Assert.True(File.Exists(sale.DaneFaktury.Plik));
            }
            // A new session on the same file makes the checks below read saved data instead of
            // objects cached in the first session.
            using (var s = TestDb.Open(file).OpenSession())
            {
                var k = s.Query<Kontrahenci>().Single();
                var all = ScanDocuments.Load(s, k, DateTime.Today, DateTime.Today, false);
                Assert.Equal(new[] { "Imported", "VerifiedEdited" }, all.Select(r => r.DaneFaktury.Status.ToString()));
                // The document number, the invoice's currency id and item flag survive the round
                // trip. CzasPracy is 30 for TimeSpan.FromSeconds(30), so work time is stored in
                // seconds.
                Assert.Equal(("FS/1", (object)waluta, (object)true, 30), (all[0].NumerDokumentu, all[0].Faktura.WaluteId, all[0].Faktura.Items[0].Item, all[0].DaneFaktury.CzasPracy));
                // With the last argument true, the posted sale is hidden and only the unposted
                // purchase file remains.
                Assert.Equal(new[] { "Zakup_1.jpg" }, ScanDocuments.Load(s, k, DateTime.Today, DateTime.Today, true).Select(r => r.Plik));
            }
        }
    }
}
