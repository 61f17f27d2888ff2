// Zamiennik biblioteki ScanWIA (skanowanie przez WIA), której tu nie ma: jedno urządzenie, którego strony
// to obrazy z katalogu z ustawienia ScannerFolder (ScannerStandIn.PaperStack).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ScannerStandIn;

namespace ScanWIA
{
    /// <summary>Źródło papieru (WIA_DPS_DOCUMENT_HANDLING_SELECT).</summary>
    [Flags]
    public enum DocumentHandlingSelect
    {
        Feeder = 1,
        Flatbed = 2,
        Duplex = 4
    }

    /// <summary>Urządzenie WIA.</summary>
    public class WiaDevice
    {
        public string DeviceId { get; internal set; }

        public string Name { get; internal set; }
    }

    /// <summary>Skanowanie przez WIA.</summary>
    public static class WiaScanner
    {
        /// <summary>Podłączone skanery.</summary>
        public static List<WiaDevice> GetDevices()
        {
            var devices = new List<WiaDevice>();
            if (PaperStack.Folder != null)
                devices.Add(new WiaDevice { DeviceId = "1", Name = PaperStack.DeviceName });
            return devices;
        }

        /// <summary>Skanuje: z szyby jedną stronę, z podajnika (także dwustronnie) wszystkie.</summary>
        public static List<Image> Scan(string deviceId, DocumentHandlingSelect source)
        {
            if (GetDevices().All(d => d.DeviceId != deviceId))
                throw new InvalidOperationException("Nie znaleziono urządzenia WIA " + deviceId + ".");
            var pages = PaperStack.Pages();
            if (!source.HasFlag(DocumentHandlingSelect.Feeder))
                pages = pages.Take(1).ToList();
            return pages.Select(p => (Image)new Bitmap(new MemoryStream(File.ReadAllBytes(p)))).ToList();
        }
    }
}
