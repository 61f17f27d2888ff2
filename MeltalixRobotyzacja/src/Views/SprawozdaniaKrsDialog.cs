/*
 * Lets the user pick a financial statement XML file and turns it into KRS documents for the client
 * found in it. Picking a file builds a SprawozdaniaKrsController and loads the file; the
 * controller is kept only if the load succeeds. Generuj then passes the resolution date, client,
 * entity and ticked document types to a new KrsDokumentManager. The list of files the manager
 * produced (KrsFiles) is then handed back to the controller. The controller field is the only
 * state shared between the two buttons.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Business;
using Meltalix.Robotyzacja.Controllers;
using Meltalix.Robotyzacja.Krs;

namespace Meltalix.Robotyzacja.Views
{
    /// <summary>
    /// Dokumenty KRS ze sprawozdania finansowego: wybór pliku XML sprawozdania (klient po NIP), daty uchwał i dokumentów;
    /// dokumenty powstają w katalogu klienta "KRS rok" i są zapisywane na jego karcie.
    /// </summary>
    public partial class SprawozdaniaKrsDialog : Form
    {
        private readonly ContextApp context;
        private SprawozdaniaKrsController controller;

        public SprawozdaniaKrsDialog(ContextApp context)
        {
            InitializeComponent();
            this.context = context;
        }

        private void WybierzButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            plikTextBox.Text = openFileDialog.FileName;
            // Clearing the controller before loading means a failed load does not leave the
            // previous file's client active for Generuj.
            controller = null;
            klientLabel.Text = string.Empty;
            try
            {
                var ctrl = new SprawozdaniaKrsController(context);
                ctrl.LoadFile(openFileDialog.FileName);
                // The controller is assigned only after LoadFile returns, so an exception leaves
                // it null.
                controller = ctrl;
                // Any TypJednostkiKrs other than Mala is shown as "innej".
                klientLabel.Text = string.Format("Klient: {0} (NIP {1}), sprawozdanie jednostki {2}", ctrl.Klient.Nazwa, ctrl.Klient.NIP,
                    ctrl.TypJednostkiKrs == TypJednostkiKrs.Mala ? "małej" : "innej");
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void GenerujButton_Click(object sender, EventArgs e)
        {
            if (controller == null)
            {
                CommonDialogs.MessageBoxError("Nie wczytano pliku sprawozdania");
                return;
            }
            var manager = new KrsDokumentManager();
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the date part of the picker value is passed; the time of day is dropped.
                manager.Init(dataUchwalPicker.Value.Date, controller.Klient.NIP, context);
                manager.GenerateDocuments(controller.Klient, controller.Jednostka, controller.TypJednostkiKrs,
                    sprawozdanieCheckBox.Checked, zatwierdzenieCheckBox.Checked, podzialZyskuCheckBox.Checked,
                    przychodyKosztyCheckBox.Checked, inneObjasnieniaCheckBox.Checked, aktywaPasywaCheckBox.Checked);
                // This must follow the manager call, because it consumes the KrsFiles list that
                // the manager filled.
                controller.GenerateDocuments(manager.KrsFiles, controller.Klient);
                Cursor = Cursors.Default;
                CommonDialogs.MessageBoxInfo("Zapisano na karcie klienta dokumenty:\n" + string.Join("\n", manager.KrsFiles));
            }
            catch (Win32Exception ex) when (manager.KrsFiles.Count > 0)
            {
                // dokumenty są już zapisane na karcie klienta; system nie ma programu, który otworzy katalog
                Cursor = Cursors.Default;
                // The exception filter lets only a Win32Exception with at least one generated file
                // reach here, so KrsFiles[0] below exists; with no files the general handler
                // reports an error.
                context.AddLogEx("Otwarcie katalogu dokumentów KRS", ex);
                CommonDialogs.MessageBoxInfo(string.Format("Zapisano na karcie klienta dokumenty:\n{0}\n\nNie można otworzyć katalogu {1}: {2}",
                    string.Join("\n", manager.KrsFiles), Path.GetDirectoryName(manager.KrsFiles[0]), ex.Message));
            }
            catch (Exception ex)
            {
                // Each branch resets the cursor itself because there is no finally block.
                Cursor = Cursors.Default;
                context.AddLogEx("Błąd generowania dokumentów KRS", ex);
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
