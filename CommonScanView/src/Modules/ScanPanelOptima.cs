/*
 * A scan panel bound to an Optima accounting session. LoginFK shows the Optima login dialog, keeps
 * the returned program object in the optima field, applies the dialog's settings through
 * InitLoginParameters and then calls LoginFkSuccess. Every other member here reads optima without
 * a null check, so they rely on an earlier successful login. Editing opens FakturaCoreDialog with
 * that session and commits the result through CommitFvat. It then refreshes the row from the
 * Optima VAT register by its FK document id. The context menu adds category assignment for
 * selected rows and opening the selected entry in an Optima window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalreFen.DaneFaktury;
using DevExpress.XtraGrid.Registrator;
using System.Windows.Forms;
using Common.Scan.View.Dialogs;
using System.Runtime.InteropServices;
using Meltalix.Business.Items;
using Optima = Common.Optima;
using DevExpress.Utils.Menu;
using System.Diagnostics;
using Common.Symfonia;
using Common.FK.Items;
using Common.Symfonia.Classes;
using Common.Functions;
using DevExpress.XtraBars;
using Common.Scan.View;
using Common.Symfonia.Dialogs;
using CDNRVAT;
using Meltalix.Data;
using Meltalix.Data.Items;
using DevExpress.XtraLayout;
using Meltalix.Data.ProgramFkItems;
using Common.Enums;
using Common.Optima.Dialogs;
using Meltalix.Utils.Logic;

namespace Common.Scan.View.Modules {
    public partial class ScanPanelOptima : ScanPanelBase {
        /// <summary>
        /// Set only when the login dialog returns OK, and passed to the edit dialog and to register
        /// lookups.
        /// </summary>
        private Common.Optima.OptimaClass optima;
        /// <summary>
        /// Category-mapping choice taken from the login dialog and passed to FakturaCoreDialog on
        /// each edit.
        /// </summary>
        private bool odwzorowanie_kategorii;

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam,
           IntPtr lParam);

        public ScanPanelOptima() {
            InitializeComponent();
        }

        /// <summary>
        /// The base items come first, then the category item, then the open-in-Optima item, even
        /// though openOptima is built before the category item.
        /// </summary>
        protected override void CreateMenuItems() {
            base.CreateMenuItems();

            var openOptima = new DXMenuItem("Otwórz w oknie Optimy", new EventHandler(OpenOptima_Click), menuIcons.Images[14]) { Tag = "OpenOptimaItem" };

            menu_items.Add(new DXMenuItem("Przypisz kategorię", PrzypiszKategorie_ItemClick, menuIcons.Images[15]));
            menu_items.Add(openOptima);
        }

        private void OpenOptima_Click(object sender, EventArgs e) {
            var dataRow = GetSelectedRow();
            // With no selected row the null-conditional yields null, the lifted comparison is
            // false, and nothing opens; an id of -1 is also skipped, while 0 passes.
            if (dataRow?.ID_Wpis > -1) {
                Optima.OptimaFunctions.OpenInOptima(optima.USER, optima.PASS, optima.LOGIN_FIRM, dataRow.ID_Wpis, 20101);
            }
        }

        private void PrzypiszKategorie_ItemClick(object sender, EventArgs e) {
            // Only rows in the New, NewEdited, Verified or VerifiedEdited states are kept; other
            // selected rows are dropped without notice.
            var selectedItems = GetSelectedRows()
                                      .Where(q => q.DaneFaktury.Status == DaneFakturyStatus.New
                                          || q.DaneFaktury.Status == DaneFakturyStatus.NewEdited
                                          || q.DaneFaktury.Status == DaneFakturyStatus.Verified
                                          || q.DaneFaktury.Status == DaneFakturyStatus.VerifiedEdited)
                                      .ToList();
            if (selectedItems.Count == 0) {
                return;
            }

            List<KategoriaKodOpisClass> listOfKategoria = null;
            // All kept rows must share the first row's document type; for example, with 3 rows of
            // which 2 are Zakup the count is 2, not 3, so the user is told and nothing changes.
            if (selectedItems.Count(q => q.DaneFaktury.TypeDoc == selectedItems[0].DaneFaktury.TypeDoc) != selectedItems.Count) {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.select_items_same_type);
                return;
            }

            // Zakup rows get the purchase category list; any other type gets the sales list.
            if (selectedItems[0].DaneFaktury.TypeDoc == TypRejestruView.Zakup) {
                listOfKategoria = optima.KategorieListZakup;
            }
            else {
                listOfKategoria = optima.KategorieListSprzedaz;
            }

            var dlg = new PrzypiszKategorieDialog(listOfKategoria);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // A single KategoriaClass instance is assigned to every selected invoice, with the
            // category ID stored as a string in IdFk.
            var kat = new KategoriaClass() { IdFk = dlg.Kategoria.ID.ToString(), Kod = dlg.Kategoria.Kod, Nazwa = dlg.Kategoria.Opis };
            selectedItems
                .ForEach(q => {
                    q.Faktura.Kategoria = kat;
                });
        }

        protected override void LoginFK() {
            base.LoginFK();

            // Declared as LoginOptimaDialog but built as OptimaLoginModDlg, so the login flow uses
            // that subclass.
            LoginOptimaDialog optimaLoginModDlg = new OptimaLoginModDlg() {
                Context = Context
            };
            if (optimaLoginModDlg.ShowDialog() == DialogResult.OK) {
                optima = optimaLoginModDlg.Program as Common.Optima.OptimaClass;
                odwzorowanie_kategorii = optimaLoginModDlg.DialogItemResult.OdwzorowanieKategorii;

                typDocEdit.SelectedItem = optimaLoginModDlg.DialogItemResult.TypDokumentu;
                faster_input = optimaLoginModDlg.DialogItemResult.FasterInput;
                InitLoginParameters(optimaLoginModDlg.DialogItemResult.DataOd,
                    optimaLoginModDlg.DialogItemResult.DataDo,
                    optimaLoginModDlg.DialogItemResult.OkresRoboczy,
                    optimaLoginModDlg.DialogItemResult.Niezatwierdzone, optima, optimaLoginModDlg.DialogItemResult.TrybPoprawiania);
                LoginFkSuccess();
            }
            // Disposed on both the OK and the cancel path.
            optimaLoginModDlg.Dispose();
        }

        protected override void LoadDocumentByID(ScanDataClass d, string id) {
            // Only imported rows are refreshed; if the register entry is not found, the row keeps
            // its old values.
            if (d.DaneFaktury.Status == DaneFakturyStatus.Imported
                || d.DaneFaktury.Status == DaneFakturyStatus.ImportedEdited) {
                // A new ADO session is opened for each lookup, unlike GetRejestrString, which uses
                // optima.Sesja.
                var sesja = optima.CreateAdoSession();
                var FV_VAT = optima.GetRejestrVatByID(id, sesja);
                if (FV_VAT != null) {
                    d.DataWplywu = FV_VAT.DataOpe.ToString("dd-MM-yyyy");
                    d.DataDokumentu = FV_VAT.DataZap;
                    d.NumerDokumentu = FV_VAT.NumerPelny;
                    d.ID_Wpis = FV_VAT.ID;
                    d.Netto = FV_VAT.RazemNetto;
                    d.Vat = FV_VAT.RazemVAT;
                    d.Brutto = FV_VAT.RazemBrutto;
                    d.IdKsiegowe = FV_VAT.IdentKsieg;
                    // Runs after the totals are assigned, so it sees the reloaded Netto, Vat and
                    // Brutto.
                    d.PoliczRozpocznanieInit();
                }
            }
        }

        protected override void OnEditFaktura(bool edit, Stopwatch sw) {
            base.OnEditFaktura(edit, sw);
            try {
                var selectedItem = GetSelectedRow();
                var noweDane = new FakturaCoreDialog(selectedItem, edit, optima, ocr, okres_roboczy, faster_input, default_rejestr, gus, odwzorowanie_kategorii, scanViewerSettings, correction_mode, Context);
                if (noweDane.ShowDialog(this) == DialogResult.OK) {
                    default_rejestr = noweDane.DefaultRejestr;
                    // The commit happens before the reload, so LoadDocumentByID reads the record
                    // as just saved.
                    CommitFvat(noweDane.CommitItem, sw);
                    LoadDocumentByID(selectedItem, selectedItem.DaneFaktury.IdDokProgramFK);
                }
                // Reached on both OK and cancel; on an exception, the dialog and stopwatch are
                // left as they are and only the error is shown.
                noweDane.Dispose();
                mainView.Focus();
                sw.Stop();
            } catch (Exception ex) {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override string GetRejestrString(Object id_rvat) {
            var fv_vat = optima.GetRejestrVatByID(id_rvat.ToString(), optima.Sesja);
            // Casts the register entry to VATClass before converting it to CSV.
            return this.ToCSV((VATClass)fv_vat);
        }
    }
}
