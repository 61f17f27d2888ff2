using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace EZwolnienia
{
    /// <summary>
    /// Pobieranie zaświadczeń lekarskich e-ZLA płatnika: logowanie do usługi e-ZLA, pobranie archiwum ZIP
    /// (chronionego hasłem płatnika) z zaświadczeniami dla NIP od daty i odczyt zaświadczeń z archiwum.
    /// </summary>
    public class EZlaApi
    {
        /// <summary>Adres usługi e-ZLA (ustawienie EZlaUrl w pliku konfiguracyjnym programu).</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["EZlaUrl"];

        /// <summary>Czy usunąć pobrane archiwum po odczycie.</summary>
        public bool DeleteAfterFinish { get; set; }

        /// <summary>Katalog, do którego trafia pobrane archiwum.</summary>
        public string FilesDir { get; set; } = Path.GetTempPath();

        /// <summary>Zaświadczenia z ostatniego pobrania.</summary>
        public List<DokumentyEzla> Items { get; private set; } = new List<DokumentyEzla>();

        /// <summary>Pobiera zaświadczenia płatnika o numerze NIP wystawione od podanej daty.</summary>
        public void Pobierz(string login, string password, string nip, DateTime from, string zipPassword)
        {
            Items = new List<DokumentyEzla>();
            string baseUrl = (Url ?? string.Empty).TrimEnd('/');
            string zipFile = Path.Combine(FilesDir, $"ezla_{nip}_{Guid.NewGuid():N}.zip");
            using (var client = new WebClient())
            {
                string token = Call(() => Encoding.UTF8.GetString(client.UploadValues(baseUrl + "/logowanie",
                    new NameValueCollection { { "login", login }, { "haslo", password } })));
                client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token.Trim();
                client.QueryString = new NameValueCollection { { "nip", nip }, { "od", from.ToString("yyyy-MM-dd") } };
                Call(() => { client.DownloadFile(baseUrl + "/zwolnienia", zipFile); return zipFile; });
            }

            try
            {
                var serializer = new XmlSerializer(typeof(DokumentyEzla));
                using (var zip = new ZipFile(zipFile) { Password = zipPassword })
                {
                    foreach (ZipEntry entry in zip)
                    {
                        if (!entry.IsFile || !entry.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                            continue;
                        using (var stream = zip.GetInputStream(entry))
                            Items.Add((DokumentyEzla)serializer.Deserialize(stream));
                    }
                }
            }
            catch (ZipException ex)
            {
                throw new Exception($"Nie można odczytać archiwum e-ZLA (hasło ZIP?): {ex.Message}", ex);
            }
            finally
            {
                if (DeleteAfterFinish)
                    File.Delete(zipFile);
            }
        }

        /// <summary>Wywołanie usługi; błąd HTTP zamienia na wyjątek z komunikatem usługi.</summary>
        private static string Call(Func<string> call)
        {
            try
            {
                return call();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                using (response)
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    throw new Exception($"e-ZLA: {(int)response.StatusCode} {reader.ReadToEnd()}", ex);
            }
        }
    }
}
