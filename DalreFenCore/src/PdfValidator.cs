using System.IO;
using System.Text;

namespace DalreFen.Core
{
    /// <summary>Sprawdzenie, czy plik jest dokumentem PDF.</summary>
    public static class PdfValidator
    {
        /// <summary>Plik istnieje i zaczyna się nagłówkiem "%PDF-".</summary>
        public static bool IsPdf(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return false;
            var head = new byte[5];
            using (var fs = File.OpenRead(path))
                if (fs.Read(head, 0, head.Length) < head.Length)
                    return false;
            return Encoding.ASCII.GetString(head) == "%PDF-";
        }
    }
}
