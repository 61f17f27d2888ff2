// Zamiennik (stand-in) usług rejestrów publicznych, z których korzystają dokumenty KRS:
// wyszukiwarki podmiotów GUS BIR (dane podmiotu po NIP, kody PKD po REGON), API Centralnego Rejestru Beneficjentów
// Rzeczywistych (spółki i beneficjenci po NIP) i API kursów walut NBP (tabela A, kurs średni z dnia).
// Serwer HTTP na 127.0.0.1; odpowiada z małego rejestru w pliku rejestry.xml.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Meltalix.Stubs.Rejestry
{
    public class RejestryServer : IDisposable
    {
        private readonly StubHttpServer server;
        private readonly XElement rejestr;

        /// <summary>Uruchamia serwer na porcie 127.0.0.1:port z rejestrem z podanego pliku.</summary>
        public RejestryServer(int port, string dataFile)
        {
            rejestr = XElement.Load(dataFile);
            server = new StubHttpServer(string.Format("http://127.0.0.1:{0}/", port), OnRequest);
        }

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8730;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rejestry.xml");
            using (new RejestryServer(port, file))
            {
                Console.WriteLine("Rejestry (GUS BIR, CRBR, NBP) na http://127.0.0.1:{0}/", port);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }

        private void OnRequest(HttpListenerContext ctx)
        {
            int status = 200;
            string body, type = "application/xml";
            try
            {
                body = Answer(ctx.Request, ref status, ref type);
            }
            catch (Exception ex)
            {
                status = 500;
                body = ex.Message;
            }
            StubHttpServer.Reply(ctx, status, type, body);
        }

        private string Answer(HttpListenerRequest req, ref int status, ref string type)
        {
            string path = req.Url.AbsolutePath.TrimEnd('/');
            string nip = req.QueryString["nip"];
            if (path.EndsWith("/gus/podmiot") || path.EndsWith("/gus/pkd"))
            {
                // Any non-empty key is accepted without being checked, whereas GUS BIR rejects a
                // key it does not recognise.
                if (string.IsNullOrEmpty(req.Headers["Klucz"]))
                {
                    status = 401;
                    return "Brak klucza użytkownika";
                }
                var p = path.EndsWith("/pkd")
                    ? rejestr.Elements("Podmiot").FirstOrDefault(x => (string)x.Attribute("Regon") == req.QueryString["regon"])
                    : rejestr.Elements("Podmiot").FirstOrDefault(x => (string)x.Attribute("Nip") == nip);
                if (p == null)
                {
                    status = 404;
                    return "Nie znaleziono podmiotu";
                }
                if (path.EndsWith("/pkd"))
                    return new XElement("PkdPodmiotu", new XElement("PKD", p.Elements("Pkd").Select(x => new XElement("PkdItem",
                        new XElement("Kod", (string)x.Attribute("Kod")),
                        new XElement("Nazwa", (string)x.Attribute("Nazwa")),
                        new XElement("Przewazajace", (string)x.Attribute("Przewazajace") ?? "0"))))).ToString();
                return new XElement("DanePodmiotu",
                    new XElement("Regon", (string)p.Attribute("Regon")),
                    new XElement("Dane",
                        new XElement("DataWpisuDoRejEwid", (string)p.Attribute("DataWpisu")),
                        new XElement("FormaPrawna", (string)p.Attribute("FormaPrawna")),
                        new XElement("AdresLinia", (string)p.Attribute("Adres")))).ToString();
            }
            if (path.EndsWith("/crbr/spolki"))
            {
                return new XElement("Spolki", rejestr.Elements("Podmiot").Where(x => (string)x.Attribute("Nip") == nip && x.Elements("Beneficjent").Any())
                    .Select(p => new XElement("SpolkaIBeneficjenciApiZapytaniaTyp",
                        new XElement("ListaBeneficjentowRzeczywistych", p.Elements("Beneficjent").Select(b => new XElement("BeneficjentRzeczywisty",
                            new XElement("Imie", (string)b.Attribute("Imie")),
                            new XElement("Nazwisko", (string)b.Attribute("Nazwisko")))))))).ToString();
            }
            var m = Regex.Match(path, @"/nbp/api/exchangerates/rates/a/(\w{3})/(\d{4}-\d{2}-\d{2})$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                string code = m.Groups[1].Value.ToUpperInvariant(), day = m.Groups[2].Value;
                var k = rejestr.Elements("Kurs").FirstOrDefault(x => (string)x.Attribute("Waluta") == code && (string)x.Attribute("Data") == day);
                if (k == null)
                {
                    status = 404;
                    type = "text/plain";
                    return "404 NotFound - Not Found - Brak danych";
                }
                // The JSON built below has no currency name field, which the NBP API returns next
                // to the table and code.
                type = "application/json";
                decimal mid = decimal.Parse((string)k.Attribute("Kurs"), CultureInfo.InvariantCulture);
                return string.Format(CultureInfo.InvariantCulture,
                    "{{\"table\":\"A\",\"code\":\"{0}\",\"rates\":[{{\"no\":\"{1}\",\"effectiveDate\":\"{2}\",\"mid\":{3}}}]}}",
                    code, (string)k.Attribute("Tabela"), day, mid);
            }
            status = 404;
            type = "text/plain";
            return "Nieznana ścieżka " + path;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
