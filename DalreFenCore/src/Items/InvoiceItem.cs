namespace DalreFen.Core.Items
{
    /// <summary>Plik do odczytu: PDF albo obraz strony, z plikiem źródłowym i językami tekstu.</summary>
    public class InvoiceItem
    {
        public InvoiceItem(string filePath, string originalFile, Languages[] langs)
        {
            FilePath = filePath;
            OriginalFile = originalFile;
            Langs = langs;
        }

        public string FilePath { get; }
        public string OriginalFile { get; }
        public Languages[] Langs { get; }
    }
}
