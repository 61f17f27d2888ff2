/*
 * Sends SMS messages through an HTTP gateway: Konto parses the account settings string into
 * SmsApiParams, and Send posts those fields together with the number and text as a form to the
 * configured Url.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;
using Meltalix.Data.Items;

namespace Meltalix.Business.Sms
{
    /// <summary>Wysyłka SMS przez bramkę HTTP biura.</summary>
    public static class SmsApi
    {
        /// <summary>Adres bramki (ustawienie SmsApiUrl w pliku konfiguracyjnym programu).</summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["SmsApiUrl"];

        /// <summary>Konto bramki z ustawienia w postaci "Username=...;Password=...;From=...".</summary>
        public static SmsApiParams Konto(string konfiguracja)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = konfiguracja };
            // Key lookup is case-insensitive and a missing key yields an empty string; for
            // example, "Username=biuro;From=Firma" gives an empty Password.
            string Get(string key) => b.TryGetValue(key, out var v) ? Convert.ToString(v) : string.Empty;
            return new SmsApiParams { Username = Get("Username"), Password = Get("Password"), From = Get("From") };
        }

        /// <summary>Wysyła wiadomość na numer; błąd bramki zgłasza wyjątkiem z jej komunikatem.</summary>
        public static void Send(SmsApiParams konto, string telefon, string tresc)
        {
            var form = new NameValueCollection
            {
                { "username", konto.Username },
                { "password", konto.Password },
                { "from", konto.From },
                { "to", telefon },
                { "message", tresc }
            };
            // Encoding sets the character set used to URL-encode the form values, so Polish
            // letters in the message go out as UTF-8; UploadValues posts the form by POST.
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                try
                {
                    client.UploadValues(Url, form);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Only errors that carry a response are rewrapped with the gateway's body
                    // text; timeouts and connection failures have no response and pass through as
                    // WebException.
                    using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        throw new InvalidOperationException("Bramka SMS: " + reader.ReadToEnd().Trim(), ex);
                }
            }
        }
    }
}
