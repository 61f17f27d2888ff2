using System.Configuration;
using Meltalix.Business.MeltalixService;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>Połączenie z usługą fakturowania online (adres: ustawienie MeltalixServiceUrl w pliku konfiguracyjnym programu).</summary>
    public class SOAPMeltalix
    {
        public SOAPMeltalix() : this(ConfigurationManager.AppSettings["MeltalixServiceUrl"])
        {
        }

        /// <param name="url">adres usługi</param>
        public SOAPMeltalix(string url)
        {
            Service = new MeltalixLiteService { Url = url };
        }

        /// <summary>Klient usługi.</summary>
        public MeltalixLiteService Service { get; private set; }

        /// <summary>Loguje biuro kluczem <see cref="ContextApp.API_KEY"/> i zwraca klucz sesji.</summary>
        public string GetSessionKey()
        {
            return Service.login(ContextApp.API_KEY, out string status);
        }
    }
}
