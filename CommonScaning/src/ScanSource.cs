/*
 * Pairs a source name with a WIA document-handling selection.
 */
using ScanWIA;

namespace Common.Scaning
{
    public class ScanSource
    {
        public string Name { get; set; }
        public DocumentHandlingSelect DocumentHandlingSelect { get; set; }
    }
}
