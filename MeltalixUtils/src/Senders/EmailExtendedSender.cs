/*
 * Sends an e-mail through the default mail client, either with a body the caller passes in or with
 * one built from an e-mail template the user picks.
 */
using Common.Core.View.Dialogs;
using Common.Enums;
using Mailer;
using Meltalix.Business.Sms;
using Meltalix.DB.Model;
using NHibernate;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Utils.Senders
{
    public class EmailExtendedSender : SenderCore
    {
        public static void SendMail(ISession session, RodzajSzablonu rodzaj, string email, Dictionary<string, string> values,  string body="", string title="")
        {
            // Without a body, templates of type E-MAIL for the given kind have their placeholders
            // replaced by the values, and the template chosen in the dialog supplies both body and
            // title.
            if (string.IsNullOrEmpty(body))
            {
                var list = session.Query<Szablony>().Where(r => r.Typ.ToUpper() == "E-MAIL").ToList();
                list = SearchSzablon(rodzaj, list);

                var temp = new List<SmsDaneClass>();

                foreach (var szablon in list)
                {
                    temp.Add(new SmsDaneClass(szablon.Rodzaj, szablon.Tresc, GetMessage(szablon.Tresc, values), szablon.Nazwa, szablon.TytulMsg));
                }

                var dialog = new DynamicParametersDialog();
                dialog.Init("Wybiersz szablon", "Szablon", temp.Cast<object>().ToList(), "Nazwa", "Nazwa", new string[] { "Nazwa" });

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    body = (dialog.SelectedItem as SmsDaneClass).Wiadomosc;
                    title = (dialog.SelectedItem as SmsDaneClass).Title;
                }
            }

            // If the dialog is cancelled the body stays empty and nothing is sent; a body passed
            // by the caller is sent with the caller's title.
            if (!string.IsNullOrEmpty(body))
                MailClient.SendEmailDefualtClient(email, title, body);

        }
    }

}
