/*
 * Runs the tesseract command line once per image and asks it for TSV on standard output. Only word
 * rows of that TSV are parsed into WordItem records. Images become pages 1..n in list order. The
 * confidence of every kept word, across all pages, goes into one list whose average becomes
 * Quality. Any exception, including a parse failure in ReadWords, turns the whole result into an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.Core.Items;

namespace DalreFen.Core.OcrEngines
{
    /// <summary>OCR obrazów stron programem tesseract (tesseract-ocr, tesseract-ocr-pol): słowa z położeniem w pikselach.</summary>
    public class TesseractEngine : OcrEngineBase
    {
        /// <summary>Rozpoznaje kolejne obrazy jako kolejne strony jednego dokumentu.</summary>
        public override ResultsItem RecognizeImage(List<InvoiceItem> items, OcrParamFlag flag = OcrParamFlag.None)
        {
            var result = new ResultsItem();
            var confidences = new List<decimal>();
            try
            {
                for (int i = 0; i < items.Count; i++)
                {
                    AddEvent($"OCR: strona {i + 1} z {items.Count}", false);
                    // Items with null or empty Langs fall back to Polish. Several languages are
                    // joined with "+", which is tesseract's syntax for combining models.
                    var langs = items[i].Langs != null && items[i].Langs.Length > 0 ? items[i].Langs : new[] { Languages.pol };
                    // Giving "stdout" as the output base makes tesseract print to standard output,
                    // and the trailing "tsv" selects the tab-separated format.
                    string tsv = ExternalProgram.Run("tesseract", $"{ExternalProgram.Quote(items[i].FilePath)} stdout -l {string.Join("+", langs)} tsv");
                    result.AddPage(i + 1, ReadWords(tsv, confidences));
                }
                // For example, word confidences 90, 80.5 and 70 average to 80.1666…, which is
                // stored as 80.17. A document with no words gets 0.
                result.Quality = confidences.Count > 0 ? Math.Round(confidences.Average(), 2) : 0;
                if (result.Lines.Count == 0)
                {
                    result.IsError = true;
                    result.Error = "OCR nie rozpoznał tekstu";
                }
            }
            catch (Exception ex)
            {
                result.IsError = true;
                result.Error = "Błąd OCR: " + ex.Message;
            }
            return result;
        }

        /// <summary>Słowa z wyniku TSV (poziom 5: left top width height conf text).</summary>
        private static List<WordItem> ReadWords(string tsv, List<decimal> confidences)
        {
            var words = new List<WordItem>();
            // The first row is the TSV header. Splitting on '\n' and then trimming '\r' accepts
            // both LF and CRLF output.
            foreach (var row in tsv.Split('\n').Skip(1))
            {
                var c = row.TrimEnd('\r').Split('\t');
                // A TSV row has 12 columns: level, page, block, paragraph, line, word, left, top,
                // width, height, conf and text. Level 5 is a word. Rows for blocks, paragraphs and
                // lines, and words with blank text, are skipped.
                if (c.Length < 12 || c[0] != "5" || string.IsNullOrWhiteSpace(c[11]))
                    continue;
                words.Add(new WordItem
                {
                    X = int.Parse(c[6]),
                    Y = int.Parse(c[7]),
                    Width = int.Parse(c[8]),
                    Height = int.Parse(c[9]),
                    Text = c[11]
                });
                // Tesseract writes confidence with a dot, hence the invariant culture. A
                // confidence is added only for a word that was kept, so Quality averages exactly
                // the words returned.
                confidences.Add(decimal.Parse(c[10], CultureInfo.InvariantCulture));
            }
            return words;
        }
    }
}
