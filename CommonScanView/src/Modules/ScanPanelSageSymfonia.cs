/*
 * A scan panel bound to a Sage Symfonia session. CreateMenu adds a fiscal-year combo box that
 * stays disabled until LoginFK fills it with the names from symfonia.Lata and selects the current
 * year. Changing the combo writes the choice back to symfonia.RokObrachunkowy, and LogoutFk
 * disables it again. When editing, the dialog's NrFvat is copied into the row's Notatka before the
 * reload, because LoadDocumentByID passes that note to the document lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.UI;
using System.Windows.Forms;
using Common.Scan.View.Dialogs;
using Meltalix.Business.Items;
using Common.Symfonia.Dialogs;
using System.Diagnostics;
using Common.Symfonia;
using Common.Symfonia.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.Modules {
    public partial class ScanPanelSageSymfonia : ScanPanelBase {
        /// <summary>
        /// Set only when the login dialog returns OK.
        /// </summary>
        private SageFiKClass symfonia;
        private BarEditItem rok_obrach_item;

        public ScanPanelSageSymfonia() {
            InitializeComponent();
        }

        public override void CreateMenu(string name) {
            base.CreateMenu(name);

            var optionsGroup = CreateGroup("Opcje", -1);
            // Created with an empty list; the items are filled in at login.
            rok_obrach_item = CreateComboBoxItem("Rok obrachunkowy", optionsGroup, new List<string>());

            rok_obrach_item.Enabled = false;
            rok_obrach_item.EditValueChanged += Rok_obrach_item_EditValueChanged;
        }

        private void Rok_obrach_item_EditValueChanged(object sender, EventArgs e) {
            // Can only fire usefully once symfonia is set, because the combo stays disabled until
            // login. Setting EditValue at login also fires this handler, which writes back the
            // same year.
            symfonia.RokObrachunkowy = rok_obrach_item.EditValue.ToString();
        }

        protected override void LoginFK() {
            base.LoginFK();

            var loginSFIKModDlg = new LoginSageSymfoniaFilterDialog() {
                Context = Context
            };
            if (loginSFIKModDlg.ShowDialog(this) == DialogResult.OK) {
                symfonia = loginSFIKModDlg.Program as SageFiKClass;
                try {
                    // If setting the year fails, the error is shown but login continues with
                    // whatever year symfonia holds.
                    symfonia.SetRokObrachunkowy(loginSFIKModDlg.DialogItemResult.OkresRoboczy);
                }
                catch (Exception ex) {
                    CommonDialogs.MessageBoxError(ex);
                }
                rok_obrach_item.Enabled = true;
                ((RepositoryItemComboBox)(rok_obrach_item.Edit)).Items.Clear();
                ((RepositoryItemComboBox)(rok_obrach_item.Edit)).Items.AddRange(symfonia.Lata.Select(w => w.Nazwa).ToList());
                rok_obrach_item.EditValue = symfonia.RokObrachunkowy;


                InitLoginParameters(loginSFIKModDlg.DialogItemResult.DataOd,
                    loginSFIKModDlg.DialogItemResult.DataDo,
                    loginSFIKModDlg.DialogItemResult.OkresRoboczy,
                    loginSFIKModDlg.DialogItemResult.Niezatwierdzone, symfonia, loginSFIKModDlg.DialogItemResult.TrybPoprawiania);
                LoginFkSuccess();
            }
            loginSFIKModDlg.Dispose();
        }

        protected override void LogoutFk() {
            base.LogoutFk();
            rok_obrach_item.Enabled = false;
        }

        protected override void LoadDocumentByID(ScanDataClass d, string id) {
            // Only rows whose file has been processed are refreshed.
            if (d.DaneFaktury.PrzetworzonoPlik.Value) {
                // A result that is not a RejestrVatSymfoniaItem becomes null, and the row is left
                // unchanged.
                var rv = symfonia.GetDocumentById(id, new[] { d.DaneFaktury.Notatka }) as RejestrVatSymfoniaItem;
                if (rv != null) {
                    d.DataWplywu = rv.DataDokumentu.ToShortDateString();
                    d.NumerDokumentu = rv.NumerDokumentu;
                    d.Netto = rv.RazemNetto;
                    d.Vat = rv.RazemVat;
                    d.Brutto = rv.RazemBrutto;
                    d.ID_Wpis = rv.ID;
                }
            }
        }

        protected override void OnEditFaktura(bool edit, Stopwatch sw) {
            base.OnEditFaktura(edit, sw);
            try {
                var selectedItem = GetSelectedRow();
                var noweDane = new FakturaCoreDialog(selectedItem, edit, symfonia, ocr, okres_roboczy, faster_input, default_rejestr, gus, false, scanViewerSettings, correction_mode, Context);
                if (noweDane.ShowDialog(this) == DialogResult.OK) {
                    // Must precede the reload, because the lookup takes Notatka as its extra
                    // argument.
                    selectedItem.DaneFaktury.Notatka = noweDane.CommitItem.NrFvat;
                    // Here the reload runs before CommitFvat, the reverse of the Optima panel's
                    // order.
                    LoadDocumentByID(selectedItem, selectedItem.DaneFaktury.IdDokProgramFK);
                    default_rejestr = noweDane.DefaultRejestr;
                    CommitFvat(noweDane.CommitItem, sw);
                }
                noweDane.Dispose();
                noweDane = null;
            } catch (Exception ex) {
                CommonDialogs.MessageBoxError(ex);
            }
        }        
    }
}
