// Zamiennik (stand-in) iText 7: iText.Layout, .Element i .Properties - tylko to, czego używa EnvelopeCreator.
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa z jej wywołań w programie. Akapit układa się od górnej
// krawędzi obszaru (margines 4 pt, interlinia 1,35 rozmiaru czcionki), "\n" łamie wiersz, długie wiersze zawijają się
// po słowach, a to, co nie mieści się w obszarze, przepada - jak w iText. Znaki, których czcionka standardowa nie
// koduje (kodowanie podane przy jej tworzeniu), są pomijane, jak w iText.
using System;
using System.Collections.Generic;
using System.Linq;
using iText.Kernel.Font;
using iText.Layout.Element;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace iText.Layout.Properties
{
    public enum VerticalAlignment
    {
        MIDDLE
    }
}

namespace iText.Layout.Element
{
    using iText.Layout.Properties;

    public interface IElement
    {
    }

    public interface ILeafElement : IElement
    {
    }

    public interface IBlockElement : IElement
    {
    }

    /// <summary>Fragment tekstu z czcionką i rozmiarem.</summary>
    public class Text : ILeafElement
    {
        public Text(string text)
        {
            Content = text ?? string.Empty;
        }

        internal string Content { get; }
        internal PdfFont Font { get; private set; }
        internal float FontSize { get; private set; } = 12;

        public Text SetFont(PdfFont font)
        {
            Font = font;
            return this;
        }

        public Text SetFontSize(float fontSize)
        {
            FontSize = fontSize;
            return this;
        }
    }

    /// <summary>Akapit z fragmentów tekstu.</summary>
    public class Paragraph : IBlockElement
    {
        internal const float Margin = 4;
        internal const float Leading = 1.35f;

        internal List<Text> Parts { get; } = new List<Text>();

        /// <summary>Wyrównanie w pionie; działa tylko przy ustawionej wysokości akapitu, której tu się nie ustawia.</summary>
        internal VerticalAlignment? VerticalAlignment { get; private set; }

        public Paragraph SetVerticalAlignment(VerticalAlignment? alignment)
        {
            VerticalAlignment = alignment;
            return this;
        }

        public Paragraph Add(ILeafElement element)
        {
            Parts.Add((Text)element);
            return this;
        }
    }
}

namespace iText.Layout
{
    using PdfCanvas = iText.Kernel.Pdf.Canvas.PdfCanvas;
    using Rectangle = iText.Kernel.Geom.Rectangle;

    /// <summary>Obszar strony, w którym układa się elementy (od góry).</summary>
    public class Canvas
    {
        private readonly PdfCanvas pdfCanvas;
        private readonly Rectangle area;
        private float top;

        public Canvas(PdfCanvas pdfCanvas, Rectangle rootArea)
        {
            this.pdfCanvas = pdfCanvas;
            area = rootArea;
            top = rootArea.Top;
        }

        public Canvas Add(IBlockElement element)
        {
            var paragraph = (Paragraph)element;
            top -= Paragraph.Margin;
            foreach (var part in paragraph.Parts)
            {
                if (part.Font == null)
                    throw new InvalidOperationException("Text without font.");
                var font = pdfCanvas.Page.Document.GetFont(part.Font);
                float size = part.FontSize;
                float leading = size * Paragraph.Leading;
                foreach (var line in Wrap(Encodable(part.Content, size, part.Font, font), size, font))
                {
                    // linia bazowa: wysokość wiersza minus dolny odstęp i zejście liter (ok. 0,2 rozmiaru)
                    float baseline = top - leading + (leading - size) / 2 + size * 0.2f;
                    if (baseline - size * 0.2f < area.Y)
                        return this;
                    if (line.Length > 0)
                        pdfCanvas.Page.Builder.AddText(line, size, new PdfPoint(area.X, baseline), font);
                    top -= leading;
                }
            }
            top -= Paragraph.Margin;
            return this;
        }

        public void Close()
        {
        }

        /// <summary>Tekst bez znaków, których czcionka nie koduje.</summary>
        private string Encodable(string text, float size, PdfFont pdfFont, PdfDocumentBuilder.AddedFont font)
        {
            var chars = text.Where(ch => ch == '\n' || ch == '\r' || (pdfFont.InEncoding(ch) && CanEncode(ch, size, font))).ToArray();
            return new string(chars).Replace("\r", string.Empty);
        }

        private bool CanEncode(char ch, float size, PdfDocumentBuilder.AddedFont font)
        {
            try
            {
                pdfCanvas.Page.Builder.MeasureText(ch.ToString(), size, new PdfPoint(0, 0), font);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Wiersze tekstu: podział na "\n" i zawijanie po słowach do szerokości obszaru.</summary>
        private IEnumerable<string> Wrap(string text, float size, PdfDocumentBuilder.AddedFont font)
        {
            foreach (var paragraphLine in text.Split('\n'))
            {
                var current = string.Empty;
                foreach (var word in paragraphLine.Split(' '))
                {
                    var candidate = current.Length == 0 ? word : current + " " + word;
                    if (current.Length > 0 && Width(candidate, size, font) > area.Width)
                    {
                        yield return current;
                        current = word;
                    }
                    else
                    {
                        current = candidate;
                    }
                }
                yield return current;
            }
        }

        private double Width(string text, float size, PdfDocumentBuilder.AddedFont font)
        {
            if (text.Length == 0)
                return 0;
            var letters = pdfCanvas.Page.Builder.MeasureText(text, size, new PdfPoint(0, 0), font);
            return letters.Count == 0 ? 0 : letters[letters.Count - 1].EndBaseLine.X - letters[0].StartBaseLine.X;
        }
    }
}
