using System;
using System.Text.RegularExpressions;
namespace Meltalix.Data.Items
{
    /// <summary>
    /// Przechowuje podstawowe informacje o pozycjach RSS
    /// </summary>
    public class RssItem
    {
        /// <summary>
        /// Tytuł
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Adres URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Zawartość
        /// </summary>
        public string Desc { get; set; }


        /// <summary>
        /// Zawartość bez tagów html.
        /// </summary>
        public string DescWithoutHtml
        {
            get
            {
                if (string.IsNullOrEmpty(Desc))
                    return string.Empty;

                return Regex.Replace(Desc, ("<.*?>"), string.Empty);
            }
        }
    }
}
