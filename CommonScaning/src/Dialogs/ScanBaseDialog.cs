/*
 * Scanning window used by the TWAIN and WIA dialogs. A derived class fills the scanner list in
 * LoadScanners and delivers pages from ScanPages through AddPage. AddPage saves each page as a
 * JPEG in ScanOptions.DestDir and appends it to both FilesList and the page list box. Because the
 * two lists grow together, a list box index is also an index into FilesList, and the preview
 * handler relies on that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;

namespace Common.Scaning.Dialogs
{
    /// <summary>
    /// Okno skanowania: wybór skanera, skanowanie stron do katalogu <see cref="Common.Scaning.ScanOptions.DestDir"/>
    /// (każda strona w osobnym pliku JPG), lista zeskanowanych stron z podglądem. Skaner obsługują klasy pochodne.
    /// </summary>
    public partial class ScanBaseDialog : Form
    {
        /// <summary>Klient, którego dokumenty się skanuje (null przy skanowaniu do katalogu).</summary>
        protected readonly Kontrahenci kontrahent;

        public ScanBaseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer controls exist before the
        /// title is changed.
        /// </summary>
        protected ScanBaseDialog(Kontrahenci kontrahent) : this()
        {
            this.kontrahent = kontrahent;
            Text = "Skanowanie dokumentów: " + kontrahent.Nazwa;
        }

        /// <summary>
        /// ScanOptions is created by its property initializer before this body runs, so the
        /// directory can be assigned here; OnLoad later shows it in destLabel.
        /// </summary>
        protected ScanBaseDialog(string destDir) : this()
        {
            ScanOptions.DestDir = destDir;
        }

        /// <summary>Opcje skanowania (katalog docelowy, przyrostek nazw plików, sprzedaż/zakup).</summary>
        public ScanOptions ScanOptions { get; } = new ScanOptions();

        public ContextApp Context { get; set; }

        /// <summary>Tytuł okna.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Pliki zeskanowanych stron, w kolejności skanowania.</summary>
        public List<string> FilesList { get; } = new List<string>();

        /// <summary>Pliki, które skanowanie zostawiło w katalogu docelowym.</summary>
        public List<string> ResultFiles
        {
            // Checks each saved path at call time, so files removed after scanning are left out
            // and the scanning order is kept.
            get { return FilesList.FindAll(File.Exists); }
        }

        /// <summary>Wypełnia listę skanerów (<see cref="scannerEdit"/>).</summary>
        protected virtual void LoadScanners()
        {
        }

        /// <summary>Skanuje z wybranego skanera; każdą stronę przekazuje do <see cref="AddPage"/>.</summary>
        protected virtual void ScanPages()
        {
        }

        /// <summary>Zapisuje stronę w katalogu docelowym i dodaje ją do listy.</summary>
        protected void AddPage(Image page)
        {
            string file;
            // Numbering starts after the pages already saved and grows until the name is free, and
            // the timestamp is re-read on each try. Example: with two pages saved, the first try
            // ends in _003 plus Surfix; if that file exists, the next try uses _004.
            var n = FilesList.Count;
            do
            {
                n++;
                file = Path.Combine(ScanOptions.DestDir, string.Format("{0}{1:yyyyMMdd_HHmmss}_{2:000}{3}.jpg", FilePrefix(), DateTime.Now, n, ScanOptions.Surfix));
            }
            while (File.Exists(file));
            page.Save(file, ImageFormat.Jpeg);
            FilesList.Add(file);
            pagesList.Items.Add(Path.GetFileName(file));
            // Selecting the new last entry raises SelectedIndexChanged, which loads this page into
            // the preview.
            pagesList.SelectedIndex = pagesList.Items.Count - 1;
        }

        private string FilePrefix()
        {
            if (kontrahent == null)
                return "Skan_";
            return ScanOptions.ScanSprzedaz ? "Sprzedaz_" : "Zakup_";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            destLabel.Text = "Katalog: " + ScanOptions.DestDir;
            // A failure while listing scanners is only logged; the empty-list check below then
            // disables scanning and informs the user.
            try
            {
                LoadScanners();
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Skanowanie: lista skanerów", ex);
            }
            if (scannerEdit.Items.Count == 0)
            {
                scanButton.Enabled = false;
                CommonDialogs.MessageBoxInfo(MainLang.error_twain);
            }
        }

        private void ScanButton_Click(object sender, EventArgs e)
        {
            if (scannerEdit.SelectedItem == null)
                return;
            // Counted before scanning, so the log line in finally reports only the pages this
            // click added, even when the scan fails partway.
            var before = FilesList.Count;
            try
            {
                Cursor = Cursors.WaitCursor;
                Directory.CreateDirectory(ScanOptions.DestDir);
                ScanPages();
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Skanowanie", ex);
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                Context?.AddLog(string.Format("Skanowanie: {0} str. do {1}", FilesList.Count - before, ScanOptions.DestDir));
            }
        }

        private void PagesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var old = preview.Image;
            // The file is read fully into memory, so the preview does not keep the JPEG open. The
            // previous image is disposed only after the new one is assigned.
            preview.Image = pagesList.SelectedIndex < 0 ? null : Image.FromStream(new MemoryStream(File.ReadAllBytes(FilesList[pagesList.SelectedIndex])));
            old?.Dispose();
        }
    }
}
