using System.Configuration;
using Meltalix.Business.ViesService;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>Usługa VIES sprawdzania numerów VAT UE.</summary>
    public class SOAPVies
    {
        /// <summary>Adres usługi (ustawienie ViesUrl w pliku konfiguracyjnym programu).</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["ViesUrl"];

        public SOAPVies()
        {
            Vies = new checkVatService { Url = Url };
        }

        /// <summary>Klient usługi.</summary>
        public checkVatService Vies { get; private set; }
    }
}
