using System;
using System.IO;
using System.Windows.Forms;
using Common.FK.Core;
using Common.Enums;
using Common.Scan.View.Modules;
using Common.Scaning;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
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

        private void SkanZakupMenuItem_Click(object sender, EventArgs e)
        {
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
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.InsertNexo:
                    panel = new ScanPanelInsertNexo();
                    break;
                default:
                    CommonDialogs.MessageBoxInfo("Brak modułu skanów dla programu " + ContextApp.PROGRAM_TYP + ".");
                    return;
            }
            panel.Context = context;
            panel.CreateMenu("Skany - " + ContextApp.PROGRAM_TYP);
            panel.Show(this);
        }

        private void SkanDoKataloguMenuItem_Click(object sender, EventArgs e)
        {
            using (var folder = new FolderBrowserDialog { Description = "Katalog skanu", SelectedPath = SelectedKlient?.FolderPath ?? Path.GetTempPath() })
            {
                if (folder.ShowDialog(this) != DialogResult.OK)
                    return;
                var file = string.Empty;
                MainScanning.ScanToDir(folder.SelectedPath, context, ref file);
                if (!string.IsNullOrEmpty(file))
                    CommonDialogs.MessageBoxInfo("Plik skanu: " + file);
            }
        }
    }
}
