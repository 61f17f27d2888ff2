/*
 * Shows a grid with one row per client, which is used to build a client profitability report for a
 * range of months. After a successful login, LoadClients fills a shared BindingSource with
 * RentownoscItem rows. The user and tax-form editors only narrow the grid through its filter
 * criteria. Generating the report passes the checked rows and the date range to
 * RentownoscWrapperV2.DoAnalizeAll, which updates those objects in place, and then the grid is
 * redrawn. Right-clicking a row offers two detail dialogs for that client, and logging out empties
 * the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.Stats.Items;
using Common.Stats.Langs;
using Common.Stats.View.Dialogs;
using Common.Stats.View.Properties;
using Common.Types;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;

namespace Common.Stats.View.Modules {
    public class RentownoscReportView : WykresBaseLoginFKPanel {
        /// <summary>
        /// Filled by CreateMenuItems, which CreateMenu calls before base.CreateMenu.
        /// RaportView_PopupMenuShowing then appends these items to every row's context menu.
        /// </summary>
        protected List<DXMenuItem> menu_items;

        private IContainer components = null;
        private LayoutControl layoutControl2;
        private ComboBoxEdit userEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private CustomGridControl raportGrid;
        private CustomGridView raportView;
        private GridColumn colKontrahent;
        private GridColumn colIloscDokFkZakup;
        private GridColumn colIloscDokFkSprzedaz;
        private GridColumn colIloscDokFk;
        private GridColumn colKwota;
        private GridColumn colWydajnosc;
        private GridColumn colEfektywnosc;
        private GridColumn colPodatekZasadaStr;
        private GridColumn colUser;
        private MonthYearEdit dataDoEdit;
        private MonthYearEdit dataOdEdit;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem1;
        private GridColumn colKosztPracy;
        private LookUpEdit formaOpodatkowaniaEdit;
        private BindingSource rentownoscItemBindingSource;
        private GridColumn colDokumentyLacznie;
        private GridColumn colKosztSkanowania;
        private GridColumn colKosztPoprawiania;
        private GridColumn colKosztRejestracji;
        private GridColumn colKosztRCP;
        private GridColumn colPrzychod;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberItem;
        private GridColumn colFormaOpodatkowania;

        public RentownoscReportView() {
            InitializeComponent();
            view_version = 2;
            help_url = "https://help.example/wiedza/raport-rentownosci-klienta/";

            // The default range is the whole previous month. For example, when run in March it is
            // set to 1 February through the last day of February, because AddMonths(1).AddDays(-1)
            // steps back from 1 March.
            dataOdEdit.DateTime = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddMonths(-1);
            dataDoEdit.DateTime = dataOdEdit.DateTime.AddMonths(1).AddDays(-1);
            view_version = 2;
        }

        public override void CreateMenu(string name) {
            CreateMenuItems();
            base.CreateMenu(name);
            // The Excel button calls ExportExcel_ItemClick from the base panel, which in turn can
            // reach the ExportToCsv override below.
            base.CreateButtonItem("Excel", eksport_group, 43, ExportExcel_ItemClick, false, 70);
        }

        /// <summary>
        /// Writes the grid in XLS format under the given file name, and always reports success.
        /// </summary>
        protected override bool ExportToCsv(string file_name) {
            raportView.ExportToXls(file_name);
            return true;
        }

        protected override void LoginSuccess() {
            base.LoginSuccess();
            LoadClients();
        }

        /// <summary>
        /// Rebuilds the user combo with "Wszyscy" at index 0, followed by the active user names, so
        /// index 0 means no user filter. The tax-form list gets an extra Id -1 entry, which is
        /// preselected and also means no filter.
        /// </summary>
        protected override void LoadData() {
            base.LoadData();
            userEdit.Properties.Items.Clear();
            userEdit.Properties.Items.Add("Wszyscy");

            userEdit.Properties.Items.AddRange(Meltalix.DB.DataLoaders.UsersActive(Context.DbSession).Select(x => x.Name).ToList());
            // Setting the index raises EditValueChanged and so calls FilterData, which does
            // nothing while loading is set.
            userEdit.SelectedIndex = 0;

            var dataSource = Tools.EnumToList<PodatekDochodowy>();
            dataSource.Add(new KeyValueItem { Id = -1, Value = "Wszystkie" });

            formaOpodatkowaniaEdit.Properties.DataSource = dataSource;
            formaOpodatkowaniaEdit.Properties.ForceInitialize();
            formaOpodatkowaniaEdit.EditValue = -1;
            LoginFK();
        }

        /// <summary>
        /// Appends one RentownoscItem per loaded client without clearing first. Only LogOut empties
        /// the BindingSource.
        /// </summary>
        private void LoadClients() {
            Context.ShowWaiter(Langs.Stats.PobieranieListyKlientow, "Proszę czekać");
            foreach (var k in DataLoaders.LoadKontrahenci(Context.DbSession, true, false, TypPodmiotuDB.WSZYSTKIE)) {
                AddToSource(k);
            }
            Context.CloseWaiter();
        }

        protected override void PrintWykres() {
            base.PrintWykres();
            raportGrid.PrintDialog();
        }

        /// <summary>
        /// Each item is initialised from its client before it is bound, so columns with paths such
        /// as Klient.OptimaLogin and Klient.Users.Name can read it.
        /// </summary>
        private void AddToSource(Kontrahenci k) {
            RentownoscItem item = new RentownoscItem();
            item.Init(k, Context.DbSession);
            rentownoscItemBindingSource.Add(item);
        }

        protected override void GenerateWykres() {
            LoadDataSource();
        }

        /// <summary>
        /// Works only on rows ticked in the checkbox selector column. Nothing happens when program
        /// is null, and a message is shown when no row is ticked.
        /// </summary>
        private void LoadDataSource() {
            if (program == null) return;

            var rows = raportView.GetSelectedRows();
            if (rows.Length == 0) {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            // For example, with 120 clients loaded, the user set to "Wszyscy" and all 120 ticked,
            // a confirmation is asked for. The count is taken from the BindingSource, so rows
            // hidden by the tax-form filter still count toward the total.
            if (userEdit.SelectedIndex == 0 && rows.Length == rentownoscItemBindingSource.Count) {
                if (CommonDialogs.MessageBoxYesNo("Uwaga! Generowanie raportu dla wszystkich klientów może trwać dłużej niż zwykle. Czy chcesz kontynuować?") == DialogResult.No) {
                    return;
                }
            }

            Context.ShowWaiter(Langs.Stats.TrwaGenerowanieWykresu, "Proszę czekać");
            // Turns grid row handles into the bound items, so the analysis writes its results into
            // the same objects the grid displays.
            List<RentownoscItem> list = rows.Select(q => raportView.GetRow(q) as RentownoscItem).ToList();
            try {
                var wrapper = new RentownoscWrapperV2(Context, statsFk_item, program);
                wrapper.DoAnalizeAll(list, dataOdEdit.DateTime, dataDoEdit.DateTime);

                // The values changed inside existing objects rather than through the
                // BindingSource, so the grid must be told to reread them.
                raportGrid.RefreshDataSource();
                raportView.RefreshEditor(true);

                Context.CloseWaiter();
            } catch (Exception ex) {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Builds at most two equality conditions on row property paths. When neither applies the
        /// filter is removed; otherwise both are combined with the group operator's default AND.
        /// </summary>
        private void FilterData() {
            if (loading) {
                return;
            }

            BinaryOperator user = null;
            BinaryOperator rodzaj = null;
            if (string.IsNullOrEmpty(userEdit.Text) == false && userEdit.SelectedIndex > 0) {
                user = new BinaryOperator("Klient.Users.Name", userEdit.Text, BinaryOperatorType.Equal);
            }

            KeyValueItem data = formaOpodatkowaniaEdit.GetSelectedDataRow() as KeyValueItem;
            // Id -1 is the "Wszystkie" entry. The filter compares PodatekDochodowyRodzaj with the
            // entry's display text, not with its Id.
            if (data != null && data.Id > -1) {
                rodzaj = new BinaryOperator("PodatekDochodowyRodzaj", data.Value, BinaryOperatorType.Equal);
            }

            if (user == null && rodzaj == null) {
                raportView.ActiveFilterCriteria = null;
                return;
            }

            raportView.ActiveFilterCriteria = new DevExpress.Data.Filtering.GroupOperator(user, rodzaj);
        }

        /// <summary>
        /// InitializeComponent wires both userEdit and formaOpodatkowaniaEdit to this handler.
        /// </summary>
        private void UserEdit_EditValueChanged(object sender, EventArgs e) {
            FilterData();
        }

        protected virtual void CreateMenuItems() {
            menu_items = new List<DXMenuItem> {
                new DXMenuItem(Langs.Stats.AnalizaKlienta, ClientAnalizeMenuItem_Click),
                new DXMenuItem(Langs.Stats.Szczegoly, SzczegolyMenuItem_Click)
            };
        }

        private void ClientAnalizeMenuItem_Click(object sender, EventArgs e) {
            var item = raportView.GetFocusedRow() as RentownoscItem;
            if (item == null) {
                return;
            }

            // The combo text must exactly match a user name. If no user matches, the dialog is not
            // shown and no message appears.
            var user = Context.DbSession.Query<Users>().FirstOrDefault(q => q.Name == userEdit.Text);
            if (user == null) {
                return;
            }

            // The end date passed on is the end of the last day of the month that dataDoEdit falls
            // in.
            new ClientAnalizeDialog(item, dataOdEdit.DateTime, CustomDateTime.EndDay(CustomDateTime.LastMonthDay(dataDoEdit.DateTime)), user, program, statsFk_item) { Context = Context }.ShowDialog();
        }

        private void SzczegolyMenuItem_Click(object sender, EventArgs e) {
            var item = raportView.GetFocusedRow() as RentownoscItem;
            if (item == null) {
                return;
            }

            new RentownoscDetailsDialog(item) { Context = Context }.ShowDialog();
        }

        /// <summary>
        /// Clicks outside a data row add no items. Focusing the clicked row first makes the menu
        /// handlers' GetFocusedRow return the row that was right-clicked.
        /// </summary>
        private void RaportView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (!e.HitInfo.InRow) {
                return;
            }

            (sender as GridView).FocusedRowHandle = e.HitInfo.RowHandle;
            if (e.Menu == null) {
                return;
            }

            for (var i = 0; i < menu_items.Count; i++) {
                e.Menu.Items.Add(menu_items[i]);
            }
        }

        protected override void LogOut() {
            base.LogOut();
            // Clearing here lets the next login's LoadClients start from an empty list instead of
            // adding duplicate rows.
            rentownoscItemBindingSource.Clear();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the checkbox multi-select that LoadDataSource reads. It also adds a rule that
        /// turns Zyskownosc red below zero and footer sums, with an average for Efektywnosc. Both
        /// colIloscDokFk and colDokumentyLacznie bind DokumentyFk, and only the second is visible.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colWydajnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dataDoEdit = new Common.Types.MonthYearEdit();
            this.dataOdEdit = new Common.Types.MonthYearEdit();
            this.userEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.formaOpodatkowaniaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.raportGrid = new Common.Types.CustomGridControl();
            this.rentownoscItemBindingSource = new System.Windows.Forms.BindingSource();
            this.raportView = new Common.Types.CustomGridView();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEfektywnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodatekZasadaStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentyLacznie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztSkanowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPoprawiania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztRejestracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztRCP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzychod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaOpodatkowania = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
            this.wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaOpodatkowaniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rentownoscItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberItem)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.raportGrid);
            this.wykresPanel.Size = new System.Drawing.Size(1072, 384);
            this.wykresPanel.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = global::Common.Stats.View.Properties.Resources.filtr;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Size = new System.Drawing.Size(1072, 87);
            this.groupControl1.TabIndex = 0;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 664);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 21);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(1096, 165);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // colWydajnosc
            // 
            this.colWydajnosc.Caption = "Zyskowność";
            this.colWydajnosc.FieldName = "Zyskownosc";
            this.colWydajnosc.Name = "colWydajnosc";
            this.colWydajnosc.OptionsColumn.AllowEdit = false;
            this.colWydajnosc.OptionsColumn.ReadOnly = true;
            this.colWydajnosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zyskownosc", "Razem: {0:0.##}")});
            this.colWydajnosc.Visible = true;
            this.colWydajnosc.VisibleIndex = 13;
            this.colWydajnosc.Width = 64;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataDoEdit);
            this.layoutControl2.Controls.Add(this.dataOdEdit);
            this.layoutControl2.Controls.Add(this.userEdit);
            this.layoutControl2.Controls.Add(this.formaOpodatkowaniaEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1068, 64);
            this.layoutControl2.TabIndex = 28;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dataDoEdit
            // 
            this.dataDoEdit.EditValue = null;
            this.dataDoEdit.Location = new System.Drawing.Point(267, 20);
            this.dataDoEdit.MenuManager = this.ribbon;
            this.dataDoEdit.Name = "dataDoEdit";
            this.dataDoEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.dataDoEdit.Properties.Appearance.Options.UseFont = true;
            this.dataDoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Properties.Mask.EditMask = "y";
            this.dataDoEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataDoEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dataDoEdit.Size = new System.Drawing.Size(158, 24);
            this.dataDoEdit.StyleController = this.layoutControl2;
            this.dataDoEdit.TabIndex = 29;
            // 
            // dataOdEdit
            // 
            this.dataOdEdit.EditValue = null;
            this.dataOdEdit.Location = new System.Drawing.Point(66, 20);
            this.dataOdEdit.MenuManager = this.ribbon;
            this.dataOdEdit.Name = "dataOdEdit";
            this.dataOdEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.dataOdEdit.Properties.Appearance.Options.UseFont = true;
            this.dataOdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Properties.Mask.EditMask = "y";
            this.dataOdEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataOdEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dataOdEdit.Size = new System.Drawing.Size(175, 24);
            this.dataOdEdit.StyleController = this.layoutControl2;
            this.dataOdEdit.TabIndex = 28;
            // 
            // userEdit
            // 
            this.userEdit.Location = new System.Drawing.Point(502, 20);
            this.userEdit.Name = "userEdit";
            this.userEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.userEdit.Properties.Appearance.Options.UseFont = true;
            this.userEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.userEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.userEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userEdit.Size = new System.Drawing.Size(216, 24);
            this.userEdit.StyleController = this.layoutControl2;
            this.userEdit.TabIndex = 25;
            this.userEdit.EditValueChanged += new System.EventHandler(this.UserEdit_EditValueChanged);
            // 
            // formaOpodatkowaniaEdit
            // 
            this.formaOpodatkowaniaEdit.Location = new System.Drawing.Point(851, 20);
            this.formaOpodatkowaniaEdit.Name = "formaOpodatkowaniaEdit";
            this.formaOpodatkowaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.formaOpodatkowaniaEdit.Properties.Appearance.Options.UseFont = true;
            this.formaOpodatkowaniaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.formaOpodatkowaniaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.formaOpodatkowaniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.formaOpodatkowaniaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
            this.formaOpodatkowaniaEdit.Properties.DisplayMember = "Value";
            this.formaOpodatkowaniaEdit.Properties.NullText = "";
            this.formaOpodatkowaniaEdit.Properties.PopupSizeable = false;
            this.formaOpodatkowaniaEdit.Properties.ShowFooter = false;
            this.formaOpodatkowaniaEdit.Properties.ShowHeader = false;
            this.formaOpodatkowaniaEdit.Properties.ValueMember = "Id";
            this.formaOpodatkowaniaEdit.Size = new System.Drawing.Size(150, 24);
            this.formaOpodatkowaniaEdit.StyleController = this.layoutControl2;
            this.formaOpodatkowaniaEdit.TabIndex = 27;
            this.formaOpodatkowaniaEdit.EditValueChanged += new System.EventHandler(this.UserEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu Light", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1068, 64);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.userEdit;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.Location = new System.Drawing.Point(419, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(293, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(293, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(293, 48);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Użytkownik:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(68, 17);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(995, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(57, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem5.Control = this.formaOpodatkowaniaEdit;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(283, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(283, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(283, 48);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Forma opodatkowania:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(124, 17);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.dataOdEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(235, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(235, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(235, 48);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Okres od:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(53, 17);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.dataDoEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(235, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(184, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(184, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(184, 48);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "do:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // raportGrid
            // 
            this.raportGrid.DataSource = this.rentownoscItemBindingSource;
            this.raportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raportGrid.Location = new System.Drawing.Point(0, 0);
            this.raportGrid.MainView = this.raportView;
            this.raportGrid.MenuManager = this.ribbon;
            this.raportGrid.Name = "raportGrid";
            this.raportGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.numberItem});
            this.raportGrid.Size = new System.Drawing.Size(1072, 384);
            this.raportGrid.TabIndex = 0;
            this.raportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.raportView});
            // 
            // rentownoscItemBindingSource
            // 
            this.rentownoscItemBindingSource.DataSource = typeof(Common.Stats.Items.RentownoscItem);
            // 
            // raportView
            // 
            this.raportView.Appearance.FooterPanel.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.FooterPanel.Options.UseFont = true;
            this.raportView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Ubuntu Light", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.HeaderPanel.Options.UseFont = true;
            this.raportView.Appearance.Row.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.Row.Options.UseFont = true;
            this.raportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKontrahent,
            this.colIloscDokFkZakup,
            this.colIloscDokFkSprzedaz,
            this.colIloscDokFk,
            this.colKwota,
            this.colWydajnosc,
            this.colKosztPracy,
            this.colEfektywnosc,
            this.colPodatekZasadaStr,
            this.colUser,
            this.colDokumentyLacznie,
            this.colKosztSkanowania,
            this.colKosztPoprawiania,
            this.colKosztRejestracji,
            this.colKosztRCP,
            this.colPrzychod,
            this.colFormaOpodatkowania});
            this.raportView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.colWydajnosc;
            gridFormatRule1.ColumnApplyTo = this.colWydajnosc;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.Value1 = 0M;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.raportView.FormatRules.Add(gridFormatRule1);
            this.raportView.GridControl = this.raportGrid;
            this.raportView.IndicatorWidth = 45;
            this.raportView.Name = "raportView";
            this.raportView.OptionsDetail.ShowDetailTabs = false;
            this.raportView.OptionsFind.AlwaysVisible = true;
            this.raportView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.raportView.OptionsSelection.MultiSelect = true;
            this.raportView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.raportView.OptionsView.ShowAutoFilterRow = true;
            this.raportView.OptionsView.ShowDetailButtons = false;
            this.raportView.OptionsView.ShowFooter = true;
            this.raportView.OptionsView.ShowGroupPanel = false;
            this.raportView.ShowFindRow = true;
            this.raportView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.RaportView_PopupMenuShowing);
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Login FK";
            this.colKontrahent.FieldName = "Klient.OptimaLogin";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.OptionsColumn.ReadOnly = true;
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            this.colKontrahent.Width = 64;
            // 
            // colIloscDokFkZakup
            // 
            this.colIloscDokFkZakup.Caption = "Ilość dok. zakup";
            this.colIloscDokFkZakup.FieldName = "DokumentyFkZakup";
            this.colIloscDokFkZakup.Name = "colIloscDokFkZakup";
            this.colIloscDokFkZakup.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkZakup.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkZakup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFkZakup", "Razem: {0:0.##}")});
            this.colIloscDokFkZakup.Visible = true;
            this.colIloscDokFkZakup.VisibleIndex = 5;
            this.colIloscDokFkZakup.Width = 64;
            // 
            // colIloscDokFkSprzedaz
            // 
            this.colIloscDokFkSprzedaz.Caption = "Ilość dok. sprzedaż";
            this.colIloscDokFkSprzedaz.FieldName = "DokumentyFkSprzedaz";
            this.colIloscDokFkSprzedaz.Name = "colIloscDokFkSprzedaz";
            this.colIloscDokFkSprzedaz.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkSprzedaz.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkSprzedaz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFkSprzedaz", "Razem: {0:0.##}")});
            this.colIloscDokFkSprzedaz.Visible = true;
            this.colIloscDokFkSprzedaz.VisibleIndex = 6;
            this.colIloscDokFkSprzedaz.Width = 64;
            // 
            // colIloscDokFk
            // 
            this.colIloscDokFk.FieldName = "DokumentyFk";
            this.colIloscDokFk.Name = "colIloscDokFk";
            this.colIloscDokFk.OptionsColumn.AllowEdit = false;
            this.colIloscDokFk.OptionsColumn.ReadOnly = true;
            this.colIloscDokFk.Width = 64;
            // 
            // colKwota
            // 
            this.colKwota.Caption = "Kwota zafakturowana";
            this.colKwota.FieldName = "KwotaZafakturowania";
            this.colKwota.Name = "colKwota";
            this.colKwota.OptionsColumn.AllowEdit = false;
            this.colKwota.OptionsColumn.ReadOnly = true;
            this.colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaZafakturowania", "Razem: {0:0.##}")});
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 4;
            this.colKwota.Width = 64;
            // 
            // colKosztPracy
            // 
            this.colKosztPracy.Caption = "Koszt pracy";
            this.colKosztPracy.ColumnEdit = this.numberItem;
            this.colKosztPracy.FieldName = "KosztPracy";
            this.colKosztPracy.Name = "colKosztPracy";
            this.colKosztPracy.OptionsColumn.AllowEdit = false;
            this.colKosztPracy.OptionsColumn.ReadOnly = true;
            this.colKosztPracy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPracy", "Razem: {0:0.##}")});
            this.colKosztPracy.Visible = true;
            this.colKosztPracy.VisibleIndex = 12;
            // 
            // numberItem
            // 
            this.numberItem.AutoHeight = false;
            this.numberItem.Mask.EditMask = "c";
            this.numberItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberItem.Mask.UseMaskAsDisplayFormat = true;
            this.numberItem.Name = "numberItem";
            // 
            // colEfektywnosc
            // 
            this.colEfektywnosc.AppearanceCell.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Bold);
            this.colEfektywnosc.AppearanceCell.Options.UseFont = true;
            this.colEfektywnosc.AppearanceCell.Options.UseTextOptions = true;
            this.colEfektywnosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEfektywnosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colEfektywnosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEfektywnosc.Caption = "Efektywność";
            this.colEfektywnosc.FieldName = "Efektywnosc";
            this.colEfektywnosc.Name = "colEfektywnosc";
            this.colEfektywnosc.OptionsColumn.AllowEdit = false;
            this.colEfektywnosc.OptionsColumn.ReadOnly = true;
            this.colEfektywnosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Efektywnosc", "Średnia: {0:0.##}")});
            this.colEfektywnosc.Visible = true;
            this.colEfektywnosc.VisibleIndex = 14;
            this.colEfektywnosc.Width = 64;
            // 
            // colPodatekZasadaStr
            // 
            this.colPodatekZasadaStr.Caption = "Rodzaj działalności";
            this.colPodatekZasadaStr.FieldName = "PodatekZasadaStr";
            this.colPodatekZasadaStr.Name = "colPodatekZasadaStr";
            this.colPodatekZasadaStr.OptionsColumn.AllowEdit = false;
            this.colPodatekZasadaStr.OptionsColumn.ReadOnly = true;
            this.colPodatekZasadaStr.OptionsColumn.ShowInCustomizationForm = false;
            this.colPodatekZasadaStr.Width = 64;
            // 
            // colUser
            // 
            this.colUser.Caption = "Użytkownik";
            this.colUser.FieldName = "Klient.Users.Name";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.AllowEdit = false;
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 2;
            this.colUser.Width = 79;
            // 
            // colDokumentyLacznie
            // 
            this.colDokumentyLacznie.Caption = "Ilość dokumentów łącznie";
            this.colDokumentyLacznie.FieldName = "DokumentyFk";
            this.colDokumentyLacznie.Name = "colDokumentyLacznie";
            this.colDokumentyLacznie.OptionsColumn.AllowEdit = false;
            this.colDokumentyLacznie.OptionsColumn.ReadOnly = true;
            this.colDokumentyLacznie.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFk", "Razem: {0:0.##}")});
            this.colDokumentyLacznie.Visible = true;
            this.colDokumentyLacznie.VisibleIndex = 7;
            // 
            // colKosztSkanowania
            // 
            this.colKosztSkanowania.Caption = "Koszt skanowania";
            this.colKosztSkanowania.ColumnEdit = this.numberItem;
            this.colKosztSkanowania.FieldName = "KosztSkanowania";
            this.colKosztSkanowania.Name = "colKosztSkanowania";
            this.colKosztSkanowania.OptionsColumn.AllowEdit = false;
            this.colKosztSkanowania.OptionsColumn.ReadOnly = true;
            this.colKosztSkanowania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztSkanowania", "Razem: {0:0.##}")});
            this.colKosztSkanowania.Visible = true;
            this.colKosztSkanowania.VisibleIndex = 8;
            // 
            // colKosztPoprawiania
            // 
            this.colKosztPoprawiania.Caption = "Koszt poprawiania";
            this.colKosztPoprawiania.ColumnEdit = this.numberItem;
            this.colKosztPoprawiania.FieldName = "KosztPoprawiania";
            this.colKosztPoprawiania.Name = "colKosztPoprawiania";
            this.colKosztPoprawiania.OptionsColumn.AllowEdit = false;
            this.colKosztPoprawiania.OptionsColumn.ReadOnly = true;
            this.colKosztPoprawiania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPoprawiania", "Razem: {0:0.##}")});
            this.colKosztPoprawiania.Visible = true;
            this.colKosztPoprawiania.VisibleIndex = 9;
            // 
            // colKosztRejestracji
            // 
            this.colKosztRejestracji.Caption = "Koszt rejestracji";
            this.colKosztRejestracji.ColumnEdit = this.numberItem;
            this.colKosztRejestracji.FieldName = "KosztRejestracji";
            this.colKosztRejestracji.Name = "colKosztRejestracji";
            this.colKosztRejestracji.OptionsColumn.AllowEdit = false;
            this.colKosztRejestracji.OptionsColumn.ReadOnly = true;
            this.colKosztRejestracji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztRejestracji", "Razem: {0:0.##}")});
            this.colKosztRejestracji.Visible = true;
            this.colKosztRejestracji.VisibleIndex = 10;
            // 
            // colKosztRCP
            // 
            this.colKosztRCP.Caption = "Koszt z RCP";
            this.colKosztRCP.ColumnEdit = this.numberItem;
            this.colKosztRCP.FieldName = "KosztPracyRCP";
            this.colKosztRCP.Name = "colKosztRCP";
            this.colKosztRCP.OptionsColumn.AllowEdit = false;
            this.colKosztRCP.OptionsColumn.ReadOnly = true;
            this.colKosztRCP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPracyRCP", "Razem: {0:0.##}")});
            this.colKosztRCP.Visible = true;
            this.colKosztRCP.VisibleIndex = 11;
            // 
            // colPrzychod
            // 
            this.colPrzychod.Caption = "Przychod";
            this.colPrzychod.FieldName = "Przychod";
            this.colPrzychod.Name = "colPrzychod";
            this.colPrzychod.OptionsColumn.AllowEdit = false;
            this.colPrzychod.OptionsColumn.ReadOnly = true;
            // 
            // colFormaOpodatkowania
            // 
            this.colFormaOpodatkowania.Caption = "Forma opodatkowania";
            this.colFormaOpodatkowania.FieldName = "PodatekDochodowyRodzaj";
            this.colFormaOpodatkowania.Name = "colFormaOpodatkowania";
            this.colFormaOpodatkowania.OptionsColumn.AllowEdit = false;
            this.colFormaOpodatkowania.OptionsColumn.ReadOnly = true;
            this.colFormaOpodatkowania.Visible = true;
            this.colFormaOpodatkowania.VisibleIndex = 3;
            // 
            // RentownoscReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 685);
            this.HelpUrl = "https://help.example/wiedza/raport-rentownosci-klienta/";
            this.IconOptions.ShowIcon = false;
            this.Name = "RentownoscReportView";
            this.Text = "Rentownosc";
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
            this.wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaOpodatkowaniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rentownoscItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
