/*
 * Shows the non-empty phone numbers and the templates by Nazwa, preselecting the first of each.
 * Picking a template overwrites the text box with its Wiadomosc. Sending trims the number, rejects
 * an empty number or text, and sends through SmsApi with the account from the sync configuration.
 * On success it stores the number in Telefon and closes with OK; on error it shows the message and
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Business.Sms;
using Meltalix.DB;

namespace Common.Core.View.Dialogs
{
    /// <summary>Wysyłka SMS z szablonu przez bramkę SMS biura: wybór numeru i szablonu, poprawki treści, wysłanie.</summary>
    public partial class SmsDialog : Form
    {
        public SmsDialog(List<string> phones, List<SmsDaneClass> templates)
        {
            InitializeComponent();
            // Null and empty numbers are dropped, so the combo can be empty even when phones has
            // entries.
            telefonCombo.Items.AddRange(phones.Where(p => !string.IsNullOrEmpty(p)).ToArray());
            if (telefonCombo.Items.Count > 0)
                telefonCombo.SelectedIndex = 0;
            szablonCombo.DisplayMember = nameof(SmsDaneClass.Nazwa);
            szablonCombo.Items.AddRange(templates.ToArray());
            if (templates.Count > 0)
                szablonCombo.SelectedIndex = 0;
        }

        /// <summary>Numer, na który wysłano wiadomość.</summary>
        public string Telefon { get; private set; }

        private void SzablonCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (szablonCombo.SelectedItem is SmsDaneClass szablon)
                trescBox.Text = szablon.Wiadomosc;
        }

        private void WyslijButton_Click(object sender, EventArgs e)
        {
            var telefon = telefonCombo.Text.Trim();
            // Whitespace-only text counts as empty, but the text that is sent keeps its own
            // leading and trailing spaces.
            if (telefon.Length == 0 || trescBox.Text.Trim().Length == 0)
            {
                CommonDialogs.MessageBoxError("Podaj numer telefonu i treść wiadomości.");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                SmsApi.Send(SmsApi.Konto(KonfiguracjaTableHelper.KonfiguracjaSynchronizacji), telefon, trescBox.Text);
                // Telefon is set only after Send returns without throwing, so it is meaningful
                // only when the result is OK.
                Telefon = telefon;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                // The cursor is reset on both the success and the error path.
                Cursor = Cursors.Default;
            }
        }
    }
}
