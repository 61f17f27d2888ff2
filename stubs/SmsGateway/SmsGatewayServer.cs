// Zamiennik (stand-in) bramki SMS: serwer HTTP na 127.0.0.1; POST formularza username, password, from, to, message.
// Przyjmuje wiadomości od kont z pliku kont i dopisuje każdą do pliku wysłanych (zamiast wysłać ją do sieci komórkowej).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace Meltalix.Stubs.SmsGateway
{
    /// <summary>
    /// Handle parses the body as a URL-encoded form and checks in order: non-POST gives 405, wrong
    /// account 401, empty number or text 400. An accepted message is appended as one line with line
    /// breaks escaped, and answered "OK" with the next number of a counter starting at 1.
    /// </summary>
    public sealed class SmsGatewayServer : IDisposable
    {
        private readonly StubHttpServer server;
        private readonly Dictionary<string, string> konta;
        private readonly string plikWyslanych;
        private int numer;

        /// <summary>Konta: wiersze "użytkownik;hasło" (# - komentarz). Wysłane: wiersze "data;nadawca;numer;treść".</summary>
        public SmsGatewayServer(int port, string plikKont, string plikWyslanych)
        {
            konta = File.ReadAllLines(plikKont, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ';' }, 2))
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            this.plikWyslanych = plikWyslanych;
            Url = "http://127.0.0.1:" + port + "/sms";
            server = new StubHttpServer("http://127.0.0.1:" + port + "/", Handle);
        }

        public string Url { get; }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                string tekst;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    tekst = reader.ReadToEnd();
                var form = HttpUtility.ParseQueryString(tekst, Encoding.UTF8);
                if (ctx.Request.HttpMethod != "POST")
                    Write(ctx, 405, "ERROR: tylko POST");
                else if (!konta.TryGetValue(form["username"] ?? string.Empty, out var haslo) || haslo != form["password"])
                    Write(ctx, 401, "ERROR: nieprawidłowy użytkownik lub hasło");
                else if (string.IsNullOrWhiteSpace(form["to"]) || string.IsNullOrWhiteSpace(form["message"]))
                    Write(ctx, 400, "ERROR: brak numeru lub treści");
                else
                {
                    var id = Interlocked.Increment(ref numer);
                    var wpis = string.Join(";", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), form["from"], form["to"], form["message"].Replace("\r", "").Replace("\n", "\\n"));
                    lock (konta)
                        File.AppendAllText(plikWyslanych, wpis + Environment.NewLine, new UTF8Encoding(false));
                    Console.WriteLine("SMS " + wpis);
                    Write(ctx, 200, "OK " + id);
                }
            }
            catch (Exception ex)
            {
                Write(ctx, 500, "ERROR: " + ex.Message);
            }
        }

        private static void Write(HttpListenerContext ctx, int status, string text)
        {
            StubHttpServer.Reply(ctx, status, "text/plain", text);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
