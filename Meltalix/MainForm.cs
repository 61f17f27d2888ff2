/*
 * Shows the office's clients loaded from the database and runs each menu command against the
 * client selected in the grid. Commands open dialogs, report modules, scanning, VAT checks and
 * email or SMS. Two pieces of state are shared: the application context passed in at startup, and
 * an optional session in fk. That session is opened by logging in to the selected client's firm
 * and is replaced or cleared later. Handlers that need a client read SelectedKlient again on each
 * click, and most of them return without a message when no row is selected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common.Enums;
using Common.CRM.View.Controls;
using Common.FK.Core;
using Common.Insert;
using Common.Insert.Dialogs;
using Common.Scan.View.Modules;
using Common.Scaning;
using Common.UI;
using DalreFen.WyciagBnk.Views;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.View.Dialogs;
using Meltalix.Robotyzacja.Dialogs;
using Meltalix.Utils.Checkers;
using Meltalix.Utils.Senders;
using Meltalix.Utils.Wrapper;

namespace Meltalix
{
    /// <summary>Okno główne: klienci biura i menu z zadaniami programu.</summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the database session and the logged-in user, and is passed on to nearly every
        /// dialog, module and helper opened here.
        /// </summary>
        private readonly ContextApp context;
        /// <summary>
        /// Stays null until a login succeeds and is set back to null by logout. The search command
        /// refuses to run without it. The e-sick-leave dialog receives it even when it is null. The
        /// online invoices command uses it only when its firm name matches the client.
        /// </summary>
        private IProgramFKClass fk;
        /// <summary>
        /// A single instance is used by both the open and the copy PDF commands, so both hotkey
        /// calls work on the same object.
        /// </summary>
        private readonly OpenHookPdf openHookPdf = new OpenHookPdf();

        public MainForm(ContextApp context)
        {
            InitializeComponent();
            this.context = context;
            userStatusLabel.Text = "Użytkownik: " + context.LoginUser.Name;
            // The calendar is stored in a static property, so each MainForm that is constructed
            // replaces the one set before it.
            ContextApp.KalendarzScheluder = new KalendarzCrm(context);
            // Runs after InitializeComponent because the binding source it fills is created there.
            LoadKlienci();
        }

        /// <summary>Klient zaznaczony na liście.</summary>
        public Kontrahenci SelectedKlient
        {
            // Null when the grid has no current row or when the row's bound item is not a
            // Kontrahenci, for example the empty new-row line.
            get { return klienciGrid.CurrentRow?.DataBoundItem as Kontrahenci; }
        }

        private void LoadKlienci()
        {
            // This is called only from the constructor, so the list is loaded once when the window
            // opens.
            klienciBindingSource.DataSource = DataLoaders.LoadKontrahenci(context.DbSession);
        }

        private void ZakonczMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZalogujFkMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedKlient == null)
                return;
            // The previous session is logged out and the status label cleared before the new
            // login. If the login then fails, fk is null and the label stays empty.
            fk?.Wyloguj();
            fkStatusLabel.Text = string.Empty;
            fk = LoginFkCore.LoginFirm(context, SelectedKlient.OptimaLogin);
            if (fk == null)
                return;
            var firma = fk.GetFirmaDane(true);
            fkStatusLabel.Text = "Fk: " + firma.NazwaProgramFK;
            CommonDialogs.MessageBoxInfo($"Zalogowano do firmy {firma.NazwaProgramFK}: {firma.Nazwa1}, NIP {firma.NIP}, kontrahentów: {fk.KontrahenciList.Count}.");
        }

        private void DefDokMenuItem_Click(object sender, EventArgs e)
        {
            var klient = SelectedKlient;
            if (klient == null)
                return;
            // The helper gets only the context. The selected client is used only in the message
            // text, and nothing is shown when the result is null or empty.
            string defDok = Common.CRM.View.Extensions.PobierzDefDokDoKlienta(context);
            if (!string.IsNullOrEmpty(defDok))
                CommonDialogs.MessageBoxInfo($"Domyślne dokumenty sprzedaży klienta {klient.Nazwa}: {defDok}");
        }

        private void KontrahentGtMenuItem_Click(object sender, EventArgs e)
        {
            var klient = SelectedKlient;
            if (klient == null)
                return;
            // This InsERT GT session is local to the handler and independent of fk. The login uses
            // the client's OptimaLogin as the firm name, and err describes a failed login.
            var gt = new InsertClass();
            gt.Init(context);
            if (!gt.Zaloguj(null, klient.OptimaLogin, null, null, false, null, out string err))
            {
                CommonDialogs.MessageBoxError($"Nie udało się połączyć z firmą InsERT GT {klient.OptimaLogin}: {err}");
                return;
            }
            using (var dialog = new KontrahentInsertDialog(gt))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    CommonDialogs.MessageBoxInfo($"Dodano kontrahenta {dialog.Kontrahent.Akronim} (Id {dialog.Kontrahent.ID}, konto analityczne {dialog.Kontrahent.KontoAnalityczne}) w firmie {klient.OptimaLogin}; kontrahentów w firmie: {gt.KontrahenciList.Count}.");
            }
            // The logout runs after the dialog closes, whether the user accepted or cancelled.
            gt.Wyloguj();
        }

        private void FakturyOnlineKlientaMenuItem_Click(object sender, EventArgs e)
        {
            var klient = SelectedKlient;
            if (klient == null)
                return;
            // Dane firmy z programu Fk, gdy zalogowano do firmy tego klienta; inaczej z kartoteki klienta.
            var firma = fk?.GetFirmaDane(true);
            // Example: fk is logged in to firm "ABC" while the client's OptimaLogin is "XYZ". The
            // names differ, so the firm data is rebuilt from the client record. The same happens
            // when there is no fk session.
            if (firma == null || firma.NazwaProgramFK != klient.OptimaLogin)
                firma = new FirmaDane { Nazwa1 = klient.Nazwa, NIP = klient.NIP, Kraj = klient.Kraj, NazwaProgramFK = klient.OptimaLogin };
            using (var dialog = new FakturyOnlineDialog(context, klient, firma))
                dialog.ShowDialog(this);
        }

        private void DokumentyKrsMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new Meltalix.Robotyzacja.Views.SprawozdaniaKrsDialog(context))
                dialog.ShowDialog(this);
        }

        private void WyciagMt940MenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new WyciagForm())
                form.ShowDialog(this);
        }

        private void WylogujFkMenuItem_Click(object sender, EventArgs e)
        {
            // The null-conditional call skips the logout when no session exists, and the label is
            // cleared either way.
            fk?.Wyloguj();
            fk = null;
            fkStatusLabel.Text = string.Empty;
        }

        /// <summary>Otwiera okno modułu statystyk (logowanie do programu Fk robi sam moduł).</summary>
        private void OtworzModul(Common.Core.View.WykresBasePanel modul, string nazwa)
        {
            // The context is assigned before the menu is built. Show(this) opens the module as an
            // owned window without blocking, so several modules can be open at once, unlike the
            // ShowDialog calls elsewhere.
            modul.Context = context;
            modul.CreateMenu(nazwa);
            modul.Show(this);
        }

        private void RentownoscMenuItem_Click(object sender, EventArgs e)
        {
            OtworzModul(new Common.Stats.View.Modules.RentownoscReportView(), "Rentowność klienta");
        }

        private void StatPracKadryMenuItem_Click(object sender, EventArgs e)
        {
            OtworzModul(new Common.Stats.View.Modules.StatPracKadryWykres(), "Statystyki pracownika - kadry");
        }

        private void EdeklStatusMenuItem_Click(object sender, EventArgs e)
        {
            OtworzModul(new Common.Stats.View.Modules.EdeklStatusReport(), "Raport JPK VAT");
        }

        private void EfektywnoscMenuItem_Click(object sender, EventArgs e)
        {
            OtworzModul(new Common.Stats.View.Modules.EfektywnoscBaseWykres(), "Efektywność księgowania");
        }

        private void EzlaPobierzMenuItem_Click(object sender, EventArgs e)
        {
            // fk is passed as it is and may be null when no firm login has been made.
            using (var dialog = new EZwolnieniaDialog(context, fk))
                dialog.ShowDialog(this);
        }
    
        /// <summary>Wartości kluczy szablonów wiadomości dla klienta.</summary>
        private static Dictionary<string, string> WartosciSzablonu(Kontrahenci klient)
        {
            // Null client fields become empty strings, so every key always has a value. Example:
            // Nazwa "X" and NIP null give [NAZWA]="X" and [NIP]="".
            return new Dictionary<string, string> { ["[NAZWA]"] = klient.Nazwa ?? string.Empty, ["[NIP]"] = klient.NIP ?? string.Empty };
        }

        private void StatusVatMenuItem_Click(object sender, EventArgs e)
        {
            // The prompt is prefilled with the selected client's NIP, or left empty when no client
            // is selected. An empty answer or a cancel does nothing.
            var nip = InputDialog.Ask(this, "Status VAT", "NIP podmiotu", SelectedKlient?.NIP);
            if (!string.IsNullOrEmpty(nip))
                StatusVatChecker.CheckStatusVat(nip, context);
        }

        private void ViesMenuItem_Click(object sender, EventArgs e)
        {
            // The prefill adds "PL" to the client's NIP, and spaces are removed from the answer.
            // Example: "DE 811569869" becomes "DE811569869".
            var numer = InputDialog.Ask(this, "VIES", "Numer VAT UE z kodem kraju (np. DE811569869)", SelectedKlient == null ? null : "PL" + SelectedKlient.NIP)?.Replace(" ", string.Empty);
            // At least three characters are needed: a two-letter country prefix plus one or more
            // characters of the number.
            if (string.IsNullOrEmpty(numer) || numer.Length < 3)
                return;
            // Only the country prefix is upper-cased. Example: "de811569869" is split into "DE"
            // and "811569869". A null result shows nothing.
            var vies = ViesChecker.ViesCheck(numer.Substring(0, 2).ToUpperInvariant(), numer.Substring(2));
            if (vies != null)
                CommonDialogs.MessageBoxInfo($"{vies.ValidMsg}.\n\nNazwa: {vies.Name}\nUlica: {vies.Ulica}\nNr domu: {vies.NrDomu}\nNr lokalu: {vies.NrLokalu}\nKod pocztowy: {vies.KodPocztowy}\nMiejscowość: {vies.Miejscowosc}");
        }

        private void EmailMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedKlient != null)
                EmailExtendedSender.SendMail(context.DbSession, RodzajSzablonu.Firma, SelectedKlient.Email, WartosciSzablonu(SelectedKlient));
        }

        private void SmsMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedKlient != null)
                SmsSender.SendSms(context, RodzajSzablonu.Firma, SelectedKlient.Telefon, WartosciSzablonu(SelectedKlient));
        }

        private void SzukajFkMenuItem_Click(object sender, EventArgs e)
        {
            // The search form needs an open firm session, so without one the user is told how to
            // log in first.
            if (fk == null)
            {
                CommonDialogs.MessageBoxInfo("Najpierw zaloguj się do programu Fk (Program Fk → Zaloguj do firmy klienta).");
                return;
            }
            using (var form = new SearchInFkForm(context.DbSession, fk))
                form.ShowDialog(this);
        }

        private void OtworzPdfMenuItem_Click(object sender, EventArgs e)
        {
            // Opening and copying go through the same hotkey handler and differ only in the event
            // passed to it.
            InvoiceOpener.HandleHotkey(HotKeyEvent.OTWORZ_DOKUMENT, openHookPdf, context);
        }

        private void KopiujPdfMenuItem_Click(object sender, EventArgs e)
        {
            InvoiceOpener.HandleHotkey(HotKeyEvent.SKOPIUJ_DOKUMENT, openHookPdf, context);
        }

        private void DziennikKorespMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new DziennikKorespondencjiListaDialog(context))
                dialog.ShowDialog(this);
        }

        private void PrzesylkiMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new PrzesylkiDialog(context))
                dialog.ShowDialog(this);
        }

        private void SkanZakupMenuItem_Click(object sender, EventArgs e)
        {
            // The selected client may be null here. The purchase command passes false and the
            // sales command passes true.
            new MainScanning(SelectedKlient, context).Scan(false);
        }

        private void SkanSprzedazMenuItem_Click(object sender, EventArgs e)
        {
            new MainScanning(SelectedKlient, context).Scan(true);
        }

        /// <summary>Skanuje do zakupów przetworzonych klienta z nazwą użytkownika w nazwach plików; na koniec ostrzega o skanach nieprzetworzonych.</summary>
        private void SkanPrzetworzoneMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The scanning object is disposed when the block ends. Example: for user name
                // "user" the suffix passed is "_user". Any exception raised while scanning is
                // shown as an error instead of being thrown further.
                using (var scanning = new MainScanning(SelectedKlient, context))
                {
                    var files = scanning.ScanToDir(context, "_" + context.LoginUser.Name);
                    if (files.Count > 0)
                        CommonDialogs.MessageBoxInfo("Zeskanowano:" + Environment.NewLine + string.Join(Environment.NewLine, files));
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>Moduł skanów programu Fk biura: logowanie do firmy klienta, sprawdzenie i wprowadzenie zeskanowanych dokumentów.</summary>
        private void SkanyFkMenuItem_Click(object sender, EventArgs e)
        {
            ScanPanelBase panel;
            // The static program type chooses the panel class. Types with no case here show a
            // message and no panel is opened.
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.InsertNexo:
                    panel = new ScanPanelInsertNexo();
                    break;
                case ProgramFKTyp.Optima:
                    panel = new ScanPanelOptima();
                    break;
                case ProgramFKTyp.MojeBiuro:
                    panel = new ScanPanelMB();
                    break;
                case ProgramFKTyp.Soneta:
                    panel = new ScanPanelEnova();
                    break;
                case ProgramFKTyp.Sage:
                    panel = new ScanPanelSageSymfonia();
                    break;
                default:
                    CommonDialogs.MessageBoxInfo("Brak modułu skanów dla programu " + ContextApp.PROGRAM_TYP + ".");
                    return;
            }
            // The panel is set up in the same order as in OtworzModul: context first, then the
            // menu, then a non-blocking owned window.
            panel.Context = context;
            panel.CreateMenu("Skany - " + ContextApp.PROGRAM_TYP);
            panel.Show(this);
        }

        private void SkanDoKataloguMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the client's FolderPath. It falls back to the system temp
            // folder when no client is selected or the path is null.
            using (var folder = new FolderBrowserDialog { Description = "Katalog skanu", SelectedPath = SelectedKlient?.FolderPath ?? Path.GetTempPath() })
            {
                if (folder.ShowDialog(this) != DialogResult.OK)
                    return;
                var file = string.Empty;
                // file starts empty, and the message is shown only if the scan filled it with a
                // path.
                MainScanning.ScanToDir(folder.SelectedPath, context, ref file);
                if (!string.IsNullOrEmpty(file))
                    CommonDialogs.MessageBoxInfo("Plik skanu: " + file);
            }
        }
    }
}
