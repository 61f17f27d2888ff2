/*
 * Records one entry in a correspondence register, either editing the DziennikKorespondencji passed
 * in or creating a new one when given null. LoadForm builds the KorespExt file helper and the
 * AdresaciController and fills the sender lookup, then copies an existing entry into the controls.
 * On OK the user may also request a CRM appointment; the entry is then filled from the form, its
 * file is saved through korespExt, and it is saved and committed in a database transaction. The
 * file buttons and OK share korespExt, whose FileName feeds the read-only file field, so handlers
 * using it need LoadForm to have run first.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Controllers;
using Meltalix.Kancelaria.Helpers;
using Meltalix.Kancelaria.Items;
using System;
using System.Linq;

namespace Meltalix.Kancelaria.View.Dialogs
{
    public partial class DziennikKorespondencjiDialog : Common.UI.Dialogs.BaseOkCancelDialog
    {
      
        /// <summary>
        /// Null for a new entry until OK creates one, then replaced by that new entity so the
        /// caller can read what was saved.
        /// </summary>
        public DziennikKorespondencji DziennikKorespondencji { get; private set; }      
        /// <summary>
        /// Fixed at construction from whether an entity was passed; only then does LoadForm copy
        /// its values into the controls.
        /// </summary>
        private readonly bool edit;
        protected KorespExt korespExt;
        private AdresaciController adresaciController;
        /// <summary>
        /// Set after the CRM tab is first opened, so later tab switches keep what the user typed
        /// instead of loading a fresh appointment.
        /// </summary>
        private bool loadAppointment = false;


        public DziennikKorespondencjiDialog(DziennikKorespondencji dk)
        {
            DziennikKorespondencji = dk;
            InitializeComponent();
            edit = (dk != null);
            // A new entry defaults to the current time; EditItems replaces it only when the stored
            // date is non-null.
            dataWyslanejKorespEdit.DateTime = DateTime.Now;

        }

        protected override void LoadForm()
        {
            base.LoadForm();
            korespExt = new KorespExt(Context);
            adresaciController = new AdresaciController(Context.DbSession);
            // The lookup's ValueMember is Guid, so an EditValue set in EditItems or AddKontakt
            // shows a sender only if that Guid is in this list.
            adresatItemBindingSource.DataSource = adresaciController.Adresaci();
            if (edit)
            {
                EditItems();
            }            
        }

        private void EditItems()
        {
            adresaciEdit.EditValue = DziennikKorespondencji.KontaktGuid;            
            trescEdit.Text = DziennikKorespondencji.Tresc;
            if (DziennikKorespondencji.DataWyslania != null)
                dataWyslanejKorespEdit.DateTime = (DateTime)DziennikKorespondencji.DataWyslania;
            nrKorespUprzedniejEdit.Text = DziennikKorespondencji.NrKorespUrzedniczej;
            nrOdpowiedziEdit.Text = DziennikKorespondencji.NrOdpowiedzi;
            uwagiEdit.Text = DziennikKorespondencji.Uwagi;
            fileEdit.Text = DziennikKorespondencji.ScanPath;
        }

        /// <summary>
        /// The sender is the only required field; every other control may stay empty.
        /// </summary>
        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (adresaciEdit.EditValue == null)
                m_ErrorProvider.SetError(adresaciEdit, "Wybierz nadawcę");
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                var createTask = false;
                // The question is asked before anything is written. On Yes with invalid
                // appointment data, the CRM tab is shown and the method returns with the dialog
                // still open and nothing saved.
                if (Common.UI.CommonDialogs.MessageBoxYesNo("Czy chcesz utworzyć zadanie do tej korespondencji?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!appiontmentView1.ValidFormData())
                    {
                        xtraTabControl1.SelectedTabPage = zdarzenieCrmTab;
                        return;
                    }
                    createTask = true;
                }

                using (var tx = Context.DbSession.BeginTransaction())
                {
                    var selectedAdresat = adresaciEdit.GetSelectedDataRow() as AdresatItem;

                    if (DziennikKorespondencji == null)
                    {
                        DziennikKorespondencji = new DziennikKorespondencji();
                        // Numbering restarts each calendar year: if this year's entries reach
                        // LpIndex 41, the new one gets 42 and Lp "42/" followed by the year; with
                        // no entries this year it gets 1.
                        var ydk = Context.DbSession.Query<DziennikKorespondencji>().Where(c => c.DataUtworzenia.Year == DateTime.Today.Year);
                        // The Count check keeps Max from running over an empty set of rows.
                        var numerKoresp = (ydk.Count() > 0) ? ydk.Max(x => x.LpIndex) + 1 : 1;
                        DziennikKorespondencji.DataUtworzenia = DateTime.Now;
                        DziennikKorespondencji.LpIndex = numerKoresp;
                        DziennikKorespondencji.Lp = string.Format("{0}/{1}", numerKoresp, DateTime.Today.Year);


                    }          
                    
                    // The sender's name and address are copied as values onto the entry, with
                    // KontaktGuid kept as the link to the contact.
                    DziennikKorespondencji.NazwaFirmy = selectedAdresat.NazwaFirmy;
                    DziennikKorespondencji.Imie = selectedAdresat.Imie;
                    DziennikKorespondencji.Nazwisko = selectedAdresat.Nazwisko;
                    DziennikKorespondencji.Ulica = selectedAdresat.Ulica;
                    DziennikKorespondencji.NrDomu = selectedAdresat.NrDomu;
                    DziennikKorespondencji.NrLokalu = selectedAdresat.NrLokalu;
                    DziennikKorespondencji.KodPocztowy = selectedAdresat.KodPocztowy;
                    DziennikKorespondencji.Miejscowosc = selectedAdresat.Miejscowosc;                    
                    DziennikKorespondencji.KontaktGuid = selectedAdresat.Guid;
                    DziennikKorespondencji.Tresc = trescEdit.Text;
                    // A cleared date editor is stored as null rather than as a default DateTime.
                    DziennikKorespondencji.DataWyslania = (dataWyslanejKorespEdit.EditValue != null) ? (DateTime?)dataWyslanejKorespEdit.DateTime : null;
                    DziennikKorespondencji.NrKorespUrzedniczej = nrKorespUprzedniejEdit.Text;
                    DziennikKorespondencji.NrOdpowiedzi = nrOdpowiedziEdit.Text;
                    DziennikKorespondencji.NrAktu = string.Empty;
                    DziennikKorespondencji.Uwagi = uwagiEdit.Text;
                    
                    // On failure the error is shown and the method returns before Commit, so the
                    // entry is not committed and the dialog stays open.
                    if (!this.korespExt.SaveFile(fileEdit.Text, (adresaciEdit.GetSelectedDataRow() as AdresatItem)))
                    {
                        Common.UI.CommonDialogs.MessageBoxError(korespExt.Error);
                        return;
                    }

                    // An edit without a newly saved file keeps the previous ScanPath.
                    if (!string.IsNullOrEmpty(this.korespExt.SaveFileName))
                        DziennikKorespondencji.ScanPath = this.korespExt.SaveFileName;
                    Context.DbSession.SaveOrUpdate(DziennikKorespondencji);
                    tx.Commit();
                }
                // The appointment is saved only after the entry's transaction has committed.
                if (createTask)
                    appiontmentView1.Save();
                // Closes the modal dialog with OK; on any exception the catch shows the error and
                // leaves it open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }
        }

        private void AdresaciEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void ChooseFileBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen name goes into the read-only field, which is what OnOkClick later
                // passes to SaveFile.
                this.korespExt.ChooseFile();
                fileEdit.Text = this.korespExt.FileName;                
            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }
        }

        private void SkanBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.korespExt.Skan();
                fileEdit.Text = this.korespExt.FileName;
            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }
        }

        private void AdresaciEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The combo button has no tag and returns here; only the glyph button tagged
            // "addKontakt" opens the contact dialog.
            if (e.Button.Tag == null)
                return;
            if (e.Button.Tag.ToString() == "addKontakt")
                AddKontakt();

        }

        private void AddKontakt()
        {
            var f = new AdresatDialog(null);
            f.Context = this.Context;
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // The list is reloaded first so the new contact's Guid is present in the data source
            // before it is selected.
            adresatItemBindingSource.DataSource = adresaciController.Adresaci();
            adresaciEdit.EditValue = f.Kontakt.Guid;
        }

        private void XtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // SelectedPageChanging runs before the page switches, so the view is filled before it
            // becomes visible.
            if (e.Page == zdarzenieCrmTab)
            {
                // jak juz byl zaladowany
                if (loadAppointment)
                    return;
                // A normal appointment from the application's calendar scheduler storage is
                // handed, with that scheduler, to the view that OnOkClick later validates and
                // saves.
                var appointment = ContextApp.KalendarzScheluder.Scheduler.Storage.CreateAppointment(AppointmentType.Normal);
                appiontmentView1.LoadView(Context, ContextApp.KalendarzScheluder.Scheduler, appointment);
                loadAppointment = true;
            }
        }
    }
}
