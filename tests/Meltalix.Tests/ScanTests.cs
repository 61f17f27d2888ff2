using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Common.Functions;
using Common.PDF;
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
            var dir = Path.Combine(Path.GetTempPath(), "meltalix-scan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var png = Path.Combine(dir, "1.png");
            var jpg = Path.Combine(dir, "2.jpg");
            using (var page = new Bitmap(300, 400))
                page.Save(png, ImageFormat.Png);
            using (var page = new Bitmap(400, 300))
                page.Save(jpg, ImageFormat.Jpeg);
            var pdf = Path.Combine(dir, "3.pdf");
            var builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4);
            builder.AddPage(PageSize.A5);
            File.WriteAllBytes(pdf, builder.Build());

            var result = Path.Combine(dir, "wynik.pdf");
            PdfMerger.Merge(new List<string> { png, jpg, pdf }, result);

            using (var doc = PdfDocument.Open(result))
            {
                var pages = doc.GetPages().ToList();
                Assert.Equal(4, pages.Count);
                Assert.Equal(new[] { 595.0, 842.0, 595.0 }, pages.Take(3).Select(p => Math.Round(p.Width)));
                Assert.All(pages.Take(2), p => Assert.Single(p.GetImages()));
                Assert.Equal(PageSize.A5, pages[3].Size);
            }
        }

        [Fact]
        public void CheckLibrary_TrueOnlyWhenLibraryMissing_SoScanFallsBackToWia()
        {
            Assert.True(Tools.CheckLibrary("twain_32.dll"));
            Assert.False(Tools.CheckLibrary(Path.GetFileName(typeof(Tools).Assembly.Location)));
        }
    }
}
