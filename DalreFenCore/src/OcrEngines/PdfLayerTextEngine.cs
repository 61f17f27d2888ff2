/*
 * Reads the embedded text layer of a PDF with PdfPig and turns the words on each PDF page into one
 * page of a ResultsItem. Word positions are converted to a top-left origin so they line up with
 * OCR output. Failures do not throw out of the method. They come back as IsError and Error on the
 * returned result, with Quality left at 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.Core.Items;
using UglyToad.PdfPig;

namespace DalreFen.Core.OcrEngines
{
    /// <summary>Odczyt warstwy tekstowej pliku PDF (PdfPig): słowa z położeniem w punktach PDF.</summary>
    public class PdfLayerTextEngine : OcrEngineBase
    {
        /// <summary>Czyta warstwę tekstową pliku items[0]; gdy plik jej nie ma (skan), zwraca wynik z błędem.</summary>
        public override ResultsItem RecognizeImage(List<InvoiceItem> items, OcrParamFlag flag = OcrParamFlag.None)
        {
            var result = new ResultsItem { Quality = 100 };
            // Only the first entry is read and any others are ignored. This index sits outside the
            // try block, so with an empty list the exception leaves the method rather than
            // becoming an error result.
            string file = items[0].FilePath;
            try
            {
                using (var doc = PdfDocument.Open(file))
                {
                    foreach (var page in doc.GetPages())
                    {
                        var words = page.GetWords().Select(w => new WordItem
                        {
                            Text = w.Text,
                            X = w.BoundingBox.Left,
                            Y = page.Height - w.BoundingBox.Top,
                            Width = w.BoundingBox.Width,
                            Height = w.BoundingBox.Height
                        });
                        result.AddPage(page.Number, words);
                        AddEvent($"Warstwa tekstowa: strona {page.Number} z {doc.NumberOfPages}", false);
                    }
                }
                // A scanned PDF whose pages hold only images yields no lines, and it is reported
                // as an error rather than as an empty success.
                if (result.Lines.Count == 0)
                {
                    result.IsError = true;
                    result.Error = "Plik nie ma warstwy tekstowej: " + file;
                }
            }
            catch (Exception ex)
            {
                // Errors from opening or parsing the file land here, and the pages read before the
                // failure stay in the result.
                result.IsError = true;
                result.Error = "Błąd odczytu warstwy tekstowej: " + ex.Message;
            }
            return result;
        }
    }
}
