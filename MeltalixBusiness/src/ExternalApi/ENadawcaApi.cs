using System.Configuration;
using System.Net;
using Meltalix.ENadawcaService;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>
    /// Połączenie z usługą Elektroniczny Nadawca Poczty Polskiej (adres i konto: ustawienia ENadawcaUrl, ENadawcaLogin,
    /// ENadawcaHaslo w pliku konfiguracyjnym programu).
    /// </summary>
    public class ENadawcaApi
    {
        /// <param name="url">adres usługi</param>
        /// <param name="login">login konta e-Nadawcy</param>
        /// <param name="haslo">hasło konta e-Nadawcy</param>
        public ENadawcaApi(string url, string login, string haslo)
        {
            Api = new ElektronicznyNadawca { Url = url, Credentials = new NetworkCredential(login, haslo), PreAuthenticate = true };
        }

        /// <summary>Klient usługi.</summary>
        public ElektronicznyNadawca Api { get; private set; }

        /// <summary>Połączenie z ustawień programu albo null, gdy e-Nadawcy nie skonfigurowano.</summary>
        public static ENadawcaApi FromConfig()
        {
            var url = ConfigurationManager.AppSettings["ENadawcaUrl"];
            if (string.IsNullOrEmpty(url))
                return null;
            return new ENadawcaApi(url, ConfigurationManager.AppSettings["ENadawcaLogin"], ConfigurationManager.AppSettings["ENadawcaHaslo"]);
        }
    }
}
