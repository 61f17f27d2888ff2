/*
 * Talks to an online accounting service's JSON REST API through HttpWebRequest. A POST to "login"
 * returns a bearer token, a company is then picked by name from "companies", and that company's
 * contractors are loaded into KontrahenciList. Every request goes through Wyslij, which needs url
 * and token (only "login" may run without a token), and company paths are built by Firma, which
 * needs a selected company. So Polacz, or Zaloguj (Polacz then ZmienFirme), must come before any
 * contractor or expense call, and Wyloguj undoes the login state locally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Common.FK.Items.Interfaces;
using Common.MojeBiuro.Class;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Common.MojeBiuro
{
    /// <summary>
    /// MojeBiuro (księgowość online) przez jego API (adres: ustawienie MojeBiuroUrl): logowanie kontem biura do firmy klienta,
    /// kontrahenci firmy i jej wydatki - dokumenty kosztowe rejestru VAT zakupu.
    /// </summary>
    public class MojeBiuroClass : ProgramFkBase, IProgramFKClass
    {
        /// <summary>Stawki VAT pozycji wydatku.</summary>
        public static readonly string[] StawkiVat = { "23", "8", "5", "0", "zw", "np" };

        /// <summary>
        /// Base address ending in exactly one slash, set by Polacz; while it is null, Wyslij throws
        /// for every path, and Wyloguj leaves it set.
        /// </summary>
        private string url;
        /// <summary>
        /// Bearer token from the login response; null means not logged in, and Wyslij then allows
        /// only the "login" path.
        /// </summary>
        private string token;
        /// <summary>
        /// JSON object of the selected company from the "companies" list; its "id" builds company
        /// paths in Firma and its fields fill GetFirmaDane.
        /// </summary>
        private JToken firma;

        /// <summary>Adres API (ustawienie MojeBiuroUrl w pliku konfiguracyjnym programu).</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["MojeBiuroUrl"];

        /// <summary>
        /// Replaced by ZmienFirme, extended by DodajKontrahenta and emptied by Wyloguj.
        /// </summary>
        public List<IKontrahentItem> KontrahenciList { get; set; } = new List<IKontrahentItem>();

        /// <summary>Logowanie kontem (userID, pass) do firmy catalog; server - adres API, pusty: z ustawień.</summary>
        public bool Zaloguj(string server, string catalog, string userID, string pass, bool winAuth, object dodatkowe, out string err)
        {
            err = null;
            try
            {
                // Polacz throws on failure while ZmienFirme returns false after storing its
                // exception in Error, so both failure paths reach the error text below with Error
                // set.
                Polacz(server, userID, pass);
                if (ZmienFirme(catalog, true))
                    return true;
            }
            catch (Exception ex)
            {
                Error = ex;
            }
            err = Error.Message;
            // A failed attempt clears the token, company and contractor list, so no half-logged-in
            // state remains.
            Wyloguj();
            return false;
        }

        /// <summary>Logowanie kontem, bez wyboru firmy (lista firm konta: <see cref="ProgramFkBase.Firmy"/>); błąd - wyjątek.</summary>
        public void Polacz(string server, string userID, string pass)
        {
            // Clearing first means no Authorization header goes with the login request, and Wyslij
            // lets only "login" through until the token is set.
            Wyloguj();
            // An empty server falls back to the configured Url; trailing slashes are trimmed and
            // one is added, so "api//" and "api" both become "api/".
            url = (string.IsNullOrEmpty(server) ? Url : server).TrimEnd('/') + "/";
            // A response without "token" leaves token null, and later calls then fail with the
            // not-logged-in error.
            token = (string)Wyslij("POST", "login", new JObject { ["login"] = userID, ["password"] = pass })["token"];
            USER = userID;
            PASS = pass;
        }

        /// <summary>Przejście do innej firmy konta; wczytuje jej kontrahentów.</summary>
        public bool ZmienFirme(string firma, bool with_params)
        {
            try
            {
                // The requested name is trimmed and compared case-insensitively, and the first
                // match wins; no match throws, which the catch turns into false with Error set.
                this.firma = Wyslij("GET", "companies").FirstOrDefault(c => string.Equals((string)c["name"], firma?.Trim(), StringComparison.OrdinalIgnoreCase))
                    ?? throw new Exception($"Konto {USER} nie ma w MojeBiuro firmy {firma}.");
                // Each contractor is mapped by Kontrahent, so one entry without an integer id
                // fails the whole selection.
                KontrahenciList = Wyslij("GET", Firma("contractors")).Select(Kontrahent).Cast<IKontrahentItem>().ToList();
                return true;
            }
            catch (Exception ex)
            {
                Error = ex;
                return false;
            }
        }

        /// <summary>
        /// Only local state is cleared; no request is sent, and USER and PASS stay set.
        /// </summary>
        public void Wyloguj()
        {
            token = null;
            firma = null;
            KontrahenciList = new List<IKontrahentItem>();
        }

        protected override List<string> GetFirmyAll()
        {
            // Without a token this returns an empty list instead of letting Wyslij throw.
            return token == null ? new List<string>() : Wyslij("GET", "companies").Select(c => (string)c["name"]).ToList();
        }

        public FirmaDane GetFirmaDane(bool dodatkowe)
        {
            if (firma == null)
                throw new InvalidOperationException("Nie zalogowano do firmy MojeBiuro.");
            return new FirmaDane
            {
                Active = true,
                NazwaProgramFK = (string)firma["name"],
                Nazwa1 = (string)firma["fullName"],
                NIP = (string)firma["nip"],
                Ulica = (string)firma["street"],
                NrDomu = (string)firma["houseNo"],
                KodPocztowy = (string)firma["postCode"],
                Miejscowosc = (string)firma["city"],
                Kraj = "Polska"
            };
        }

        /// <summary>Wydatek (<see cref="Expense"/>) o podanym id; null, gdy go nie ma.</summary>
        public object GetDocumentById(string id, params string[] p)
        {
            // A 404 on GET makes Wyslij return null, so an unknown id gives null; escaping keeps a
            // slash in the id from changing the path.
            return Wyslij("GET", Firma("expenses/" + Uri.EscapeDataString(id)))?.ToObject<Expense>();
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            // Each ID is compared with Convert.ToInt32(id), so the string "15" matches ID 15,
            // while non-numeric text throws FormatException.
            return KontrahenciList.FirstOrDefault(k => k.ID == Convert.ToInt32(id)) as T;
        }

        /// <summary>Czy kontrahent ma już wydatek o tym numerze.</summary>
        public bool DocumentExist(string nrDok, object kntId)
        {
            // True when the expense list filtered by contractor and number is non-empty; a null
            // number is sent as an empty one.
            return Wyslij("GET", Firma($"expenses?contractorId={kntId}&number={Uri.EscapeDataString(nrDok ?? string.Empty)}")).Any();
        }

        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            // MojeBiuro ma tu tylko wydatki (dokumenty zakupu): faktur sprzedaży nabywcy nie ma w nim czego szukać.
            return new List<RejestrVatItem>();
        }

        public string GetDatabaseName(string firma)
        {
            throw new NotSupportedException("MojeBiuro: firmy są w usłudze online, bez baz danych.");
        }

        public List<ValueItem> GetDefDokSprzedazy()
        {
            throw new NotSupportedException("MojeBiuro: program ma tu tylko wydatki, bez dokumentów sprzedaży.");
        }

        /// <summary>Zakłada kontrahenta w firmie (NIP - same cyfry) i dopisuje go do listy kontrahentów.</summary>
        public KontrahentItem DodajKontrahenta(KontrahentItem k)
        {
            // NIP is sent as digits only, for example "PL 12-34" becomes "1234"; the returned item
            // is built from the server's response, so it carries the assigned id.
            var nowy = Kontrahent(Wyslij("POST", Firma("contractors"), new JObject
            {
                ["name"] = k.Nazwa, ["nip"] = TylkoCyfry(k.NIP), ["street"] = k.Ulica, ["houseNo"] = k.NrDomu, ["postCode"] = k.KodPocztowy, ["city"] = k.Miejscowosc
            }));
            // Added locally so GetKontrahentById finds it without reloading the list.
            KontrahenciList.Add(nowy);
            return nowy;
        }

        /// <summary>Zapisuje wydatek; zwraca go z nadanym id i sumami.</summary>
        public Expense DodajWydatek(Expense wydatek)
        {
            // The whole Expense is serialized by JSON.NET and the saved version is read back from
            // the response.
            return Wyslij("POST", Firma("expenses"), JObject.FromObject(wydatek)).ToObject<Expense>();
        }

        /// <summary>
        /// With company id 7 and path "contractors" the result is "companies/7/contractors".
        /// </summary>
        private string Firma(string path)
        {
            if (firma == null)
                throw new InvalidOperationException("Nie zalogowano do firmy MojeBiuro.");
            return $"companies/{firma["id"]}/{path}";
        }

        /// <summary>
        /// (int)c["id"] throws when the id is missing or not a number; text fields may come out
        /// null.
        /// </summary>
        private static KontrahentItem Kontrahent(JToken c)
        {
            return new KontrahentItem
            {
                ID = (int)c["id"], Nazwa = (string)c["name"], NIP = (string)c["nip"], Ulica = (string)c["street"],
                NrDomu = (string)c["houseNo"], KodPocztowy = (string)c["postCode"], Miejscowosc = (string)c["city"]
            };
        }

        /// <summary>
        /// Null becomes an empty string.
        /// </summary>
        private static string TylkoCyfry(string s)
        {
            return new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>Zapytanie do API; odpowiedź JSON, a gdy odczytu (GET) nie znaleziono - null. Błąd API - wyjątek z jego komunikatem.</summary>
        private JToken Wyslij(string method, string path, JToken body = null)
        {
            if (url == null || (token == null && path != "login"))
                throw new InvalidOperationException("Nie zalogowano do MojeBiuro.");
            var request = (HttpWebRequest)WebRequest.Create(url + path);
            request.Method = method;
            // 15 seconds, in milliseconds.
            request.Timeout = 15000;
            request.Accept = "application/json";
            if (token != null)
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
                request.ContentType = "application/json; charset=utf-8";
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            // Failures without an HTTP response, such as a timeout, do not match the filter below
            // and propagate unchanged.
            try
            {
                // A success body must be JSON; an empty or non-JSON body throws from JToken.Parse,
                // which is not caught here.
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return JToken.Parse(reader.ReadToEnd());
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                // Only a GET 404 means "not found"; a 404 on POST or any other status becomes an
                // exception.
                if (response.StatusCode == HttpStatusCode.NotFound && method == "GET")
                    return null;
                string message;
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    message = reader.ReadToEnd();
                try
                {
                    // The JSON "message" field is preferred, for example {"message":"Invalid NIP"}
                    // gives "MojeBiuro: Invalid NIP"; a non-JSON body is used as it stands.
                    message = (string)JObject.Parse(message)["message"] ?? message;
                }
                catch (JsonException)
                {
                }
                throw new InvalidOperationException("MojeBiuro: " + message.Trim(), ex);
            }
        }
    }
}
