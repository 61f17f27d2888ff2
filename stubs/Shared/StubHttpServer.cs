// Wspólny nasłuch HTTP zamienników (stand-in) usług w stubs/ (StatusVat, Vies, SmsGateway, ENadawca, MeltalixLite,
// MojeBiuro, Rejestry, EZla): HttpListener na 127.0.0.1, każde żądanie obsługuje w puli wątków metoda serwera.
// Plik włączany do projektu każdego z nich (<Compile Include="..\Shared\StubHttpServer.cs" />).
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Meltalix.Stubs
{
    internal sealed class StubHttpServer : IDisposable
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener listener = new HttpListener();
        private readonly Action<HttpListenerContext> handle;

        /// <summary>Nasłuch na adresie prefix (np. http://127.0.0.1:port/) w wątku w tle.</summary>
        public StubHttpServer(string prefix, Action<HttpListenerContext> handle)
        {
            this.handle = handle;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; } // serwer zatrzymany
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { handle(ctx); }
                    catch (Exception) { ctx.Response.Abort(); }
                });
            }
        }

        /// <summary>Odpowiedź tekstem w UTF-8 (contentType bez kodowania).</summary>
        public static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            Reply(ctx, status, contentType + "; charset=utf-8", new UTF8Encoding(false).GetBytes(text ?? string.Empty));
        }

        public static void Reply(HttpListenerContext ctx, int status, string contentType, byte[] bytes)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>Odpowiedź SOAP 1.1: content w Body koperty.</summary>
        public static void ReplySoap(HttpListenerContext ctx, int status, XElement content)
        {
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", content));
            Reply(ctx, status, "text/xml", envelope.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>Błąd SOAP 1.1 (HTTP 500).</summary>
        public static void ReplySoapFault(HttpListenerContext ctx, string faultCode, string message)
        {
            ReplySoap(ctx, 500, new XElement(soap + "Fault", new XElement("faultcode", faultCode), new XElement("faultstring", message)));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
