// Zamiennik (stand-in) usługi Elektroniczny Nadawca Poczty Polskiej: serwer SOAP 1.1 (document/literal) na 127.0.0.1
// z operacjami, których używa program: clearEnvelopeByGuids (usuwa przesyłki z bufora konta, błąd dla guid, którego
// w buforze nie ma) i getEnvelopeContentShort (przesyłki wysłanego zbioru ze stanem i datą nadania). Konto (HTTP Basic),
// bufor i zbiory czyta z pliku danych; bufor zmienia się w pamięci.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Meltalix.Stubs.ENadawca
{
    public class ENadawcaServer : IDisposable
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace ns = "http://e-nadawca.poczta-polska.pl";

        private readonly string login;
        private readonly string haslo;
        private readonly List<string> bufor;
        private readonly Dictionary<int, List<XElement>> zbiory;
        private readonly object blokada = new object();
        private StubHttpServer server;

        /// <param name="plikDanych">enadawca.xml: konto, bufor (guid przesyłek) i wysłane zbiory (envelope) z przesyłkami</param>
        public ENadawcaServer(string plikDanych)
        {
            var dane = XElement.Load(plikDanych);
            login = (string)dane.Attribute("login");
            haslo = (string)dane.Attribute("haslo");
            bufor = dane.Element("bufor").Elements("przesylka").Select(p => (string)p.Attribute("guid")).ToList();
            zbiory = dane.Elements("envelope").ToDictionary(e => (int)e.Attribute("id"), e => e.Elements("przesylka").ToList());
        }

        /// <summary>Guid przesyłek w buforze.</summary>
        public IList<string> Bufor
        {
            get { lock (blokada) return bufor.ToList(); }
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

        private bool Zalogowany(HttpListenerRequest request)
        {
            var naglowek = request.Headers["Authorization"];
            if (naglowek == null || !naglowek.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            var para = Encoding.UTF8.GetString(Convert.FromBase64String(naglowek.Substring(6).Trim()));
            return para == login + ":" + haslo;
        }

        private void Obsluz(HttpListenerContext ctx)
        {
            if (!Zalogowany(ctx.Request))
            {
                ctx.Response.StatusCode = 401;
                ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"e-Nadawca\"");
                ctx.Response.Close();
                return;
            }
            try
            {
                XDocument zadanie;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    zadanie = XDocument.Load(reader);
                StubHttpServer.ReplySoap(ctx, 200, Wykonaj(zadanie.Root.Element(soap + "Body").Elements().First()));
            }
            catch (Exception ex)
            {
                StubHttpServer.ReplySoapFault(ctx, "soap:Server", ex.Message);
            }
        }

        private XElement Wykonaj(XElement operacja)
        {
            switch (operacja.Name.LocalName)
            {
                case "clearEnvelopeByGuids":
                    return ClearEnvelopeByGuids(operacja.Elements("guid").Select(g => g.Value).ToList());
                case "getEnvelopeContentShort":
                    return GetEnvelopeContentShort((int)operacja.Element("idEnvelope"));
                default:
                    // Only the two operations above get an answer, and any other operation, which
                    // the real e-Nadawca service would carry out, returns a SOAP fault here.
                    throw new InvalidOperationException("Nieznana operacja " + operacja.Name.LocalName);
            }
        }

        private XElement ClearEnvelopeByGuids(List<string> guids)
        {
            var wynik = new XElement(ns + "clearEnvelopeByGuidsResponse");
            lock (blokada)
            {
                foreach (var guid in guids)
                {
                    // Unlike the real service, a removal lasts only while this process runs,
                    // because the data file is never rewritten, so a restart brings every removed
                    // guid back into the buffer.
                    if (!bufor.Remove(guid))
                        wynik.Add(new XElement("error", new XAttribute("errorNumber", 1),
                            new XAttribute("errorDesc", "Przesyłka " + guid + " nie istnieje w buforze"), new XAttribute("guid", guid)));
                }
            }
            return wynik;
        }

        private XElement GetEnvelopeContentShort(int idEnvelope)
        {
            if (!zbiory.TryGetValue(idEnvelope, out var przesylki))
                throw new InvalidOperationException("Brak zbioru o id " + idEnvelope);
            return new XElement(ns + "getEnvelopeContentShortResponse",
                przesylki.Select(p => new XElement("przesylka", p.Attributes())));
        }
    }
}
