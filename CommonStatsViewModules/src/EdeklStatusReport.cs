/*
 * Builds a per-client status grid of JPK files or VAT declarations for the month chosen in
 * okresEdit. GenerateWykres resolves each client's accounting database name, queries that database
 * according to filterEdit, and adds at most one EdekStatusItem per client to the binding source
 * that feeds the grid. InitializeComponent must run before the constructor sets the default
 * period, because it creates every control used here.
 */
using ADODB;
using Common.Enums;
using Common.Functions;
using Common.Optima;
using Common.Stats.Langs;
using Common.Stats.View.Properties;
using Common.Types;
using Common.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.DB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    public class EdeklStatusReport : WykresBaseLoginFKPanel
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Selected period; the JPK branch passes it through CustomDateTime.LastMonthDay, and the
        /// VAT branch formats it as "yyyyMM".
        /// </summary>
        private MonthYearEdit okresEdit;
        /// <summary>
        /// Index 0 is "JPK" and index 1 is "VAT", matching the SelectedIndex branches in
        /// GenerateWykres.
        /// </summary>
        private ComboBoxEdit filterEdit;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        private CustomGridControl customGridControl1;
        private CustomGridView edekStatusView;
        private BindingSource edekStatusItemBindingSource;
        private GridColumn colLoginFK;
        private GridColumn colNazwaFK;
        private GridColumn colDataUtworzenia;
        private GridColumn colTyp;
        private GridColumn colWygenerowal;
        private GridColumn colStatus;
        private GridColumn colKorekta;

        protected override void GenerateWykres()
        {
            // A missing program connection triggers a login first; if the login fails, nothing is
            // generated.
            if (program == null)
            {
                if (!LoginFK())
                {
                    return;
                }
            }
            Context.ShowWaiter(Langs.Stats.GenerowanieRaportu, "Proszę czekać");
            try
            {
                var clients = DataLoaders.LoadKontrahenci(Context.DbSession, true, false, TypPodmiotuDB.Kontrahent);
                // Clearing first means each run replaces the rows of the previous one.
                edekStatusItemBindingSource.Clear();
                foreach (var client in clients)
                {
                    // Single quotes in the login are doubled so they stay inside the SQL literal;
                    // a null login is matched as an empty name.
                    string getBaseFromOptimaConfigSql = string.Format("select Baz_NazwaBazy from CDN.Bazy where Baz_Nazwa='{0}'", (client.OptimaLogin ?? string.Empty).Replace("'", "''"));
                    var dane = program.GetConfigValue(getBaseFromOptimaConfigSql, false);
                    // A client with no matching database entry is skipped and gets no row.
                    if (dane != null)
                    {
                        var baseFromOptima = dane.Fields[0].Value.ToString();

                        string sql = string.Empty;
                        var dataUstawianie = CustomDateTime.LastMonthDay(okresEdit.DateTime);
                        // For JPK, files whose JPK_OkresDo equals the computed date and whose
                        // status is not 3 are selected; for VAT, declarations of type 1 with a
                        // positive number, status other than 200 and the matching year-month are
                        // selected.
                        if (filterEdit.SelectedIndex == 0)
                        {
                            sql = string.Format("SELECT [JPK_JPKID] " +
                                                                ",[JPK_KodOsoby] " +
                                                                ",[JPK_Typ] " +
                                                                ",[JPK_DataUtworzenia] " +
                                                                ",[JPK_CelZlozenia] " +
                                                                ",[JPK_Status] " +
                                                                ",[JPK_StatusCode] " +
                                                                ",[JPK_KodOsobyOdbierajacej] " +
                                                                ",[JPK_DataOdebrania] " +
                                                                ",[JPK_OkresOd] " +
                                                                ",[JPK_OkresDo] " +
                                                                "from {0}.[CDN].[PlikiJPK] where JPK_OkresDo>={1} and JPK_OkresDo<={1} and JPK_Status!=3", QuoteName(baseFromOptima), OptimaExt.Date2SQL(dataUstawianie));
                        }
                        else
                        {
                            sql = string.Format("select DkN_OpeZalNazwisko, DkN_DkNID, DkN_TS_Zal, DkN_TypDeklar, DkN_Numer, DkN_RokMiesiac, DkN_Zablokowana,DkN_EDekl_Status from {0}.cdn.DeklNag where DkN_EDekl_Status!=200 and DkN_RokMiesiac='{1}' and DkN_Numer>0 and DkN_TypDeklar={2}", QuoteName(baseFromOptima), okresEdit.DateTime.ToString("yyyyMM"), 1);
                        }
                        var baza = program.GetConfigValue(sql, false);
                        var wygenerowal = string.Empty;
                        var data = string.Empty;
                        var korekta = false;
                        int typ = 0;
                        // When the query returns nothing the client gets no row; otherwise the
                        // fields are read from the current record.
                        if (baza != null)
                        {
                            if (filterEdit.SelectedIndex == 0)
                            {
                                wygenerowal = baza.Fields[1].Value.ToString();
                                data = baza.Fields[3].Value.ToString();
                                // JPK_CelZlozenia is parsed as an integer, and any nonzero value
                                // marks a correction: "1" gives true, "0" gives false. A
                                // non-numeric value throws, which ends the whole loop in the catch
                                // below.
                                korekta = Convert.ToBoolean(Convert.ToInt32(baza.Fields[4].Value.ToString()));
                            }
                            else if (filterEdit.SelectedIndex == 1)
                            {
                                wygenerowal = baza.Fields[0].Value.ToString();
                                data = baza.Fields[2].Value.ToString();
                                // DkN_Numer above 1 counts as a correction: 2 gives true, 1 gives
                                // false.
                                korekta = Convert.ToInt32(baza.Fields[4].Value.ToString()) > 1;
                            }
                            edekStatusItemBindingSource.Add(new EdekStatusItem()
                            {
                                DataUtworzenia = data,
                                Korekta = korekta,
                                LoginFK = client.OptimaLogin,
                                NazwaFK = client.Nazwa,
                                Typ = typ,
                                Wygenerowal = wygenerowal
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the grid.
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                // The waiter is closed even after an error or an early exception.
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Wraps a database name in brackets and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]" and stays one identifier.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        protected override void PrintWykres()
        {
            edekStatusView.ShowPrintPreview();
        }

        public EdeklStatusReport()
        {
            InitializeComponent();
            // Defaults the period to the month before today.
            okresEdit.DateTime = DateTime.Today.AddMonths(-1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to edekStatusItemBindingSource typed as EdekStatusItem; colTyp and
        /// colStatus are added without being made visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl2 = new LayoutControl();
            okresEdit = new MonthYearEdit();
            filterEdit = new ComboBoxEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            customGridControl1 = new CustomGridControl();
            edekStatusItemBindingSource = new BindingSource(components);
            edekStatusView = new CustomGridView();
            colLoginFK = new GridColumn();
            colNazwaFK = new GridColumn();
            colDataUtworzenia = new GridColumn();
            colTyp = new GridColumn();
            colWygenerowal = new GridColumn();
            colStatus = new GridColumn();
            colKorekta = new GridColumn();
            ((ISupportInitialize)wykresPanel).BeginInit();
            wykresPanel.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)ribbonBarManager).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)okresEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)okresEdit.Properties).BeginInit();
            ((ISupportInitialize)filterEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)customGridControl1).BeginInit();
            ((ISupportInitialize)edekStatusItemBindingSource).BeginInit();
            ((ISupportInitialize)edekStatusView).BeginInit();
            SuspendLayout();
            // 
            // wykresPanel
            // 
            wykresPanel.Controls.Add(customGridControl1);
            wykresPanel.Size = new Size(1072, 297);
            wykresPanel.TabIndex = 2;
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.Image = Resources.filtr;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Size = new Size(1072, 87);
            groupControl1.TabIndex = 0;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 581);
            ribbonStatusBar.Size = new Size(1096, 24);
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.SearchEditItem.Alignment = BarItemLinkAlignment.Right;
            ribbon.SearchEditItem.EditWidth = 150;
            ribbon.SearchEditItem.Id = -5000;
            ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            ribbon.Size = new Size(1096, 169);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(okresEdit);
            layoutControl2.Controls.Add(filterEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(1068, 62);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // okresEdit
            // 
            okresEdit.EditValue = null;
            okresEdit.Location = new Point(310, 12);
            okresEdit.MenuManager = ribbon;
            okresEdit.Name = "okresEdit";
            okresEdit.Properties.Appearance.Font = new Font("Ubuntu", 9.749999F);
            okresEdit.Properties.Appearance.Options.UseFont = true;
            okresEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            okresEdit.Properties.Mask.EditMask = "y";
            okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            okresEdit.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearView;
            okresEdit.Size = new Size(156, 24);
            okresEdit.StyleController = layoutControl2;
            okresEdit.TabIndex = 6;
            // 
            // filterEdit
            // 
            filterEdit.EditValue = "JPK";
            filterEdit.Location = new Point(60, 12);
            filterEdit.Name = "filterEdit";
            filterEdit.Properties.Appearance.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            filterEdit.Properties.Appearance.Options.UseFont = true;
            filterEdit.Properties.AppearanceDropDown.Font = new Font("Ubuntu", 9.749999F);
            filterEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            filterEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            filterEdit.Properties.Items.AddRange(new object[] {
            "JPK",
            "VAT"});
            filterEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            filterEdit.Size = new Size(198, 24);
            filterEdit.StyleController = layoutControl2;
            filterEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new Font("Ubuntu Light", 8.999999F, FontStyle.Bold);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1,
            emptySpaceItem1,
            layoutControlItem2,
            emptySpaceItem2});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1068, 62);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = filterEdit;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(250, 28);
            layoutControlItem1.MinSize = new Size(250, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(250, 28);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Rodzaj:";
            layoutControlItem1.TextSize = new Size(45, 16);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(1048, 14);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = okresEdit;
            layoutControlItem2.Location = new Point(250, 0);
            layoutControlItem2.MaxSize = new Size(208, 28);
            layoutControlItem2.MinSize = new Size(208, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(208, 28);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Okres:";
            layoutControlItem2.TextSize = new Size(45, 16);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(458, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(590, 28);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // customGridControl1
            // 
            customGridControl1.DataSource = edekStatusItemBindingSource;
            customGridControl1.Dock = DockStyle.Fill;
            customGridControl1.Location = new Point(0, 0);
            customGridControl1.MainView = edekStatusView;
            customGridControl1.MenuManager = ribbon;
            customGridControl1.Name = "customGridControl1";
            customGridControl1.Size = new Size(1072, 297);
            customGridControl1.TabIndex = 0;
            customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            edekStatusView});
            // 
            // edekStatusItemBindingSource
            // 
            edekStatusItemBindingSource.DataSource = typeof(EdekStatusItem);
            // 
            // edekStatusView
            // 
            edekStatusView.Appearance.HeaderPanel.Font = new Font("Ubuntu Light", 8.999999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            edekStatusView.Appearance.HeaderPanel.Options.UseFont = true;
            edekStatusView.Appearance.Row.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            edekStatusView.Appearance.Row.Options.UseFont = true;
            edekStatusView.Columns.AddRange(new GridColumn[] {
            colLoginFK,
            colNazwaFK,
            colDataUtworzenia,
            colTyp,
            colWygenerowal,
            colStatus,
            colKorekta});
            edekStatusView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            edekStatusView.GridControl = customGridControl1;
            edekStatusView.IndicatorWidth = 45;
            edekStatusView.Name = "edekStatusView";
            edekStatusView.OptionsView.ShowGroupPanel = false;
            // 
            // colLoginFK
            // 
            colLoginFK.FieldName = "LoginFK";
            colLoginFK.Name = "colLoginFK";
            colLoginFK.OptionsColumn.AllowEdit = false;
            colLoginFK.OptionsColumn.ReadOnly = true;
            colLoginFK.Visible = true;
            colLoginFK.VisibleIndex = 0;
            // 
            // colNazwaFK
            // 
            colNazwaFK.FieldName = "NazwaFK";
            colNazwaFK.Name = "colNazwaFK";
            colNazwaFK.OptionsColumn.AllowEdit = false;
            colNazwaFK.OptionsColumn.ReadOnly = true;
            colNazwaFK.Visible = true;
            colNazwaFK.VisibleIndex = 1;
            // 
            // colDataUtworzenia
            // 
            colDataUtworzenia.Caption = "Data utworzenia";
            colDataUtworzenia.FieldName = "DataUtworzenia";
            colDataUtworzenia.Name = "colDataUtworzenia";
            colDataUtworzenia.OptionsColumn.AllowEdit = false;
            colDataUtworzenia.OptionsColumn.ReadOnly = true;
            colDataUtworzenia.Visible = true;
            colDataUtworzenia.VisibleIndex = 4;
            // 
            // colTyp
            // 
            colTyp.FieldName = "Typ";
            colTyp.Name = "colTyp";
            colTyp.OptionsColumn.AllowEdit = false;
            colTyp.OptionsColumn.ReadOnly = true;
            // 
            // colWygenerowal
            // 
            colWygenerowal.Caption = "Wygenerował";
            colWygenerowal.FieldName = "Wygenerowal";
            colWygenerowal.Name = "colWygenerowal";
            colWygenerowal.OptionsColumn.AllowEdit = false;
            colWygenerowal.OptionsColumn.ReadOnly = true;
            colWygenerowal.Visible = true;
            colWygenerowal.VisibleIndex = 2;
            // 
            // colStatus
            // 
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.OptionsColumn.AllowEdit = false;
            colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colKorekta
            // 
            colKorekta.FieldName = "Korekta";
            colKorekta.Name = "colKorekta";
            colKorekta.OptionsColumn.AllowEdit = false;
            colKorekta.OptionsColumn.ReadOnly = true;
            colKorekta.Visible = true;
            colKorekta.VisibleIndex = 3;
            // 
            // EdeklStatusReport
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1096, 605);
            HelpUrl = "https://pomoc.example/wiedza/raport-jpk-vat/";
            IconOptions.ShowIcon = false;
            Name = "EdeklStatusReport";
            Text = "EdeklStatusReport";
            ((ISupportInitialize)wykresPanel).EndInit();
            wykresPanel.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)ribbonBarManager).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)okresEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)okresEdit.Properties).EndInit();
            ((ISupportInitialize)filterEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)customGridControl1).EndInit();
            ((ISupportInitialize)edekStatusItemBindingSource).EndInit();
            ((ISupportInitialize)edekStatusView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
