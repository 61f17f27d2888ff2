// Zamiennik (stand-in) iText 7: iText.Kernel.Geom, .Colors, .Font, .Pdf i .Pdf.Canvas - tylko to, czego używa
// EnvelopeCreator. Biblioteka zewnętrzna, której tu nie ma; napisane od nowa z jej wywołań w programie.
// Strony, linie i tekst zapisuje PdfPig (PdfDocumentBuilder); układ współrzędnych jak w iText: punkty, początek w lewym dolnym rogu.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace iText.Kernel.Geom
{
    /// <summary>Prostokąt: lewy dolny róg (x, y), szerokość i wysokość w punktach.</summary>
    public class Rectangle
    {
        public Rectangle(float width, float height) : this(0, 0, width, height)
        {
        }

        public Rectangle(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        internal float X { get; }
        internal float Y { get; }
        internal float Width { get; }
        internal float Height { get; }
        internal float Top => Y + Height;
    }

    /// <summary>Rozmiar strony.</summary>
    public class PageSize : Rectangle
    {
        public PageSize(Rectangle rect) : base(rect.X, rect.Y, rect.Width, rect.Height)
        {
        }
    }
}

namespace iText.Kernel.Colors
{
    /// <summary>Kolor.</summary>
    public abstract class Color
    {
        /// <summary>Składowe RGB (0-255) do zapisu w PDF.</summary>
        internal abstract byte[] ToRgb();
    }

    /// <summary>Kolor CMYK; składowe w procentach (0-100).</summary>
    public class DeviceCmyk : Color
    {
        private readonly float c, m, y, k;

        public DeviceCmyk(int c, int m, int y, int k)
        {
            this.c = c / 100f;
            this.m = m / 100f;
            this.y = y / 100f;
            this.k = k / 100f;
        }

        internal override byte[] ToRgb()
        {
            return new[] { Channel(c), Channel(m), Channel(y) };
        }

        private byte Channel(float v)
        {
            return (byte)Math.Round(255 * (1 - Math.Min(1, v)) * (1 - Math.Min(1, k)));
        }
    }
}

namespace iText.Kernel.Font
{
    /// <summary>
    /// Czcionka standardowa PDF (Helvetica, Times, Courier) z podanym kodowaniem jednobajtowym (np. Cp1250 z ą ć ę ł ń ś ź ż),
    /// jak w iText: znaki spoza kodowania są pomijane. Glify: czcionka TrueType o tych samych miarach z systemu (Liberation, Arial),
    /// osadzana przez PdfPig; gdy jej brak, czcionka standardowa PdfPig.
    /// </summary>
    public class PdfFont
    {
        internal PdfFont(Standard14Font font, string trueTypeFile, Encoding encoding)
        {
            Font = font;
            TrueTypeFile = trueTypeFile;
            Encoding = encoding;
        }

        internal Standard14Font Font { get; }
        internal string TrueTypeFile { get; }
        internal Encoding Encoding { get; }

        /// <summary>Czy znak jest w kodowaniu czcionki.</summary>
        internal bool InEncoding(char ch)
        {
            return ch >= 0x20 && Encoding.GetString(Encoding.GetBytes(new[] { ch })) == ch.ToString();
        }
    }

    public static class PdfFontFactory
    {
        private static readonly string[] fontDirs = { "/usr/share/fonts/truetype/liberation", "/usr/share/fonts/truetype/liberation2",
            Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };

        // nazwa czcionki standardowej -> czcionka PdfPig i pliki TrueType o tych samych miarach
        private static readonly Dictionary<string, Tuple<Standard14Font, string[]>> standard = new Dictionary<string, Tuple<Standard14Font, string[]>>(StringComparer.OrdinalIgnoreCase)
        {
            { "Helvetica", Tuple.Create(Standard14Font.Helvetica, new[] { "LiberationSans-Regular.ttf", "arial.ttf" }) },
            { "Helvetica-Bold", Tuple.Create(Standard14Font.HelveticaBold, new[] { "LiberationSans-Bold.ttf", "arialbd.ttf" }) },
            { "Times-Roman", Tuple.Create(Standard14Font.TimesRoman, new[] { "LiberationSerif-Regular.ttf", "times.ttf" }) },
            { "Courier", Tuple.Create(Standard14Font.Courier, new[] { "LiberationMono-Regular.ttf", "cour.ttf" }) },
        };

        /// <summary>Czcionka standardowa o podanej nazwie ("Helvetica", "Helvetica-Bold", "Times-Roman", "Courier")
        /// i kodowaniu iText ("Cp1250", "Cp1252", ...).</summary>
        public static PdfFont CreateFont(string fontProgram, string encoding)
        {
            if (!standard.TryGetValue(fontProgram ?? string.Empty, out var font))
                throw new IOException("Font file " + fontProgram + " not found.");
            var file = font.Item2.SelectMany(f => fontDirs.Where(d => !string.IsNullOrEmpty(d)).Select(d => Path.Combine(d, f))).FirstOrDefault(File.Exists);
            return new PdfFont(font.Item1, file, Encoding.GetEncoding(int.Parse(encoding.Substring(2))));
        }
    }
}

namespace iText.Kernel.Pdf
{
    using iText.Kernel.Font;
    using iText.Kernel.Geom;

    /// <summary>Zapis dokumentu do strumienia.</summary>
    public class PdfWriter
    {
        public PdfWriter(Stream stream)
        {
            Stream = stream;
        }

        internal Stream Stream { get; }

        /// <summary>Zamyka strumień.</summary>
        public void Close()
        {
            Stream.Close();
        }
    }

    /// <summary>Dokument PDF; przy zamknięciu zapisuje się do strumienia pisarza i go zamyka.</summary>
    public class PdfDocument
    {
        private readonly PdfWriter writer;
        private readonly PdfDocumentBuilder builder = new PdfDocumentBuilder();
        private readonly Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont> fonts = new Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont>();
        private int pages;
        private bool closed;

        public PdfDocument(PdfWriter writer)
        {
            this.writer = writer;
        }

        public PdfPage AddNewPage(PageSize pageSize)
        {
            pages++;
            return new PdfPage(this, builder.AddPage(pageSize.Width, pageSize.Height));
        }

        /// <summary>Zapisuje dokument; dokument bez stron jest błędem (jak w iText).</summary>
        public void Close()
        {
            if (closed)
                return;
            closed = true;
            try
            {
                if (pages == 0)
                    throw new InvalidOperationException("Document has no pages.");
                var bytes = builder.Build();
                writer.Stream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                builder.Dispose();
                writer.Close();
            }
        }

        internal PdfDocumentBuilder.AddedFont GetFont(PdfFont font)
        {
            if (!fonts.TryGetValue(font.Font, out var added))
            {
                added = font.TrueTypeFile != null ? builder.AddTrueTypeFont(File.ReadAllBytes(font.TrueTypeFile)) : builder.AddStandard14Font(font.Font);
                fonts[font.Font] = added;
            }
            return added;
        }
    }

    /// <summary>Strona dokumentu.</summary>
    public class PdfPage
    {
        internal PdfPage(PdfDocument document, PdfPageBuilder builder)
        {
            Document = document;
            Builder = builder;
        }

        internal PdfDocument Document { get; }
        internal PdfPageBuilder Builder { get; }
    }
}

namespace iText.Kernel.Pdf.Canvas
{
    using iText.Kernel.Colors;
    using Rectangle = iText.Kernel.Geom.Rectangle;

    /// <summary>Rysowanie na stronie: ścieżka z prostokątów, obrys w bieżącym kolorze i grubości linii.</summary>
    public class PdfCanvas
    {
        private readonly List<Rectangle> path = new List<Rectangle>();
        private float lineWidth = 1;

        public PdfCanvas(PdfPage page)
        {
            Page = page;
        }

        internal PdfPage Page { get; }

        public PdfCanvas SetLineWidth(float width)
        {
            lineWidth = width;
            return this;
        }

        public PdfCanvas SetStrokeColor(Color color)
        {
            var rgb = color.ToRgb();
            Page.Builder.SetStrokeColor(rgb[0], rgb[1], rgb[2]);
            return this;
        }

        /// <summary>Dodaje prostokąt do bieżącej ścieżki.</summary>
        public PdfCanvas Rectangle(Rectangle rect)
        {
            path.Add(rect);
            return this;
        }

        /// <summary>Obrysowuje bieżącą ścieżkę i ją kończy.</summary>
        public PdfCanvas Stroke()
        {
            foreach (var r in path)
                Page.Builder.DrawRectangle(new PdfPoint(r.X, r.Y), r.Width, r.Height, lineWidth);
            path.Clear();
            return this;
        }

        /// <summary>Wypełnia bieżącą ścieżkę i ją kończy; bez ścieżki nic nie rysuje.</summary>
        public PdfCanvas Fill()
        {
            foreach (var r in path)
                Page.Builder.DrawRectangle(new PdfPoint(r.X, r.Y), r.Width, r.Height, lineWidth, true);
            path.Clear();
            return this;
        }
    }
}
