using System;
using System.Windows.Forms;
using Common.CRM.View.Controls;
using Common.FK.Core;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.View.Dialogs;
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
            ContextApp.KalendarzScheluder = new KalendarzCrm(context);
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

        private void WylogujFkMenuItem_Click(object sender, EventArgs e)
        {
            fk?.Wyloguj();
            fk = null;
            fkStatusLabel.Text = string.Empty;
        }

        private void EzlaPobierzMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new EZwolnieniaDialog(context, fk))
                dialog.ShowDialog(this);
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
    }
}
