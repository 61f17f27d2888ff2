/*
 * Builds one PDF with PdfPig from the files in list order. A file with a .pdf extension, in any
 * letter case, adds all its pages, and any other file is decoded by System.Drawing as an image and
 * placed alone on an A4 page. Source PDFs stay open until Build has produced the output and are
 * disposed in the finally block, even when an error occurs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace Common.PDF
{
    /// <summary>Łączenie plików (PDF i obrazów skanów) w jeden PDF.</summary>
    public static class PdfMerger
    {
        /// <summary>
        /// A4 size in PDF points.
        /// </summary>
        private const double A4Width = 595, A4Height = 842;

        /// <summary>
        /// Zapisuje w <paramref name="outputPdf"/> strony plików w podanej kolejności: wszystkie strony każdego PDF-a
        /// i każdy obraz jako osobną stronę A4 (obraz dopasowany do strony, szerszy niż wyższy - A4 poziomo).
        /// </summary>
        public static void Merge(List<string> inputFiles, string outputPdf)
        {
            var opened = new List<PdfDocument>();
            try
            {
                var builder = new PdfDocumentBuilder();
                foreach (var file in inputFiles)
                {
                    if (string.Equals(Path.GetExtension(file), ".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        var pdf = PdfDocument.Open(File.ReadAllBytes(file));
                        opened.Add(pdf);
                        // Page numbers start at 1.
                        for (var i = 1; i <= pdf.NumberOfPages; i++)
                            builder.AddPage(pdf, i);
                    }
                    else
                    {
                        AddImagePage(builder, file);
                    }
                }
                File.WriteAllBytes(outputPdf, builder.Build());
            }
            finally
            {
                opened.ForEach(d => d.Dispose());
            }
        }

        private static void AddImagePage(PdfDocumentBuilder builder, string file)
        {
            var bytes = File.ReadAllBytes(file);
            using (var image = Image.FromStream(new MemoryStream(bytes)))
            {
                // Square images count as portrait.
                var landscape = image.Width > image.Height;
                var page = builder.AddPage(PageSize.A4, !landscape);
                double pageWidth = landscape ? A4Height : A4Width, pageHeight = landscape ? A4Width : A4Height;
                // The smaller ratio keeps the whole image on the page: a 1000x2000 image gives
                // min(0.595, 0.421) = 0.421 and a size of 421x842 points.
                var scale = Math.Min(pageWidth / image.Width, pageHeight / image.Height);
                double width = image.Width * scale, height = image.Height * scale;
                // Centred horizontally and touching the top edge, since the PDF origin is at the
                // bottom left; the example above spans x 87 to 508 and y 0 to 842.
                var rect = new PdfRectangle((pageWidth - width) / 2, pageHeight - height, (pageWidth + width) / 2, pageHeight);
                // JPEG bytes are embedded as read, and any other format is first re-encoded to
                // PNG.
                if (image.RawFormat.Equals(ImageFormat.Jpeg))
                {
                    page.AddJpeg(bytes, rect);
                }
                else
                {
                    using (var png = new MemoryStream())
                    {
                        image.Save(png, ImageFormat.Png);
                        page.AddPng(png.ToArray(), rect);
                    }
                }
            }
        }
    }
}
