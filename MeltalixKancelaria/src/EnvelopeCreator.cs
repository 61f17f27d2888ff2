/*
 * Renders one PDF page per KorespondencjaItem, sized for the chosen envelope, with the recipient's
 * address placed inside a rectangle, and returns the finished PDF as bytes. The switch picks page
 * size, font size and box position once for all pages. C6 keeps the declared defaults. Any other
 * value leaves the page at 0 by 0.
 */
using Common.Enums;
using iText.Kernel.Colors;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using Meltalix.Kancelaria.Items;
using System.Collections.Generic;
using System.IO;

namespace Meltalix.Kancelaria
{
    public class EnvelopeCreator
    {
        public byte[] Create(RozmiarKoperty r, List<KorespondencjaItem> items)
        {
            MemoryStream output = new MemoryStream();
            PdfWriter writer = new PdfWriter(output);
            PdfDocument doc = new PdfDocument(writer);
            // Sizes and positions are in PDF points (1/72 inch).
            int width = 0;
            int height = 0;
            int font_size = 9;
            // Lower-left corner of the address box, measured from the page's lower-left origin.
            // For C5 the box spans (140,60) to (540,360) on a 649 by 459 page.
            int x = 80;
            int y = 140;
            int szerokosc_prostokata = 200;
            int wysokosc_prostokata = 100;

            switch (r)
            {
                case RozmiarKoperty.C6:
                    width = 459;
                    height = 323;
                    break;
                case RozmiarKoperty.C5:
                    width = 649;
                    height = 459;
                    font_size = 15;
                    x = 140;
                    y = 60;
                    szerokosc_prostokata = 400;
                    wysokosc_prostokata = 300;
                    break;
                case RozmiarKoperty.C4:
                    width = 918;
                    height = 649;
                    font_size = 20;
                    x = 210;
                    y = 90;
                    szerokosc_prostokata = 600;
                    wysokosc_prostokata = 400;
                    break;
                case RozmiarKoperty.D4:
                    width = 831;
                    height = 415;
                    font_size = 18;
                    // koperta jest grubsza
                    x = 170;
                    y = 150;
                    szerokosc_prostokata = 250;
                    wysokosc_prostokata = 200;
                    break;
                default:
                    break;
            }

            var pagesize = new Rectangle(width, height);
            foreach (var r1 in items)
            {
                var page = doc.AddNewPage(new PageSize(pagesize));
                var pdfCanvas = new PdfCanvas(page);

                // A zero line width means the thinnest line the output device can draw. With all
                // four CMYK components at zero, the stroke adds no ink.
                pdfCanvas.SetLineWidth(0f);
                var colorCyan = new DeviceCmyk(0, 0, 0, 0);
                pdfCanvas.SetStrokeColor(colorCyan);
                pdfCanvas.Fill();
                var rect = new Rectangle(x, y, szerokosc_prostokata, wysokosc_prostokata);
                pdfCanvas.Rectangle(rect);
                pdfCanvas.Stroke();

                // The layout canvas is bounded by the same rectangle, so the address is laid out
                // inside the stroked box.
                var canvas = new Canvas(pdfCanvas, rect);
                // The Cp1250 encoding lets Helvetica map Central European characters such as
                // Polish diacritics.
                var font = PdfFontFactory.CreateFont("Helvetica", "Cp1250");
                string text = r1.Kontakt.FriendlyName;
                // Builds lines such as "Polna 3/5" when a flat number exists and "Polna 3"
                // otherwise. The last line uses Poczta, not Miejscowosc.
                text += "\n" + r1.Kontakt.Ulica + " " + r1.Kontakt.NrDomu;

                if (!string.IsNullOrEmpty(r1.Kontakt.NrLokalu))
                {
                    text += "/" + r1.Kontakt.NrLokalu;
                }
                text += "\n" + r1.Kontakt.KodPocztowy + " " + r1.Kontakt.Poczta;

                Text adres = new Text(text)
                    .SetFont(font)
                    .SetFontSize(font_size);

                Paragraph paragraph = new Paragraph()
                    .SetVerticalAlignment(iText.Layout.Properties.VerticalAlignment.MIDDLE)
                    .Add(adres);

                canvas.Add(paragraph);
                // Closing the canvas per page finishes that page's layout before the next page is
                // added.
                canvas.Close();
            }

            // The PDF's cross-reference table and trailer are written on close, so ToArray must
            // come after it. An empty item list leaves the document with no pages, which iText
            // rejects at this point.
            doc.Close();
            writer.Close();
            return output.ToArray();
        }


    }
}
