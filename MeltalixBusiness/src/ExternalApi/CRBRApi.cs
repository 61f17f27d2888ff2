/*
 * Fetches the companies registered under a NIP, with their beneficial owners, from the CRBR
 * service, and reads single personal fields out of the deserialized owner records.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Xml.Serialization;
using Meltalix.Business.CRBR_v4;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>Klient API Centralnego Rejestru Beneficjentów Rzeczywistych (adres: ustawienie CrbrApiUrl).</summary>
    public class CRBRApi
    {
        /// <summary>Adres usługi.</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["CrbrApiUrl"];

        /// <summary>Spółki o podanym NIP z ich beneficjentami rzeczywistymi.</summary>
        public IEnumerable<SpolkaIBeneficjenciApiZapytaniaTyp> GetPodmiotyPowiazaneByNip(string nip)
        {
            // TrimEnd avoids a double slash when Url ends with '/', and the NIP is escaped for the
            // query string; the request times out after 15 seconds.
            var request = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/spolki?nip=" + Uri.EscapeDataString(nip));
            request.Timeout = 15000;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                // The response root must be a Spolki element; the whole array is deserialized
                // before the streams are disposed.
                var serializer = new XmlSerializer(typeof(SpolkaIBeneficjenciApiZapytaniaTyp[]), new XmlRootAttribute("Spolki"));
                return (SpolkaIBeneficjenciApiZapytaniaTyp[])serializer.Deserialize(stream);
            }
        }

        /// <summary>Wartość elementu danych beneficjenta albo pusty tekst.</summary>
        public static string GetValue(BeneficjentRzeczywistyTyp beneficjent, ItemsChoiceType1 element)
        {
            // Items and ItemsElementName are parallel arrays, with ItemsElementName[i] naming the
            // element Items[i] came from; the first match wins.
            for (int i = 0; i < beneficjent.Items.Length; i++)
            {
                if (beneficjent.ItemsElementName[i] == element)
                    return beneficjent.Items[i].ToString();
            }
            return string.Empty;
        }
    }
}
