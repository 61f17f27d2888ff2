using System;
using System.Diagnostics;

namespace Mailer
{
    /// <summary>Wysyłka wiadomości przez program pocztowy użytkownika.</summary>
    public static class MailClient
    {
        /// <summary>
        /// Otwiera domyślny program pocztowy systemu z gotową wiadomością (odnośnik mailto:). W Windows odnośnik otwiera
        /// powłoka systemu; w Linuksie xdg-open (Mono nie przekazuje odnośników do programów powłoki).
        /// </summary>
        public static void SendEmailDefualtClient(string email, string title, string body)
        {
            var link = "mailto:" + email + "?subject=" + Uri.EscapeDataString(title ?? string.Empty) + "&body=" + Uri.EscapeDataString(body ?? string.Empty);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + link + "\"") { UseShellExecute = false });
            else
                Process.Start(link);
        }
    }
}
