using System;
using System.Configuration;
using Meltalix.Business.StatusVatService;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>Usługa sprawdzania statusu podatnika VAT i zapis wyników w bazie programu.</summary>
    public class SOAPStatusVAT
    {
        /// <summary>Adres usługi (ustawienie StatusVatUrl w pliku konfiguracyjnym programu).</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["StatusVatUrl"];

        public SOAPStatusVAT()
        {
            StatusVat = new WeryfikacjaVAT { Url = Url };
        }

        /// <summary>Klient usługi.</summary>
        public WeryfikacjaVAT StatusVat { get; private set; }

        /// <summary>Zapisuje w bazie wynik sprawdzenia numeru NIP.</summary>
        public void AddToDb(string nip, bool compliant, ISession session)
        {
            using (var tx = session.BeginTransaction())
            {
                session.Save(new WeryfikacjeVat { NIP = nip, DataSprawdzenia = DateTime.Now, Zarejestrowany = compliant });
                tx.Commit();
            }
        }
    }
}
