using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using Meltalix.Business.ExternalApiResults;
using Newtonsoft.Json.Linq;

namespace Meltalix.Business.RESTApi
{
    /// <summary>Klient API kursów walut NBP (adres: ustawienie NbpApiUrl).</summary>
    public class NBPRestApi
    {
        /// <summary>Adres API.</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["NbpApiUrl"];

        /// <summary>Ile dni wstecz szukać tabeli, gdy w danym dniu jej nie ogłoszono.</summary>
        private const int DniWstecz = 10;

        /// <summary>Średni kurs waluty z dnia, a gdy tego dnia nie było tabeli - z ostatniej wcześniejszej.</summary>
        public NBPApiResult GetKursFromDate(string currency, DateTime date)
        {
            for (int i = 0; i <= DniWstecz; i++)
            {
                var day = date.Date.AddDays(-i);
                var url = string.Format("{0}/exchangerates/rates/a/{1}/{2:yyyy-MM-dd}/?format=json", Url.TrimEnd('/'), currency.ToLowerInvariant(), day);
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 15000;
                try
                {
                    using (var response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        var rate = JObject.Parse(reader.ReadToEnd())["rates"][0];
                        return new NBPApiResult
                        {
                            Waluta = currency,
                            Data = DateTime.ParseExact((string)rate["effectiveDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                            Kurs = (decimal)rate["mid"]
                        };
                    }
                }
                catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                {
                    // brak tabeli w tym dniu (dzień wolny): poprzedni dzień
                }
            }
            throw new Exception(string.Format("Brak kursu {0} NBP z {1:yyyy-MM-dd} i {2} dni wcześniej.", currency, date, DniWstecz));
        }
    }
}
