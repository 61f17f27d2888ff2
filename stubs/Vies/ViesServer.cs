// Zamiennik (stand-in) usługi VIES Komisji Europejskiej: serwer SOAP na 127.0.0.1, operacja checkVat; ważność numeru,
// nazwa i adres (wiersze rozdzielone "\n") z rejestru numerów VAT UE w pliku danych; numer spoza rejestru jest nieważny ("---").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Meltalix.Stubs.Vies
{
    public sealed class ViesServer : IDisposable
    {
        private static readonly XNamespace ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";
        private readonly StubHttpServer server;
        private readonly Dictionary<string, string[]> rejestr;

        /// <summary>Rejestr: wiersze "kraj;numer;nazwa;adres" (w adresie "|" kończy wiersz; # - komentarz).</summary>
        public ViesServer(int port, string plikRejestru)
        {
            rejestr = File.ReadAllLines(plikRejestru, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ';' }, 4))
                .ToDictionary(p => p[0].Trim().ToUpperInvariant() + p[1].Trim(), p => new[] { p[2].Trim(), p[3].Trim().Replace("|", "\n") });
            Url = "http://127.0.0.1:" + port + "/";
            server = new StubHttpServer(Url, Handle);
        }

        public string Url { get; }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                var body = XDocument.Load(ctx.Request.InputStream);
                string Value(string name) => ((string)body.Descendants().FirstOrDefault(e => e.Name.LocalName == name) ?? string.Empty).Trim();
                var kraj = Value("countryCode").ToUpperInvariant();
                var numer = new string(Value("vatNumber").Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
                var valid = rejestr.TryGetValue(kraj + numer, out var wpis);
                Console.WriteLine("checkVat {0}{1}: {2}", kraj, numer, valid);
                StubHttpServer.ReplySoap(ctx, 200, new XElement(ns + "checkVatResponse",
                    new XElement(ns + "countryCode", kraj),
                    new XElement(ns + "vatNumber", numer),
                    new XElement(ns + "requestDate", DateTime.Today.ToString("yyyy-MM-dd")),
                    new XElement(ns + "valid", valid ? "true" : "false"),
                    new XElement(ns + "name", valid ? wpis[0] : "---"),
                    new XElement(ns + "address", valid ? wpis[1] : "---")));
            }
            catch (Exception ex)
            {
                StubHttpServer.ReplySoapFault(ctx, "soap:Client", ex.Message);
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
