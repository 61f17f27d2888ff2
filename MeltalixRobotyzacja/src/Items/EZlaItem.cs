using Meltalix.DB.Model;

namespace Meltalix.Robotyzacja.Items
{
    /// <summary>Klient, dla którego pobiera się zwolnienia e-ZLA, i stan pobrania.</summary>
    public class EZlaItem
    {
        public EZlaItem(Kontrahenci klient)
        {
            Klient = klient;
        }

        public Kontrahenci Klient { get; }

        public string Status { get; set; } = string.Empty;
    }
}
