// Zamiennik (stand-in) usługi Ministerstwa Finansów sprawdzającej status podatnika VAT: serwer SOAP na 127.0.0.1,
// operacja SprawdzNIP; odpowiedź (kod i komunikat) z rejestru NIP-ów w pliku danych, dla NIP-u spoza rejestru wiersz "*".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Meltalix.Stubs.StatusVat
{
    /// <summary>
    /// Handle takes the first element named nip in the request, keeps its letters and digits and
    /// answers with that register line, or else the "*" line. Any failure, such as a missing "*"
    /// line, gives a soap:Client fault.
    /// </summary>
    public sealed class StatusVatServer : IDisposable
    {
        private static readonly XNamespace ns = "http://tempuri.org/";
        private readonly StubHttpServer server;
        private readonly Dictionary<string, string[]> rejestr;

        /// <summary>Rejestr: wiersze "NIP;kod;komunikat" (# - komentarz).</summary>
        public StatusVatServer(int port, string plikRejestru)
        {
            rejestr = File.ReadAllLines(plikRejestru, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ';' }, 3))
                .ToDictionary(p => p[0].Trim(), p => new[] { p[1].Trim(), p[2].Trim() });
            Url = "http://127.0.0.1:" + port + "/";
            server = new StubHttpServer(Url, Handle);
        }

        public string Url { get; }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                var body = XDocument.Load(ctx.Request.InputStream);
                var nip = new string(((string)body.Descendants().FirstOrDefault(e => e.Name.LocalName == "nip") ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
                var wpis = rejestr.TryGetValue(nip, out var w) ? w : rejestr["*"];
                Console.WriteLine("SprawdzNIP {0}: {1}", nip, wpis[0]);
                var odp = new XElement(ns + "SprawdzNIPResponse",
                    new XElement(ns + "SprawdzNIPResult", new XElement(ns + "Kod", wpis[0]), new XElement(ns + "Komunikat", wpis[1])));
                StubHttpServer.ReplySoap(ctx, 200, odp);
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
