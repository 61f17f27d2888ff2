/*
 * Settings that MainScanning puts on a scan dialog: the ScanSprzedaz flag, a file suffix and a
 * destination directory, defaulting to false or empty.
 */
namespace Common.Scaning
{
    public class ScanOptions
    {
        public bool ScanSprzedaz { get; set; } = false;
        
        public string Surfix { get; set; } = string.Empty;
        
        public string DestDir { get; set; } = string.Empty;
    }
}
