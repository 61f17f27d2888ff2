/*
 * Loads the embedded filter icon on first access and caches it in a static field for later calls.
 */
using System.Drawing;

namespace Common.Stats.View.Properties
{
    /// <summary>Obrazki modułów statystyk (zasoby wbudowane w program).</summary>
    internal static class Resources
    {
        private static Bitmap filtrImage;

        /// <summary>Ikona nagłówka panelu filtrów.</summary>
        internal static Bitmap filtr
        {
            get
            {
                if (filtrImage == null)
                {
                    using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Common.Stats.View.Properties.filtr.png"))
                    {
                        // Copying into a second Bitmap detaches the image from the stream, which
                        // is disposed right after.
                        filtrImage = new Bitmap(new Bitmap(stream));
                    }
                }
                return filtrImage;
            }
        }
    }
}
