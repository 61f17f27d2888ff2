/*
 * Lets the user pick a PDF statement, read it on a background task through OcrMainClassW, view its
 * header and entries, and save it as MT940. The wyciag field is the state shared by the handlers:
 * reading clears it, a successful read sets it, and PokazWyciag and UstawPrzyciski derive the
 * header, grid and save button from it. OCR progress messages are passed to the UI thread with
 * BeginInvoke and added to the log list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.UI;
using DalreFen.Core.Events;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Generators;

namespace DalreFen.WyciagBnk.Views
{
    /// <summary>Okno wyciągu bankowego: odczyt pliku PDF wyciągu (warstwa tekstowa albo OCR), nagłówek i pozycje, zapis do MT940.</summary>
    public partial class WyciagForm : Form
    {
        /// <summary>
        /// Null until a read succeeds; while null, saving is disabled and the header and grid are
        /// empty.
        /// </summary>
        private WyciagBankowy wyciag;

        public WyciagForm()
        {
            InitializeComponent();
        }

        private void WybierzButton_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Wyciągi PDF (*.pdf)|*.pdf|Wszystkie pliki (*.*)|*.*" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    plikTextBox.Text = dlg.FileName;
        }

        private void CzytajButton_Click(object sender, EventArgs e)
        {
            string plik = plikTextBox.Text.Trim();
            if (plik.Length == 0)
                return;
            // Cleared before reading so that a failed read leaves nothing of the previous
            // statement on screen or available to save.
            wyciag = null;
            PokazWyciag();
            logListBox.Items.Clear();
            UstawPrzyciski(false);
            var ocr = new OcrMainClassW { DocIndex = Path.GetFileName(plik) };
            ocr.OcrEvent += Ocr_OcrEvent;
            // The continuation runs on the UI thread because of FromCurrentSynchronizationContext,
            // so it can use controls directly.
            Task.Run(() => ocr.WyciagOCR(plik)).ContinueWith(t =>
            {
                if (IsDisposed)
                    return;
                // Runs before wyciag is set, so the save button stays off here and is turned on by
                // PokazWyciag after a successful read.
                UstawPrzyciski(true);
                if (t.Result)
                {
                    wyciag = ocr.Wyciag;
                    PokazWyciag();
                    // The reading quality is Item1 of the last entry that ResultTxt holds for this
                    // file.
                    naglowekTextBox.AppendText(Environment.NewLine + "Jakość odczytu: " + ocr.ResultTxt[plik].Last().Item1);
                }
                else
                {
                    if (ocr.MoveToErrorDir)
                        DodajLog("Plik do katalogu błędów: " + plik);
                    // Shows the second line of the error text. For "A\nB\nC" that is "B"; for the
                    // one-line "A", Skip(1) leaves nothing and the whole "A" is shown.
                    CommonDialogs.MessageBoxError(ocr.Error.Split('\n').Skip(1).FirstOrDefault() ?? ocr.Error);
                }
                ocr.Dispose();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            if (!IsDisposed)
                BeginInvoke(new Action(() => DodajLog((e.IsError ? "Błąd: " : string.Empty) + e.Msg)));
        }

        private void DodajLog(string msg)
        {
            logListBox.Items.Add(msg);
            // Scrolls so the newest log line stays visible.
            logListBox.TopIndex = logListBox.Items.Count - 1;
        }

        private void UstawPrzyciski(bool wlaczone)
        {
            czytajButton.Enabled = wybierzButton.Enabled = wlaczone;
            zapiszButton.Enabled = wlaczone && wyciag != null;
        }

        private void PokazWyciag()
        {
            zapiszButton.Enabled = wyciag != null;
            // An empty list is bound when there is no statement, so the grid is cleared.
            pozycjeBindingSource.DataSource = wyciag?.Pozycje.ToList() ?? new List<Pozycja>();
            if (wyciag == null)
            {
                naglowekTextBox.Text = string.Empty;
                return;
            }
            var sb = new StringBuilder();
            sb.AppendLine($"Rachunek: {wyciag.NrKontaWlasciciela}   Bank: {wyciag.RodzajBanku}   Waluta: {wyciag.Waluta}");
            sb.AppendLine($"Wyciąg nr: {wyciag.NrWyciagu}   Okres: {wyciag.Okres.OkresOd:yyyy-MM-dd} - {wyciag.Okres.OkresDo:yyyy-MM-dd}");
            sb.AppendLine($"Saldo początkowe: {wyciag.SaldoPoczatkowe:N2}   Saldo końcowe: {wyciag.SaldoKoncowe:N2}");
            sb.Append($"Pozycji: {wyciag.IloscPozycji}   Salda zgodne z pozycjami: {(wyciag.Check() ? "tak" : "nie")}");
            naglowekTextBox.Text = sb.ToString();
        }

        private void ZapiszButton_Click(object sender, EventArgs e)
        {
            if (wyciag == null)
                return;
            using (var dlg = new SaveFileDialog { Filter = "MT940 (*.sta)|*.sta|Wszystkie pliki (*.*)|*.*", FileName = Path.GetFileNameWithoutExtension(plikTextBox.Text) + ".sta" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // new UTF8Encoding(false) writes the file without a byte order mark.
                File.WriteAllText(dlg.FileName, wyciag.ToMt940(), new UTF8Encoding(false));
                DodajLog("Zapisano MT940: " + dlg.FileName);
            }
        }
    }
}
