/*
 * Renders every page of a PDF to PNG with pdftoppm in a temporary directory. Each image is then
 * wrapped in an InvoiceItem that points back to the PDF and carries the languages. Init must run
 * before DoConvert, because with tmpDir still null the directory call throws and the run ends with
 * Error set. Each DoConvert replaces PdfConvertResult and resets Error. Callers check Ok or Error
 * instead of catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DalreFen.Core.Items;

namespace DalreFen.Core
{
    /// <summary>Wynik zamiany stron PDF na obrazy.</summary>
    public class PdfConvertResult
    {
        public bool Ok { get; internal set; }
        /// <summary>Obrazy stron w kolejności stron.</summary>
        public List<InvoiceItem> InvoiceItems { get; } = new List<InvoiceItem>();
    }

    /// <summary>Zamienia strony pliku PDF na obrazy PNG (do OCR) programem pdftoppm (poppler-utils).</summary>
    public class PdfConverter
    {
        private readonly string pdfPath;
        private readonly int dpi;
        private string tmpDir;
        private Languages[] langs;

        public PdfConverter(string pdfPath, int dpi)
        {
            this.pdfPath = pdfPath;
            this.dpi = dpi;
        }

        public PdfConvertResult PdfConvertResult { get; private set; } = new PdfConvertResult();

        public Exception Error { get; private set; }

        public void Init(string tmpDir, Languages[] langs)
        {
            this.tmpDir = tmpDir;
            this.langs = langs;
        }

        /// <summary>Zapisuje każdą stronę jako PNG w katalogu tymczasowym, w zadanej rozdzielczości.</summary>
        public void DoConvert()
        {
            PdfConvertResult = new PdfConvertResult();
            Error = null;
            try
            {
                Directory.CreateDirectory(tmpDir);
                // A fresh prefix in "N" format (32 hex digits without hyphens) keeps this run's
                // images apart from other files in the same directory.
                string prefix = Path.Combine(tmpDir, Guid.NewGuid().ToString("N"));
                ExternalProgram.Run("pdftoppm", $"-r {dpi} -png {ExternalProgram.Quote(pdfPath)} {ExternalProgram.Quote(prefix)}");
                // pdftoppm names the pages prefix-N.png, zero-padding N when there are many pages.
                // Sorting by the number after the last hyphen puts "-10" after "-2", which a plain
                // string sort would not.
                var pages = Directory.GetFiles(tmpDir, Path.GetFileName(prefix) + "-*.png")
                    .OrderBy(f => int.Parse(Regex.Match(Path.GetFileNameWithoutExtension(f), @"(\d+)$").Value));
                foreach (var page in pages)
                    PdfConvertResult.InvoiceItems.Add(new InvoiceItem(page, pdfPath, langs));
                // A PDF that produced no images is a failure with its own message, even though no
                // exception was thrown.
                PdfConvertResult.Ok = PdfConvertResult.InvoiceItems.Count > 0;
                if (!PdfConvertResult.Ok)
                    Error = new Exception("Brak stron w pliku " + pdfPath);
            }
            catch (Exception ex)
            {
                // Errors from creating the directory, running the program or listing the files end
                // the run here with Ok false.
                Error = ex;
                PdfConvertResult.Ok = false;
            }
        }
    }
}
