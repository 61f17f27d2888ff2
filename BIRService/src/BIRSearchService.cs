using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using BIRService.Models;

namespace BIRService
{
    /// <summary>
    /// Klient wyszukiwarki podmiotów GUS (BIR): dane podmiotu po NIP i jego kody PKD po REGON.
    /// Adres usługi: ustawienie GusBirUrl (środowisko produkcyjne) lub GusBirTestUrl (testowe); klucz użytkownika w nagłówku "Klucz".
    /// </summary>
    public class BIRSearchService
    {
        /// <summary>Adres produkcyjny usługi.</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["GusBirUrl"];

        /// <summary>Adres testowy usługi.</summary>
        public static string TestUrl { get; set; } = ConfigurationManager.AppSettings["GusBirTestUrl"];

        private readonly string apiKey;
        private readonly string url;

        public BIRSearchService(string apiKey, bool produkcja)
        {
            this.apiKey = apiKey;
            url = produkcja ? Url : TestUrl;
        }

        /// <summary>Dane podmiotu o podanym NIP.</summary>
        public DanePodmiotu GetCompanyDataByNipId(string nip)
        {
            return Get<DanePodmiotu>("podmiot?nip=" + Uri.EscapeDataString(nip));
        }

        /// <summary>Kody PKD podmiotu o podanym REGON.</summary>
        public PkdPodmiotu GetPkdPodmiotu(string regon)
        {
            return Get<PkdPodmiotu>("pkd?regon=" + Uri.EscapeDataString(regon));
        }

        private T Get<T>(string query)
        {
            if (string.IsNullOrEmpty(apiKey))
                throw new InvalidOperationException("Brak klucza usługi GUS BIR.");
            var request = (HttpWebRequest)WebRequest.Create(url.TrimEnd('/') + "/" + query);
            request.Headers["Klucz"] = apiKey;
            request.Timeout = 15000;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
