/*
 * Offers SMS templates of the requested kind, with placeholders already filled from the given
 * values, in a dialog for one phone number. After the dialog returns OK, it writes a log entry and
 * tells the user the message was sent.
 */
using Common.Enums;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.Sms;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View.Dialogs;

namespace Meltalix.Utils.Senders
{
    public class SmsSender : SenderCore
    {

        /// <summary>
        /// Funkcja wysyłania wiadomości na podstawie szablonu
        /// </summary>
        /// <param name="context">ContextApp aplikacji</param>
        /// <param name="rodzaj">RodzajSzablonu - na co wysylamy wiadomosc: firme/kontakt</param>
        /// <param name="telefon">Numer telefonu, na który będzie wysłana wiadomość</param>
        /// <param name="values">Lista wartości do których będzie zamiana w szablonie wiadomości o kluczach</param>
        public static void SendSms(ContextApp context, RodzajSzablonu rodzaj, string telefon, Dictionary<string, string> values)
        {
            // An empty synchronisation configuration stops the method before any template is
            // loaded.
            if (string.IsNullOrEmpty(KonfiguracjaTableHelper.KonfiguracjaSynchronizacji))
            {
                CommonDialogs.MessageBoxError(MainLang.error_connect_sms);
                return;
            }


            // The type is compared upper-cased, so stored values such as sms also match; filtering
            // by kind happens afterwards in memory.
            var list = context.DbSession.Query<Szablony>().Where(r => r.Typ.ToUpper() == "SMS").ToList();
            list = SearchSzablon(rodzaj, list);


            var temp = new List<SmsDaneClass>();

            foreach (var szablon in list)
            {
                temp.Add(new SmsDaneClass(szablon.Rodzaj, szablon.Tresc, GetMessage(szablon.Tresc, values), szablon.Nazwa, szablon.TytulMsg));
            }

            SmsDialog dialog = new SmsDialog(new List<string>() { telefon }, temp);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The log text uses the number read back from the dialog, not the telefon
                // argument.
                var log = new Logs()
                {
                    ExecDate = System.DateTime.Now,
                    Query = string.Format(MainLang.message_sent_to, dialog.Telefon),
                    TableName = ""
                };

                using (var trans = context.DbSession.BeginTransaction())
                {
                    // The log, stamped with the user's login, is saved and committed only when a
                    // user is logged in; the sent confirmation below is shown either way.
                    if (context.LoginUser != null)
                    {
                        log.UserLogin = context.LoginUser.Name;
                        context.DbSession.Save(log);
                        trans.Commit();
                    }

                    CommonDialogs.MessageBoxInfo(MainLang.message_sent);
                }
            }
        }
    }
}
