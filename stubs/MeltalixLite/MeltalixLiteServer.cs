// Zamiennik (stand-in) usługi fakturowania online MeltalixLite: serwer SOAP 1.1 (document/literal) na 127.0.0.1
// z operacjami, których używa program: login (klucz API -> klucz sesji), getInvoicesEx3 (faktury firmy o danym NIP
// z danego miesiąca) i setInvoiceStatus (zapamiętuje, że biuro pobrało fakturę). Faktury czyta z pliku danych.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Meltalix.Stubs.MeltalixLite
{
    /// <summary>
    /// Serves SOAP on a background listener: Obsluz parses the envelope and hands the first element
    /// of Body to Wykonaj. Wykonaj dispatches on that element's local name and wraps the answer
    /// with Wynik. Any exception becomes a soap:Server fault. The other two operations need a
    /// session key from login as well as the API key. Sessions and statuses are kept only in memory
    /// under one lock, and the data file is read once, at construction. Start must be called before
    /// anything is served.
    /// </summary>
    public class MeltalixLiteServer : IDisposable
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace ns = "urn:MeltalixLite";

        private readonly XElement dane;
        private readonly HashSet<string> sesje = new HashSet<string>();
        private readonly Dictionary<string, string> statusy = new Dictionary<string, string>();
        private readonly object blokada = new object();
        private StubHttpServer server;

        /// <param name="plikDanych">faktury.xml: klucz API biura i faktury firm (po NIP wystawcy)</param>
        public MeltalixLiteServer(string plikDanych)
        {
            dane = XElement.Load(plikDanych);
        }

        /// <summary>Status ustawiony fakturze (po id) przez setInvoiceStatus.</summary>
        public string Status(string id)
        {
            lock (blokada)
                return statusy.TryGetValue(id, out string s) ? s : null;
        }

        /// <summary>Nasłuch na http://127.0.0.1:port/ w wątku w tle.</summary>
        public void Start(int port)
        {
            server = new StubHttpServer("http://127.0.0.1:" + port + "/", Obsluz);
        }

        public void Dispose()
        {
            server?.Dispose();
        }

        private void Obsluz(HttpListenerContext ctx)
        {
            try
            {
                XDocument zadanie;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    zadanie = XDocument.Load(reader);
                var operacja = zadanie.Root.Element(soap + "Body").Elements().First();
                StubHttpServer.ReplySoap(ctx, 200, Wykonaj(operacja));
            }
            catch (Exception ex)
            {
                StubHttpServer.ReplySoapFault(ctx, "soap:Server", ex.Message);
            }
        }

        private XElement Wykonaj(XElement op)
        {
            string P(string nazwa) => (string)op.Element(ns + nazwa) ?? string.Empty;
            switch (op.Name.LocalName)
            {
                case "login":
                    SprawdzKlucz(P("apiKey"));
                    var sesja = Guid.NewGuid().ToString("N");
                    lock (blokada)
                        sesje.Add(sesja);
                    return Wynik("login", new XElement(ns + "loginResult", sesja));

                case "getInvoicesEx3":
                    SprawdzSesje(P("sessionKey"), P("apiKey"));
                    int miesiac = int.Parse(P("month"), CultureInfo.InvariantCulture), rok = int.Parse(P("year"), CultureInfo.InvariantCulture);
                    var nip = P("nip").Replace("-", "").Trim();
                    var faktury = dane.Elements("firma").Where(f => (string)f.Attribute("nip") == nip).Elements("invoiceEx3")
                        .Where(f => { var d = DateTime.ParseExact((string)f.Element("issueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture); return d.Month == miesiac && d.Year == rok; });
                    return Wynik("getInvoicesEx3", new XElement(ns + "getInvoicesEx3Result", faktury.Select(W)));

                case "setInvoiceStatus":
                    SprawdzSesje(P("sessionKey"), P("apiKey"));
                    var id = P("invoiceId");
                    bool jest = dane.Elements("firma").Elements("invoiceEx3").Any(f => (string)f.Element("id") == id);
                    if (jest)
                    {
                        lock (blokada)
                            statusy[id] = "pobrana";
                        Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} faktura {1}: pobrana", DateTime.Now, id);
                    }
                    return Wynik("setInvoiceStatus", new XElement(ns + "setInvoiceStatusResult", jest ? "true" : "false"), jest ? "OK" : "NOT_FOUND");
            }
            throw new InvalidOperationException("Nieznana operacja " + op.Name.LocalName);
        }

        private XElement Wynik(string operacja, XElement wynik, string status = "OK")
        {
            return new XElement(ns + (operacja + "Response"), wynik, new XElement(ns + "status", status));
        }

        /// <summary>Element z pliku danych w przestrzeni nazw usługi.</summary>
        private static XElement W(XElement e)
        {
            return new XElement(ns + e.Name.LocalName, e.HasElements ? (object)e.Elements().Select(W) : e.Value);
        }

        private void SprawdzKlucz(string apiKey)
        {
            if (apiKey != (string)dane.Attribute("apiKey"))
                throw new UnauthorizedAccessException("Nieprawidłowy klucz API.");
        }

        private void SprawdzSesje(string sesja, string apiKey)
        {
            SprawdzKlucz(apiKey);
            lock (blokada)
                if (!sesje.Contains(sesja))
                    throw new UnauthorizedAccessException("Nieprawidłowy klucz sesji.");
        }
    }
}
