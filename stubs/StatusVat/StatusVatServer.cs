// Zamiennik (stand-in) usługi Ministerstwa Finansów sprawdzającej status podatnika VAT: serwer SOAP na 127.0.0.1,
// operacja SprawdzNIP; odpowiedź (kod i komunikat) z rejestru NIP-ów w pliku danych, dla NIP-u spoza rejestru wiersz "*".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Meltalix.Stubs.StatusVat
{
    public sealed class StatusVatServer : IDisposable
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace ns = "http://tempuri.org/";
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string[]> rejestr;

        /// <summary>Rejestr: wiersze "NIP;kod;komunikat" (# - komentarz).</summary>
        public StatusVatServer(int port, string plikRejestru)
        {
            rejestr = File.ReadAllLines(plikRejestru, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ';' }, 3))
                .ToDictionary(p => p[0].Trim(), p => new[] { p[1].Trim(), p[2].Trim() });
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public string Url { get; }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    var body = XDocument.Load(ctx.Request.InputStream);
                    var nip = new string(((string)body.Descendants().FirstOrDefault(e => e.Name.LocalName == "nip") ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
                    var wpis = rejestr.TryGetValue(nip, out var w) ? w : rejestr["*"];
                    Console.WriteLine("SprawdzNIP {0}: {1}", nip, wpis[0]);
                    var odp = new XElement(ns + "SprawdzNIPResponse",
                        new XElement(ns + "SprawdzNIPResult", new XElement(ns + "Kod", wpis[0]), new XElement(ns + "Komunikat", wpis[1])));
                    Write(ctx, 200, odp);
                }
                catch (Exception ex)
                {
                    Write(ctx, 500, new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message)));
                }
            }
        }

        private static void Write(HttpListenerContext ctx, int status, XElement content)
        {
            var env = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", content)));
            var bytes = new UTF8Encoding(false).GetBytes(env.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
