/*
 * A DevExpress WinForms report panel that lists every client in a checkbox grid, filters it by
 * assigned user and activity type, and runs a profitability analysis on the checked rows over a
 * month range. After login, LoadClients adds one RaportPlItem per client to the binding source,
 * and LoadData fills the user and activity-type pickers before calling LoginFK. GenerateWykres
 * shows a waiter and calls LoadDataSource. That method checks that a user and at least one row are
 * chosen, then passes the selected rows, the dates and the matched user to
 * RentownoscWrapper.DoAnalizeAll and refreshes the grid. Changing either filter editor rebuilds
 * the view's ActiveFilterCriteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Common.Enums;
using Common.Functions;
using Common.Stats.Langs;
using Common.Stats.Wrappers;
using Common.Types;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;

namespace Common.Stats.View.Modules {
    public class Rentownosc : WykresBaseLoginFKPanel {
        /// <summary>
        /// Built by CreateMenuItems during CreateMenu and appended to every row popup;
        /// RaportView_PopupMenuShowing reads it without a null check, so CreateMenu must run before
        /// any right-click.
        /// </summary>
        protected List<DXMenuItem> menu_items;


        public Rentownosc() {
            InitializeComponent();

            view_version = 2;
            help_url = "https://help.example/wiedza/raport-rentownosci-klienta/";

            // Defaults to the previous full month. If today is in March, From becomes 1 February
            // and To becomes 1 March minus one day, the last day of February; in January,
            // AddMonths(-1) rolls back to December of the previous year.
            this.dataOdEdit.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            this.dataDoEdit.DateTime = this.dataOdEdit.DateTime.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Builds menu_items before the base menu, so the popup handler has its entries; then adds
        /// an Excel export button to the export group.
        /// </summary>
        public override void CreateMenu(string name) {
            CreateMenuItems();
            base.CreateMenu(name);

            CreateButtonItem("Excel", eksport_group, 43, ExportExcel_ItemClick, false, 70);
        }

        /// <summary>
        /// Writes the grid view in XLS format to the given path and reports success; an exception
        /// from the export propagates to the caller.
        /// </summary>
        protected override bool ExportToCsv(string file_name) {
            this.raportView.ExportToXls(file_name);
            return true;
        }

        /// <summary>
        /// Loading clients waits until login succeeds because it queries through Context.DbSession.
        /// </summary>
        protected override void LoginSuccess() {
            base.LoginSuccess();

            LoadClients();
        }

        protected override void LoadData() {
            base.LoadData();

            // The combo holds active user names; both FilterData and LoadDataSource match users by
            // this text.
            this.userEdit.Properties.Items.AddRange(Meltalix.DB.DataLoaders.UsersActive(Context.DbSession).Select(x => x.Name).ToList());

            // The activity-type lookup is the enum list plus an Id -1 "Wszyscy" entry. Setting
            // EditValue to -1 selects that entry, which FilterData treats as no activity filter.
            // ForceInitialize lets the value bind to the fresh data source.
            var t = Common.Functions.Tools.EnumToList<Common.Enums.RodzajDzialalnosci>();
            t.Add(new KeyValueItem() { Id = -1, Value = "Wszyscy" });
            this.rodzajDzEdit.Properties.DataSource = t;
            this.rodzajDzEdit.Properties.ForceInitialize();
            this.rodzajDzEdit.EditValue = -1;

            LoginFK();
        }

        private void LoadClients() {
            Context.ShowWaiter(Langs.Stats.PobieranieListyKlientow, MainLang.wait_plz);

            var kontrahenci = Meltalix.DB.DataLoaders.LoadKontrahenci(Context.DbSession);
            foreach (var k in kontrahenci) {
                AddToSource(k);
            }

            Context.CloseWaiter();
        }

        protected override void PrintWykres() {
            base.PrintWykres();
            this.raportGrid.PrintDialog();
        }

        /// <summary>
        /// The row's activity type comes from the first tax-parameter record with StatusHistoryczny
        /// == 1. If there is none, RodzajDzialalnosci keeps its default value.
        /// </summary>
        private void AddToSource(Kontrahenci k) {
            var ri = new RaportPlItem() { Kontrahent = k };

            var pp = k.PodatnikParametry.FirstOrDefault(x => x.StatusHistoryczny == 1);
            if (pp != null) {
                ri.RodzajDzialalnosci = pp.StatusPodatnika;
            }

            this.raportPlItemBindingSource.Add(ri);
        }

        /// <summary>
        /// The waiter is closed in finally, so it disappears even when loading throws.
        /// </summary>
        protected override void GenerateWykres() {
            try {
                Context.ShowWaiter(Langs.Stats.TrwaGenerowanieWykresu, MainLang.wait_plz);

                this.LoadDataSource();
            } catch (Exception ex) {
                CommonDialogs.MessageBoxError(ex);
            } finally {
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Validation order matters: a missing user is reported before an empty selection. Rows are
        /// the handles ticked in the checkbox column.
        /// </summary>
        private void LoadDataSource() {
            if (program == null) return;

            var rows = this.raportView.GetSelectedRows();

            if (string.IsNullOrEmpty(this.userEdit.Text)) {
                CommonDialogs.MessageBoxInfo(MainLang.select_user);
                return;
            }

            if (rows.Length == 0) {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            // Exact name match; if no user has this name, opiekun is null and is still passed to
            // the analysis.
            var opiekun = this.Context.DbSession.Query<Users>().FirstOrDefault(q => q.Name == this.userEdit.Text);

            var list = rows.Select(q => this.raportView.GetRow(q) as RaportPlItem).ToList();

            try {
                var rr = new RentownoscWrapper(Context, program, statsFk_item);
                rr.DoAnalizeAll(list, dataOdEdit.DateTime, dataDoEdit.DateTime, opiekun);

                // Refreshes the grid and editors so any values written into the row objects during
                // the analysis are displayed.
                this.raportGrid.RefreshDataSource();
                this.raportView.RefreshEditor(true);
            } catch (Exception ex) {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Each filter editor adds one equality condition; with neither set, the view filter is
        /// cleared.
        /// </summary>
        private void FilterData() {
            BinaryOperator criteria1 = null;  //select based on field value
            BinaryOperator criteria2 = null;  //select based on field value

            if (!string.IsNullOrEmpty(userEdit.Text)) {
                criteria1 = new BinaryOperator("Kontrahent.Users.Name", userEdit.Text, BinaryOperatorType.Equal);
            }

            var ki = this.rodzajDzEdit.GetSelectedDataRow() as KeyValueItem;
            // Id > -1 skips the "Wszyscy" entry. The condition compares the entry's display text
            // with PodatekZasadaStr, so both must use the same wording.
            if (ki != null && ki.Id > -1) {
                criteria2 = new BinaryOperator("PodatekZasadaStr", ki.Value, BinaryOperatorType.Equal);
            }

            if (criteria1 == null && criteria2 == null) {
                this.raportView.ActiveFilterCriteria = null;
            } else {
                // GroupOperator defaults to And, so when both conditions are set a row must match
                // the user and the activity type.
                this.raportView.ActiveFilterCriteria = new GroupOperator(criteria1, criteria2); //group filters
            }
        }

        /// <summary>
        /// Both userEdit and rodzajDzEdit raise EditValueChanged into this handler.
        /// </summary>
        private void UserEdit_EditValueChanged(object sender, EventArgs e) {
            FilterData();
        }

        private void RaportView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e) {
        }

        #region rightclick

        protected virtual void CreateMenuItems() {
            menu_items = new List<DXMenuItem>() {
                new DXMenuItem(Langs.Stats.AnalizaKlienta, ClientAnalizeMenuItem_Click),
                new DXMenuItem(Langs.Stats.Szczegoly, SzczegolyMenuItem_Click)
            };
        }

        private void ClientAnalizeMenuItem_Click(object sender, EventArgs e) {
            var row = this.raportView.GetFocusedRow() as RaportPlItem;
            if (row == null) return;

            var opiekun = this.Context.DbSession.Query<Meltalix.DB.Model.Users>().FirstOrDefault(q => q.Name == this.userEdit.Text);
        }

        private void SzczegolyMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Only clicks on a row get menu entries. Focusing the clicked row first makes
        /// GetFocusedRow in the menu handlers return that row rather than the previously focused
        /// one.
        /// </summary>
        private void RaportView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (!e.HitInfo.InRow) return;

            GridView view = sender as GridView;
            view.FocusedRowHandle = e.HitInfo.RowHandle;

            if (e.Menu == null) return;

            for (var i = 0; i < menu_items.Count; i++) {
                e.Menu.Items.Add(menu_items[i]);
            }
        }

        #endregion rightclick

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid uses checkbox multi-select, which LoadDataSource relies on.
        /// Column field names bind to RaportPlItem properties, including nested paths such as
        /// Kontrahent.Users.Name, and FilterData targets those same paths. A format rule paints
        /// Zyskownosc red when it is below zero.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colWydajnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dataDoEdit = new Common.Types.MonthYearEdit();
            this.dataOdEdit = new Common.Types.MonthYearEdit();
            this.userEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rodzajDzEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.raportGrid = new Common.Types.CustomGridControl();
            this.raportPlItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.raportView = new Common.Types.CustomGridView();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokMeltalix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEfektywnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodatekZasadaInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodatekZasadaOgolneInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodatekZasadaStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDzEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportPlItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.raportGrid);
            this.wykresPanel.Size = new System.Drawing.Size(1072, 382);
            this.wykresPanel.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = Common.Stats.View.Properties.Resources.filtr;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Size = new System.Drawing.Size(1072, 87);
            this.groupControl1.TabIndex = 0;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 662);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1096, 23);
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
            this.colWydajnosc.VisibleIndex = 8;
            this.colWydajnosc.Width = 64;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataDoEdit);
            this.layoutControl2.Controls.Add(this.dataOdEdit);
            this.layoutControl2.Controls.Add(this.userEdit);
            this.layoutControl2.Controls.Add(this.rodzajDzEdit);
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
            // rodzajDzEdit
            // 
            this.rodzajDzEdit.Location = new System.Drawing.Point(834, 20);
            this.rodzajDzEdit.Name = "rodzajDzEdit";
            this.rodzajDzEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajDzEdit.Properties.Appearance.Options.UseFont = true;
            this.rodzajDzEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.rodzajDzEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rodzajDzEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajDzEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
            this.rodzajDzEdit.Properties.DisplayMember = "Value";
            this.rodzajDzEdit.Properties.NullText = "";
            this.rodzajDzEdit.Properties.PopupSizeable = false;
            this.rodzajDzEdit.Properties.ShowFooter = false;
            this.rodzajDzEdit.Properties.ShowHeader = false;
            this.rodzajDzEdit.Properties.ValueMember = "Id";
            this.rodzajDzEdit.Size = new System.Drawing.Size(167, 24);
            this.rodzajDzEdit.StyleController = this.layoutControl2;
            this.rodzajDzEdit.TabIndex = 27;
            this.rodzajDzEdit.EditValueChanged += new System.EventHandler(this.UserEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu Light", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.layoutControlItem5.Control = this.rodzajDzEdit;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(283, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(283, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(283, 48);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Rodzaj działalności:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(107, 17);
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
            this.raportGrid.DataSource = this.raportPlItemBindingSource;
            this.raportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raportGrid.Location = new System.Drawing.Point(0, 0);
            this.raportGrid.MainView = this.raportView;
            this.raportGrid.MenuManager = this.ribbon;
            this.raportGrid.Name = "raportGrid";
            this.raportGrid.Size = new System.Drawing.Size(1072, 382);
            this.raportGrid.TabIndex = 0;
            this.raportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.raportView});
            // 
            // raportPlItemBindingSource
            // 
            this.raportPlItemBindingSource.DataSource = typeof(RaportPlItem);
            // 
            // raportView
            // 
            this.raportView.Appearance.FooterPanel.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.FooterPanel.Options.UseFont = true;
            this.raportView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Ubuntu Light", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.HeaderPanel.Options.UseFont = true;
            this.raportView.Appearance.Row.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.Row.Options.UseFont = true;
            this.raportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKontrahent,
            this.colIloscDokFkZakup,
            this.colIloscDokFkSprzedaz,
            this.colIloscDokFk,
            this.colIloscDokMeltalix,
            this.colKwota,
            this.colWydajnosc,
            this.colTerminowosc,
            this.colKosztPracy,
            this.colEfektywnosc,
            this.colPodatekZasadaInt,
            this.colPodatekZasadaOgolneInt,
            this.colPodatekZasadaStr,
            this.colUser});
            this.raportView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.colWydajnosc;
            gridFormatRule1.ColumnApplyTo = this.colWydajnosc;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.raportView.FormatRules.Add(gridFormatRule1);
            this.raportView.GridControl = this.raportGrid;
            this.raportView.IndicatorWidth = 45;
            this.raportView.Name = "raportView";
            this.raportView.OptionsDetail.ShowDetailTabs = false;
            this.raportView.OptionsFind.AlwaysVisible = true;
            this.raportView.OptionsSelection.MultiSelect = true;
            this.raportView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.raportView.OptionsView.ShowAutoFilterRow = true;
            this.raportView.OptionsView.ShowDetailButtons = false;
            this.raportView.OptionsView.ShowFooter = true;
            this.raportView.OptionsView.ShowGroupPanel = false;
            this.raportView.ShowFindRow = true;
            this.raportView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.RaportView_PopupMenuShowing);
            this.raportView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.RaportView_CustomSummaryCalculate);
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Login FK";
            this.colKontrahent.FieldName = "Kontrahent.OptimaLogin";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.OptionsColumn.ReadOnly = true;
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            this.colKontrahent.Width = 64;
            // 
            // colIloscDokFkZakup
            // 
            this.colIloscDokFkZakup.Caption = "Ilość dok. łącznie (zakup)";
            this.colIloscDokFkZakup.FieldName = "IloscDokFkZakup";
            this.colIloscDokFkZakup.Name = "colIloscDokFkZakup";
            this.colIloscDokFkZakup.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkZakup.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkZakup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscDokFkZakup", "Razem: {0:0.##}")});
            this.colIloscDokFkZakup.Visible = true;
            this.colIloscDokFkZakup.VisibleIndex = 5;
            this.colIloscDokFkZakup.Width = 64;
            // 
            // colIloscDokFkSprzedaz
            // 
            this.colIloscDokFkSprzedaz.Caption = "Ilość dok. łącznie (sprzedaż)";
            this.colIloscDokFkSprzedaz.FieldName = "IloscDokFkSprzedaz";
            this.colIloscDokFkSprzedaz.Name = "colIloscDokFkSprzedaz";
            this.colIloscDokFkSprzedaz.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkSprzedaz.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkSprzedaz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscDokFkSprzedaz", "Razem: {0:0.##}")});
            this.colIloscDokFkSprzedaz.Visible = true;
            this.colIloscDokFkSprzedaz.VisibleIndex = 6;
            this.colIloscDokFkSprzedaz.Width = 64;
            // 
            // colIloscDokFk
            // 
            this.colIloscDokFk.FieldName = "IloscDokFk";
            this.colIloscDokFk.Name = "colIloscDokFk";
            this.colIloscDokFk.OptionsColumn.AllowEdit = false;
            this.colIloscDokFk.OptionsColumn.ReadOnly = true;
            this.colIloscDokFk.Width = 64;
            // 
            // colIloscDokMeltalix
            // 
            this.colIloscDokMeltalix.Caption = "Ilość dok. Meltalix";
            this.colIloscDokMeltalix.FieldName = "IloscDokMeltalix";
            this.colIloscDokMeltalix.Name = "colIloscDokMeltalix";
            this.colIloscDokMeltalix.OptionsColumn.AllowEdit = false;
            this.colIloscDokMeltalix.OptionsColumn.ReadOnly = true;
            this.colIloscDokMeltalix.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscDokMeltalix", "Razem: {0:0.##}")});
            this.colIloscDokMeltalix.Visible = true;
            this.colIloscDokMeltalix.VisibleIndex = 7;
            this.colIloscDokMeltalix.Width = 64;
            // 
            // colKwota
            // 
            this.colKwota.Caption = "Kwota zafakturowana";
            this.colKwota.FieldName = "OplataMiesiecznaKlienta";
            this.colKwota.Name = "colKwota";
            this.colKwota.OptionsColumn.AllowEdit = false;
            this.colKwota.OptionsColumn.ReadOnly = true;
            this.colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OplataMiesiecznaKlienta", "Razem: {0:0.##}")});
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 3;
            this.colKwota.Width = 64;
            // 
            // colTerminowosc
            // 
            this.colTerminowosc.Caption = "Terminowość";
            this.colTerminowosc.FieldName = "Terminowosc";
            this.colTerminowosc.Name = "colTerminowosc";
            this.colTerminowosc.OptionsColumn.AllowEdit = false;
            this.colTerminowosc.OptionsColumn.ReadOnly = true;
            this.colTerminowosc.Width = 64;
            // 
            // colKosztPracy
            // 
            this.colKosztPracy.Caption = "Koszt pracy";
            this.colKosztPracy.FieldName = "KosztPracy";
            this.colKosztPracy.Name = "colKosztPracy";
            this.colKosztPracy.OptionsColumn.AllowEdit = false;
            this.colKosztPracy.OptionsColumn.ReadOnly = true;
            this.colKosztPracy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPracy", "Razem: {0:0.##}")});
            this.colKosztPracy.Visible = true;
            this.colKosztPracy.VisibleIndex = 9;
            // 
            // colEfektywnosc
            // 
            this.colEfektywnosc.AppearanceCell.Font = new System.Drawing.Font("Ubuntu", 9F, System.Drawing.FontStyle.Bold);
            this.colEfektywnosc.AppearanceCell.Options.UseFont = true;
            this.colEfektywnosc.AppearanceCell.Options.UseTextOptions = true;
            this.colEfektywnosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEfektywnosc.AppearanceHeader.Font = new System.Drawing.Font("Ubuntu", 8.25F, System.Drawing.FontStyle.Bold);
            this.colEfektywnosc.AppearanceHeader.Options.UseFont = true;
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
            this.colEfektywnosc.VisibleIndex = 10;
            this.colEfektywnosc.Width = 64;
            // 
            // colPodatekZasadaInt
            // 
            this.colPodatekZasadaInt.FieldName = "PodatekZasadaInt";
            this.colPodatekZasadaInt.Name = "colPodatekZasadaInt";
            this.colPodatekZasadaInt.OptionsColumn.AllowEdit = false;
            this.colPodatekZasadaInt.OptionsColumn.ReadOnly = true;
            this.colPodatekZasadaInt.OptionsColumn.ShowInCustomizationForm = false;
            this.colPodatekZasadaInt.Width = 64;
            // 
            // colPodatekZasadaOgolneInt
            // 
            this.colPodatekZasadaOgolneInt.FieldName = "PodatekZasadaOgolneInt";
            this.colPodatekZasadaOgolneInt.Name = "colPodatekZasadaOgolneInt";
            this.colPodatekZasadaOgolneInt.OptionsColumn.AllowEdit = false;
            this.colPodatekZasadaOgolneInt.OptionsColumn.ReadOnly = true;
            this.colPodatekZasadaOgolneInt.OptionsColumn.ShowInCustomizationForm = false;
            this.colPodatekZasadaOgolneInt.Width = 64;
            // 
            // colPodatekZasadaStr
            // 
            this.colPodatekZasadaStr.Caption = "Rodzaj działalności";
            this.colPodatekZasadaStr.FieldName = "PodatekZasadaStr";
            this.colPodatekZasadaStr.Name = "colPodatekZasadaStr";
            this.colPodatekZasadaStr.OptionsColumn.AllowEdit = false;
            this.colPodatekZasadaStr.OptionsColumn.ReadOnly = true;
            this.colPodatekZasadaStr.OptionsColumn.ShowInCustomizationForm = false;
            this.colPodatekZasadaStr.Visible = true;
            this.colPodatekZasadaStr.VisibleIndex = 2;
            this.colPodatekZasadaStr.Width = 64;
            // 
            // colUser
            // 
            this.colUser.Caption = "Użytkownik";
            this.colUser.FieldName = "Kontrahent.Users.Name";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.AllowEdit = false;
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 4;
            this.colUser.Width = 79;
            // 
            // Rentownosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 685);
            this.HelpUrl = "https://help.example/wiedza/raport-rentownosci-klienta/";
            this.IconOptions.ShowIcon = false;
            this.Name = "Rentownosc";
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
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDzEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportPlItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit userEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Common.Types.CustomGridControl raportGrid;
        /// <summary>
        /// Holds the RaportPlItem rows added by AddToSource; raportGrid reads from it and
        /// FilterData only hides rows through the view.
        /// </summary>
        private System.Windows.Forms.BindingSource raportPlItemBindingSource;
        private Common.Types.CustomGridView raportView;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFkZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFkSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokMeltalix;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colWydajnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminowosc;
        private DevExpress.XtraGrid.Columns.GridColumn colEfektywnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colPodatekZasadaInt;
        private DevExpress.XtraGrid.Columns.GridColumn colPodatekZasadaOgolneInt;
        private DevExpress.XtraGrid.Columns.GridColumn colPodatekZasadaStr;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private Common.Types.MonthYearEdit dataDoEdit;
        private Common.Types.MonthYearEdit dataOdEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztPracy;
        private DevExpress.XtraEditors.LookUpEdit rodzajDzEdit;
    }
}
