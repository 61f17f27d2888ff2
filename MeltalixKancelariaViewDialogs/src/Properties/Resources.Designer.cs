namespace Meltalix.Kancelaria.View.Properties
{
    /// <summary>Obrazki okien kancelarii (Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Meltalix.Kancelaria.View.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Skanuj => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Skanuj");

        internal static global::System.Drawing.Bitmap WybierzPlik => (global::System.Drawing.Bitmap)ResourceManager.GetObject("WybierzPlik");

        internal static global::System.Drawing.Bitmap _16x16_dodaj_katagorie => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_16x16_dodaj_katagorie");
    }
}
