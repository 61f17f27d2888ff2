/*
 * TWAIN variant of the scanning window. LoadScanners opens an NTwain session and lists its
 * sources, and ScanPages opens the selected source and enables it without the driver's own
 * interface. Each transferred image reaches AddPage through the session's DataTransferred event.
 * The session is kept for the life of the form and closed when the form closes.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Meltalix.DB.Model;
using NTwain;
using NTwain.Data;

namespace Common.Scaning.Dialogs
{
    /// <summary>Skanowanie skanerem TWAIN (NTwain).</summary>
    public class TwainScanDialog : ScanBaseDialog
    {
        private TwainSession session;

        public TwainScanDialog(Kontrahenci kontrahent) : base(kontrahent)
        {
        }

        public TwainScanDialog(string destDir) : base(destDir)
        {
        }

        protected override void LoadScanners()
        {
            session = new TwainSession(TWIdentity.CreateFromAssembly(DataGroups.Image, Assembly.GetExecutingAssembly()));
            session.DataTransferred += Session_DataTransferred;
            session.Open();
            var scanners = session.GetSources().Select(s => new ScannerItem { Nazwa = s.Name, ID = s.Id, Source = s }).ToList();
            scannerEdit.DisplayMember = nameof(ScannerItem.Nazwa);
            scannerEdit.Items.AddRange(scanners.ToArray());
            if (scanners.Count > 0)
                scannerEdit.SelectedIndex = 0;
        }

        protected override void ScanPages()
        {
            var source = ((ScannerItem)scannerEdit.SelectedItem).Source;
            source.Open();
            try
            {
                source.Enable(SourceEnableMode.NoUI, false, Handle);
            }
            finally
            {
                // The source is closed even when enabling it throws; the base click handler then
                // logs and shows the error.
                source.Close();
            }
        }

        private void Session_DataTransferred(object sender, DataTransferredEventArgs e)
        {
            // Stream and image are disposed once AddPage has written the page to its own JPEG
            // file.
            using (var stream = e.GetNativeImageStream())
            using (var page = Image.FromStream(stream))
            {
                AddPage(page);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // session is still null when LoadScanners never assigned it, for example when creating
            // the session threw.
            session?.Close();
            base.OnFormClosed(e);
        }
    }
}
