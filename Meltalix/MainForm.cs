using System;
using System.Windows.Forms;
using Common.FK.Core;
using Common.Insert;
using Common.Insert.Dialogs;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.Dialogs;

namespace Meltalix
{
    /// <summary>Okno główne: klienci biura i menu z zadaniami programu.</summary>
    public partial class MainForm : Form
    {
        private readonly ContextApp context;
        private IProgramFKClass fk;

        public MainForm(ContextApp context)
        {
            InitializeComponent();
            this.context = context;
            userStatusLabel.Text = "Użytkownik: " + context.LoginUser.Name;
            LoadKlienci();
        }

        /// <summary>Klient zaznaczony na liście.</summary>
        public Kontrahenci SelectedKlient
        {
            get { return klienciGrid.CurrentRow?.DataBoundItem as Kontrahenci; }
        }

        private void LoadKlienci()
        {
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
            fk?.Wyloguj();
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
            string defDok = Common.CRM.View.Extensions.PobierzDefDokDoKlienta(context);
            if (!string.IsNullOrEmpty(defDok))
                CommonDialogs.MessageBoxInfo($"Domyślne dokumenty sprzedaży klienta {klient.Nazwa}: {defDok}");
        }

        private void KontrahentGtMenuItem_Click(object sender, EventArgs e)
        {
            var klient = SelectedKlient;
            if (klient == null)
                return;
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
            gt.Wyloguj();
        }

        private void FakturyOnlineKlientaMenuItem_Click(object sender, EventArgs e)
        {
            var klient = SelectedKlient;
            if (klient == null)
                return;
            // Dane firmy z programu Fk, gdy zalogowano do firmy tego klienta; inaczej z kartoteki klienta.
            var firma = fk?.GetFirmaDane(true);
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

        private void WylogujFkMenuItem_Click(object sender, EventArgs e)
        {
            fk?.Wyloguj();
            fk = null;
            fkStatusLabel.Text = string.Empty;
        }

        /// <summary>Otwiera okno modułu statystyk (logowanie do programu Fk robi sam moduł).</summary>
        private void OtworzModul(Common.Core.View.WykresBasePanel modul, string nazwa)
        {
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
            using (var dialog = new EZwolnieniaDialog(context, fk))
                dialog.ShowDialog(this);
        }
    }
}
