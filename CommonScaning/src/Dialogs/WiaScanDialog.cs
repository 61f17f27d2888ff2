/*
 * WIA variant of the scanning window. Besides the device list, it offers a fixed choice of paper
 * source. ScanPages passes the chosen device ID and document-handling flags to WiaScanner.Scan and
 * saves each returned page through AddPage.
 */
using System.Collections.Generic;
using Meltalix.DB.Model;
using ScanWIA;

namespace Common.Scaning.Dialogs
{
    /// <summary>Skanowanie skanerem WIA (ScanWIA), z wyborem źródła papieru.</summary>
    public class WiaScanDialog : ScanBaseDialog
    {
        public WiaScanDialog(Kontrahenci kontrahent) : base(kontrahent)
        {
        }

        public WiaScanDialog(string destDir) : base(destDir)
        {
        }

        protected override void LoadScanners()
        {
            // Three fixed sources are offered: feeder, feeder with duplex (both flags combined)
            // and flatbed. Index 0, the feeder, is selected by default.
            var sources = new List<ScanSource>
            {
                new ScanSource { Name = "Podajnik", DocumentHandlingSelect = DocumentHandlingSelect.Feeder },
                new ScanSource { Name = "Podajnik - dwustronnie", DocumentHandlingSelect = DocumentHandlingSelect.Feeder | DocumentHandlingSelect.Duplex },
                new ScanSource { Name = "Szyba", DocumentHandlingSelect = DocumentHandlingSelect.Flatbed }
            };
            sourceEdit.DisplayMember = nameof(ScanSource.Name);
            sourceEdit.Items.AddRange(sources.ToArray());
            sourceEdit.SelectedIndex = 0;
            // The source controls are hidden in the designer, and only this dialog makes them
            // visible.
            sourceLabel.Visible = sourceEdit.Visible = true;

            var devices = WiaScanner.GetDevices();
            scannerEdit.DisplayMember = nameof(WiaDevice.Name);
            scannerEdit.Items.AddRange(devices.ToArray());
            if (devices.Count > 0)
                scannerEdit.SelectedIndex = 0;
        }

        protected override void ScanPages()
        {
            var device = (WiaDevice)scannerEdit.SelectedItem;
            var source = (ScanSource)sourceEdit.SelectedItem;
            foreach (var page in WiaScanner.Scan(device.DeviceId, source.DocumentHandlingSelect))
            {
                // Each page is disposed right after AddPage has saved it to disk.
                using (page)
                    AddPage(page);
            }
        }
    }
}
