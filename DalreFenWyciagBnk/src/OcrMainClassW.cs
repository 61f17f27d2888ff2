/*
 * Turns one PDF bank statement into a filled WyciagBankowy. WyciagOCR checks that the file is a
 * PDF, resets the per-file state and runs AnalizePages, which extracts text and hands the
 * collected ResultsItem list to WyciagAnalizer. Text is read first from the PDF's text layer. Only
 * when that returns null or an error are the pages rendered to images in TmpDir and recognised
 * with Tesseract. Engine messages are relayed through OcrEvent tagged with DocIndex, and any
 * exception is caught, stored in Error and turned into a false return.
 */
using System;
using System.IO;
using DalreFen.Core;
using DalreFen.Core.OcrEngines;
using System.Collections.Generic;
using System.Reflection;
using Common.Functions;
using DalreFen.Core.Items;
using DalreFen.Core.Events;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk
{
    public class OcrMainClassW : IDisposable
    {
        /// <summary>
        /// Replaced by a fresh instance on every WyciagOCR call and set to null by Dispose, so
        /// callers read it after a true return.
        /// </summary>
        public WyciagBankowy Wyciag { get; private set; } = null;


        public delegate void OcrEventHandler(object sender, OcrEvent e);
        public event OcrEventHandler OcrEvent;

        public string VersionDll { get => Assembly.GetExecutingAssembly().GetName().Version.ToString(); }

        /// <summary>
        /// Keyed by the processed file path; each entry holds (Quality, TxtRazem) pairs, one per
        /// recognition result added for that file.
        /// </summary>
        public Dictionary<string, List<Tuple<decimal, string>>> ResultTxt { get; set; }

        public string Error { get; protected set; } = string.Empty;

        /// <summary>
        /// Set to true only when the input fails the PDF check; every WyciagOCR call first resets
        /// it to false.
        /// </summary>
        public bool MoveToErrorDir { get; set; } = false;

        public string DocIndex { get; set; } = string.Empty;

        protected void OnOcrEvent(OcrEvent e)
        {
            OcrEvent?.Invoke(this, e);
        }

        protected void AddEvent(string msg, bool is_error)
        {
            OcrEvent e = new OcrEvent(msg, is_error, DocIndex);
            OnOcrEvent(e);
        }

        private string currentFile = string.Empty;
        /// <summary>
        /// Filled by StartOcrEnignes and read by WyciagAnalizer.StartAnalize; cleared at the start
        /// of each file.
        /// </summary>
        protected List<ResultsItem> results = new List<ResultsItem>();

        public string TmpDir { get; private set; } = string.Empty;

        public OcrMainClassW()
        {
            // Every instance uses the same fixed subfolder of the system temp path;
            // CreateDirectory does nothing if the folder already exists.
            TmpDir = Path.Combine(Path.GetTempPath(), "MobOcrWyciag");
            Directory.CreateDirectory(TmpDir);
        }

        public bool WyciagOCR(string file)
        {
            try
            {
                MoveToErrorDir = false;
                bool pValidator = PdfValidator.IsPdf(file);
                if (!pValidator)
                {
                    MoveToErrorDir = true;
                    throw new System.Exception("Plik nie jest PDF");
                }
                Wyciag = new WyciagBankowy();
                results.Clear();
                this.ResultTxt = new Dictionary<string, List<Tuple<decimal, string>>>();
                // The converter is created here but only initialised and run if the text-layer
                // engine fails.
                var pdfConverter = new PdfConverter(file, 300);
                this.currentFile = file;
                AnalizePages(pdfConverter);
                AddEvent("Przetworzono plik: " + file, false);
                return true;
            }
            catch (Exception ec)
            {
                Error = "Plik: " + file + "\n" + ec.Message + "\n" + ec.Source + "\n" + ec.StackTrace;
                AddEvent("Błąd: " + ec.Message, false);
                return false;
            }
        }

        private void AnalizePages(PdfConverter converter)
        {
            // Disposing the analyzer only drops its own reference to the statement; Wyciag on this
            // instance keeps the filled data.
            using (WyciagAnalizer wa = new WyciagAnalizer(this.Wyciag))
            {
                StartOcrEnignes(converter);
                wa.StartAnalize(results);
            }
        }

        private void StartOcrEnignes(PdfConverter pdfConverter)
        {
            var inputItems = new List<InvoiceItem>();
            inputItems.Add(new InvoiceItem(this.currentFile, this.currentFile, new[] { Languages.pol }));
            var textEngine = new PdfLayerTextEngine();
            textEngine.OcrEvent += Ocr_OcrEvent;
            var result = textEngine.RecognizeImage(inputItems);
            // A null result or an error from the text layer triggers the slower path: pages are
            // rendered to images in TmpDir and recognised by Tesseract.
            if (result == null || result.IsError)
            {
                AddEvent(result?.Error, true);
                AddEvent("Plik zostanie przetworzony przez OCR - proces potrwa dłuzej.", false);
                var curEngine = new TesseractEngine();
                curEngine.OcrEvent += Ocr_OcrEvent;
                var items = new List<InvoiceItem>();
                pdfConverter.Init(this.TmpDir, new[] { Languages.pol });
                pdfConverter.DoConvert();
                if (!pdfConverter.PdfConvertResult.Ok)
                    throw new Exception("Błąd konwersji pdf do image \n" + pdfConverter.Error.ToErrorMsg());
                items.AddRange(pdfConverter.PdfConvertResult.InvoiceItems);
                result = curEngine.RecognizeImage(items, OcrParamFlag.ImageFromPdf);
                items = null;
            }
            // One result is added per file; a null result still goes into the list but is skipped
            // for ResultTxt.
            this.results.Add(result);
            if (result != null)
                AddResultToDictionary(result);
            if (results.Count == 0)
                throw new Exception("Brak rezulatatów OCR'a");
            foreach (var resItem in results)
                if (resItem.IsError)
                    throw new Exception(resItem.Error);
        }

        /// <summary>
        /// Appends a (Quality, TxtRazem) pair under currentFile, creating that file's list on first
        /// use.
        /// </summary>
        private void AddResultToDictionary(ResultsItem results)
        {
            if (this.ResultTxt == null)
                this.ResultTxt = new Dictionary<string, List<Tuple<decimal, string>>>();

            if (this.ResultTxt.TryGetValue(this.currentFile, out var quaTxts))
                quaTxts.Add(new Tuple<decimal, string>(results.Quality, results.TxtRazem));
            else
            {
                quaTxts = new List<Tuple<decimal, string>>() {
                    new Tuple<decimal, string>(results.Quality, results.TxtRazem) };
                this.ResultTxt.Add(this.currentFile, quaTxts);
            }
        }

        public void Dispose()
        {
            this.Wyciag = null;
        }

        /// <summary>
        /// Re-raises engine messages through this instance's own event, so they carry DocIndex.
        /// </summary>
        protected void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            this.AddEvent(e.Msg, e.IsError);
        }
    }
}
