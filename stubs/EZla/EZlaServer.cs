// Zamiennik (stand-in) usługi e-ZLA ZUS, z której płatnik pobiera zaświadczenia lekarskie swoich pracowników.
// Serwer HTTP na 127.0.0.1: POST logowanie (login, haslo) daje żeton; GET zwolnienia?nip=&od= z nagłówkiem
// "Authorization: Bearer <żeton>" daje archiwum ZIP (AES, hasło ZIP konta) z zaświadczeniami płatnika wystawionymi od daty.
// Konta, płatnicy i zaświadczenia są w pliku danych (ezla.xml).
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Meltalix.Stubs;

namespace EZla.Stubs
{
    public class EZlaServer : IDisposable
    {
        private readonly XDocument data;
        private StubHttpServer server;
        private readonly ConcurrentDictionary<string, XElement> sessions = new ConcurrentDictionary<string, XElement>();

        public EZlaServer(string dataFile, int port)
        {
            data = XDocument.Load(dataFile);
            Url = $"http://127.0.0.1:{port}/ezla/";
        }

        /// <summary>Adres usługi (ustawienie EZlaUrl programu).</summary>
        public string Url { get; }

        public void Start()
        {
            server = new StubHttpServer(Url, Handle);
        }

        public void Dispose()
        {
            server?.Dispose();
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                Answer(ctx);
            }
            catch (Exception ex)
            {
                Reply(ctx, 500, ex.Message);
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            string action = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            action = action.Substring(action.LastIndexOf('/') + 1);
            if (action == "logowanie" && ctx.Request.HttpMethod == "POST")
            {
                NameValueCollection form;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                var konto = data.Root.Elements("Konto").FirstOrDefault(k => (string)k.Attribute("login") == form["login"] && (string)k.Attribute("haslo") == form["haslo"]);
                if (konto == null)
                {
                    Reply(ctx, 401, "Błędny login lub hasło.");
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                sessions[token] = konto;
                Reply(ctx, 200, token);
            }
            else if (action == "zwolnienia" && ctx.Request.HttpMethod == "GET")
            {
                string auth = ctx.Request.Headers["Authorization"] ?? string.Empty;
                if (!auth.StartsWith("Bearer ") || !sessions.TryGetValue(auth.Substring(7).Trim(), out var konto))
                {
                    Reply(ctx, 401, "Brak zalogowania.");
                    return;
                }
                string nip = ctx.Request.QueryString["nip"];
                if (!konto.Elements("Platnik").Any(p => (string)p.Attribute("nip") == nip))
                {
                    Reply(ctx, 403, $"Konto nie ma dostępu do płatnika NIP {nip}.");
                    return;
                }
                if (!DateTime.TryParseExact(ctx.Request.QueryString["od"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var od))
                {
                    Reply(ctx, 400, "Błędna data od.");
                    return;
                }
                var docs = data.Root.Elements("Zaswiadczenie")
                    .Where(z => (string)z.Attribute("nip") == nip && (DateTime)z.Attribute("wystawiono") >= od)
                    .Select(z => z.Element("DokumentyEzla"));
                StubHttpServer.Reply(ctx, 200, "application/zip", Zip(docs, (string)konto.Attribute("hasloZip")));
            }
            else
            {
                Reply(ctx, 404, "Nieznana operacja.");
            }
        }

        private static byte[] Zip(System.Collections.Generic.IEnumerable<XElement> docs, string password)
        {
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipOutputStream(ms) { Password = password })
                {
                    foreach (var doc in docs)
                    {
                        var d = doc.Element("DaneDokumentu");
                        zip.PutNextEntry(new ZipEntry($"{(string)d.Element("Seria")}{(string)d.Element("Numer")}.xml") { AESKeySize = 256 });
                        var bytes = Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "utf-8", null), doc).ToString());
                        zip.Write(bytes, 0, bytes.Length);
                        zip.CloseEntry();
                    }
                }
                return ms.ToArray();
            }
        }

        private static void Reply(HttpListenerContext ctx, int status, string text)
        {
            StubHttpServer.Reply(ctx, status, "text/plain", text);
        }
    }
}
