/*
 * Shows a form that downloads one client's online invoices for a chosen month, lists them in a
 * grid and exports them to a file through a Comma or EPP converter. The download button builds a
 * FakturyOnlineCreator and replaces the shared invoice list with its result. The export buttons
 * hand that current list, the shared SOAP client and the company data to a converter that writes
 * into the chosen directory. Exporting is refused until a download has produced at least one
 * invoice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common.Konektor.Converters;
using Common.Konektor.Creators;
using Common.Konektor.Interfaces;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Meltalix
{
    /// <summary>Faktury online klienta: pobranie z usługi fakturowania za miesiąc i eksport do pliku Comma lub EPP dla programu Fk.</summary>
    public partial class FakturyOnlineDialog : Form
    {
        private readonly ContextApp context;
        private readonly Kontrahenci klient;
        private readonly FirmaDane firma;
        private SOAPMeltalix soap;
        private List<FakturyOnline> faktury = new List<FakturyOnline>();

        /// <param name="firma">dane firmy klienta w programie Fk (nazwa firmy Fk daje nazwę pliku)</param>
        public FakturyOnlineDialog(ContextApp context, Kontrahenci klient, FirmaDane firma)
        {
            InitializeComponent();
            this.context = context;
            this.klient = klient;
            this.firma = firma;
            klientLabel.Text = $"Klient: {klient.Nazwa}, NIP {klient.NIP}, firma w Fk: {firma.NazwaProgramFK}";
            // The default is the previous month, with month and year taken from one value so that
            // January correctly yields December of the year before.
            var okres = DateTime.Today.AddMonths(-1);
            miesiacNumeric.Value = okres.Month;
            rokNumeric.Value = okres.Year;
            fakturyBindingSource.DataSource = faktury;
            // An empty configured path falls back to the current working directory, shown as an
            // absolute path.
            katalogTextBox.Text = Path.GetFullPath(string.IsNullOrEmpty(KonfiguracjaTableHelper.DocumentsPath) ? "." : KonfiguracjaTableHelper.DocumentsPath);
        }

        private void PobierzButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The client is created on the first download click and reused by later downloads
                // and by the converters.
                soap ??= new SOAPMeltalix();
                var creator = new FakturyOnlineCreator(klient, context, soap);
                // The period is the first day of the selected month.
                creator.DownloadInvoices(new DateTime((int)rokNumeric.Value, (int)miesiacNumeric.Value, 1));
                faktury = creator.Faktury;
                // The binding source must be pointed again, because the creator returns a new list
                // object and the grid would otherwise keep showing the old one.
                fakturyBindingSource.DataSource = faktury;
                statusLabel.Text = $"Pobrano faktur: {faktury.Count}";
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void CommaButton_Click(object sender, EventArgs e)
        {
            // The lambda reads faktury and soap when Eksport calls it, so the converter gets the
            // latest downloaded list.
            Eksport(() => new ToCommaConverter(faktury, context, soap));
        }

        private void EppButton_Click(object sender, EventArgs e)
        {
            Eksport(() => new ToEppConverter(faktury, context, soap));
        }

        private void Eksport(Func<IConverter> converter)
        {
            if (faktury.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Najpierw pobierz faktury.");
                return;
            }
            try
            {
                Directory.CreateDirectory(katalogTextBox.Text);
                // Drops the sub-second part (12:00:05.730 becomes 12:00:05.000), so a file written
                // within the same second still counts as new.
                var start = DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerSecond));
                var conv = converter();
                conv.DoConvert(firma, katalogTextBox.Text, rejestrTextBox.Text);
                // FileInfo caches its state, so without Refresh the check below could see the file
                // as it was before conversion.
                conv.FileInfo.Refresh();
                // A file left by an earlier export is older than start, so it is reported as not
                // saved.
                statusLabel.Text = conv.FileInfo.Exists && conv.FileInfo.LastWriteTime >= start
                    ? $"Zapisano {conv.FileInfo.FullName} (faktur: {faktury.Count})"
                    : $"Nie zapisano {conv.FileInfo.Name}";
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void KatalogButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = katalogTextBox.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    katalogTextBox.Text = dialog.SelectedPath;
            }
        }
    }
}
