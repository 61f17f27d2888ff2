// Zamiennik (stand-in) DevExpress: DevExpress.XtraGrid (GridControl, GridView, GridColumn, podsumowania, reguły formatu, menu).
// Siatka to DataGridView nad źródłem danych; pola kolumn mogą być ścieżkami ("Klient.OptimaLogin"), filtr z CriteriaOperator,
// wyszukiwanie, zaznaczanie polami wyboru, stopka z podsumowaniami, eksport XLS (NPOI) i wydruk.
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }

    /// <summary>Siatka: DataGridView z panelem wyszukiwania nad nią i stopką podsumowań pod nią; pokazuje ją widok MainView.</summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        private IBindingList boundList;
        private int initCount;

        public GridControl()
        {
            Grid = new GridSurface { Dock = DockStyle.Fill };
            FindBox = new TextBox { Dock = DockStyle.Fill };
            FindPanel = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new System.Windows.Forms.Padding(4), Visible = false };
            FindPanel.Controls.Add(FindBox);
            FindPanel.Controls.Add(new Label { Text = "Szukaj:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            FindBox.BringToFront();
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false, BackColor = SystemColors.ControlLight };
            Controls.Add(Grid);
            Controls.Add(FindPanel);
            Controls.Add(Footer);
            Grid.BringToFront();

            Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
            Grid.CellParsing += (s, e) => View?.OnCellParsing(e);
            Grid.CellValueChanged += (s, e) => View?.OnCellValueChanged(e);
            // kliknięcie nagłówka idzie przez ColumnHeaderMouseClick (Mono nie zgłasza go jako CellMouseClick)
            Grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    View?.OnCellMouseClick(e);
                }
            };
            Grid.ColumnHeaderMouseClick += (s, e) => View?.OnCellMouseClick(e);
            Grid.CellMouseDown += (s, e) => View?.OnCellMouseDown(e);
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.CurrentCell is DataGridViewCheckBoxCell || Grid.CurrentCell is DataGridViewComboBoxCell)
                {
                    Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            Grid.SizeChanged += (s, e) => Footer.Invalidate();
            Footer.Paint += (s, e) => View?.PaintFooter(e.Graphics, Footer.ClientRectangle);
            FindBox.TextChanged += (s, e) => View?.LoadRows();
        }

        internal DataGridView Grid { get; }
        internal TextBox FindBox { get; }
        internal Panel FindPanel { get; }
        internal Panel Footer { get; }
        internal bool Initializing => initCount > 0;
        private GridView View => mainView as GridView;

        public IDXMenuManager MenuManager { get; set; }
        public DxCollection<BaseView> ViewCollection { get; } = new DxCollection<BaseView>();
        public DxCollection<RepositoryItem> RepositoryItems { get; } = new DxCollection<RepositoryItem>();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                boundList = DataPath.Rebind(boundList, value, BoundListChanged);
                mainView?.Rebuild(false);
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value)
                {
                    return;
                }
                mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
                value?.Rebuild(false);
            }
        }

        public void RefreshDataSource()
        {
            mainView?.LoadRows();
        }

        /// <summary>Okno wydruku i wydruk wierszy widocznych w siatce.</summary>
        public void PrintDialog()
        {
            if (View == null || !GridOutput.PrinterReady(this))
            {
                return;
            }
            using (var doc = GridOutput.CreatePrintDocument(View))
            using (var dlg = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    doc.Print();
                }
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (--initCount <= 0)
            {
                initCount = 0;
                mainView?.Rebuild(false);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            mainView?.Rebuild(true);
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            View?.OnListChanged(boundList, e);
        }

        private class GridSurface : DataGridView
        {
            public GridSurface()
            {
                DoubleBuffered = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
            }

            /// <summary>Prawy przycisk na zaznaczonym wierszu zostawia zaznaczenie wielu wierszy (DataGridView w Mono zaznaczyłby tylko ten).</summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                var hit = HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Right && hit.RowIndex >= 0 && Rows[hit.RowIndex].Selected)
                {
                    OnCellMouseDown(new DataGridViewCellMouseEventArgs(hit.ColumnIndex, hit.RowIndex, e.X, e.Y, e));
                    return;
                }
                base.OnMouseDown(e);
            }
        }
    }

    /// <summary>Eksport do XLS (NPOI) i wydruk wierszy widocznych w widoku.</summary>
    internal static class GridOutput
    {
        public static void ExportXls(GridView view, string path)
        {
            var columns = view.ShownColumns;
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Arkusz1");
            var bold = wb.CreateCellStyle();
            var font = wb.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            var dateStyle = wb.CreateCellStyle();
            dateStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
            var header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                var cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].GetCaption());
                cell.CellStyle = bold;
                sheet.SetColumnWidth(c, Math.Min(100, Math.Max(12, columns[c].GetCaption().Length + 2)) * 256);
            }
            int r = 1;
            foreach (var row in view.DisplayedRows)
            {
                var xrow = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                {
                    var value = DataPath.GetValue(row, columns[c].FieldName);
                    var cell = xrow.CreateCell(c);
                    if (value == null)
                    {
                        continue;
                    }
                    if (columns[c].ColumnEdit is RepositoryItemLookUpEdit)
                    {
                        cell.SetCellValue(view.GetDisplayText(columns[c], row));
                    }
                    else if (DataPath.IsNumber(value))
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else if (value is DateTime d)
                    {
                        cell.SetCellValue(d);
                        cell.CellStyle = dateStyle;
                    }
                    else if (value is bool b)
                    {
                        cell.SetCellValue(b);
                    }
                    else
                    {
                        cell.SetCellValue(view.GetDisplayText(columns[c], row));
                    }
                }
            }
            using (var fs = File.Create(path))
            {
                wb.Write(fs);
            }
        }

        /// <summary>Wydruk i podgląd wymagają drukarki; bez niej komunikat zamiast wyjątku.</summary>
        public static bool PrinterReady(IWin32Window owner)
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                return true;
            }
            MessageBox.Show(owner, "Brak zainstalowanej drukarki.", "Wydruk", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        public static PrintDocument CreatePrintDocument(GridView view)
        {
            var columns = view.ShownColumns;
            var rows = view.DisplayedRows.ToList();
            var doc = new PrintDocument { DocumentName = view.Name ?? "Siatka" };
            doc.DefaultPageSettings.Landscape = columns.Count > 6;
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var bounds = e.MarginBounds;
                var font = view.Appearance.Row.Font ?? SystemFonts.DefaultFont;
                using (var headerFont = new Font(view.Appearance.HeaderPanel.Font ?? font, FontStyle.Bold))
                {
                    float total = Math.Max(1, columns.Sum(c => Math.Max(20, c.Width)));
                    var widths = columns.Select(c => Math.Max(20, c.Width) * bounds.Width / total).ToArray();
                    float line = Math.Max(font.GetHeight(e.Graphics), headerFont.GetHeight(e.Graphics)) + 4;
                    float y = bounds.Top;
                    DrawLine(e.Graphics, headerFont, columns.Select(c => c.GetCaption()).ToArray(), widths, bounds.Left, y, line);
                    y += line;
                    e.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                    while (next < rows.Count && y + line <= bounds.Bottom)
                    {
                        var row = rows[next++];
                        DrawLine(e.Graphics, font, columns.Select(c => view.GetDisplayText(c, row)).ToArray(), widths, bounds.Left, y, line);
                        y += line;
                    }
                    e.HasMorePages = next < rows.Count;
                }
            };
            return doc;
        }

        /// <summary>Wiersz tekstów w kolumnach; tekst za szeroki na kolumnę jest skracany (Mono nie rysuje tekstu
        /// w prostokącie ani w obcięciu na wydruku, więc tekst idzie od punktu).</summary>
        private static void DrawLine(Graphics g, Font font, string[] texts, float[] widths, float x, float y, float height)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                g.DrawString(Fit(g, texts[i] ?? string.Empty, font, widths[i] - 4), font, Brushes.Black, x + 2, y + 2);
                x += widths[i];
            }
        }

        private static string Fit(Graphics g, string text, Font font, float width)
        {
            if (g.MeasureString(text, font).Width <= width)
            {
                return text;
            }
            while (text.Length > 0 && g.MeasureString(text + "…", font).Width > width)
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text.Length == 0 ? string.Empty : text + "…";
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// ShowInCustomizationForm is stored but never read, because this stub has no column
        /// customization form.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;

        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DxCollection<GridSummaryItem> Summary { get; } = new DxCollection<GridSummaryItem>();

        internal ColumnView View { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                visibleIndex = value ? (visibleIndex < 0 ? int.MaxValue : visibleIndex) : -1;
                View?.Rebuild(false);
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                View?.Rebuild(false);
            }
        }

        /// <summary>Nagłówek: Caption, a bez niego nazwa pola rozdzielona na słowa ("LoginFK" → "Login FK").</summary>
        internal string GetCaption()
        {
            if (!string.IsNullOrEmpty(Caption))
            {
                return Caption;
            }
            var name = FieldName.Substring(FieldName.LastIndexOf('.') + 1);
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                {
                    sb.Append(' ');
                }
                sb.Append(name[i]);
            }
            return sb.ToString();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        internal bool Initializing => initCount > 0 || (gridControl?.Initializing ?? false);

        public bool Focus() => gridControl != null && gridControl.Grid.Focus();

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (--initCount <= 0)
            {
                initCount = 0;
                Rebuild(false);
            }
        }

        /// <summary>Buduje kolumny siatki i wczytuje wiersze; populate: bez kolumn tworzy je z pól źródła danych.</summary>
        internal virtual void Rebuild(bool populate) { }

        internal virtual void LoadRows() { }
    }

    public abstract class ColumnView : BaseView
    {
        private CriteriaOperator activeFilterCriteria;

        protected ColumnView()
        {
            Columns.Changed += (s, e) =>
            {
                foreach (var c in Columns)
                {
                    c.View = this;
                }
                Rebuild(false);
            };
        }

        public DxCollection<GridColumn> Columns { get; } = new DxCollection<GridColumn>();
        public DxCollection<GridFormatRule> FormatRules { get; } = new DxCollection<GridFormatRule>();

        /// <summary>Filtr wierszy; null pokazuje wszystkie.</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get => activeFilterCriteria;
            set
            {
                activeFilterCriteria = value;
                LoadRows();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub's hit info carries only the row handle. DevExpress's GridHitInfo also reports the
    /// column and the kind of area hit, such as a header, a cell or the footer.
    /// </summary>
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public bool InRow => RowHandle >= 0;
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public enum DrawFocusRectStyle { None, RowFocus }

    /// <summary>
    /// In this stub only ShowFooter has any effect, through Rebuild. ShowGroupPanel,
    /// ShowAutoFilterRow, ShowDetailButtons and ShowFilterPanelMode are stored but never read, so
    /// there is no group panel, auto filter row, detail buttons or filter panel. DevExpress shows
    /// or hides each of these parts according to these settings.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    /// <summary>
    /// The find panel here appears only when AlwaysVisible is true, because Rebuild sets its
    /// visibility from this flag alone. DevExpress can also open the find panel on Ctrl+F while it
    /// is hidden.
    /// </summary>
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    /// <summary>
    /// ShowDetailTabs is stored but never read, because this stub has no master-detail views or
    /// detail tabs.
    /// </summary>
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(GridViewMenu menu, GridHitInfo hitInfo)
        {
            Menu = menu;
            HitInfo = hitInfo;
        }

        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Widok tabeli: kolumny, wiersze (po filtrze i wyszukiwaniu), zaznaczenie, podsumowania, menu, eksport i wydruk.</summary>
    public class GridView : ColumnView
    {
        private readonly HashSet<object> checkedRows = new HashSet<object>();
        private DataGridViewCheckBoxColumn selectorColumn;
        private bool filling;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; } = -1;

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        private DataGridView Dgv => GridControl?.Grid;
        private bool CheckBoxMode => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        internal List<GridColumn> ShownColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>Wiersze w kolejności wyświetlania (po filtrze, wyszukiwaniu i sortowaniu).</summary>
        internal IEnumerable<object> DisplayedRows => Dgv == null ? Enumerable.Empty<object>() : Dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Tag);

        public object GetRow(int rowHandle)
            => Dgv != null && rowHandle >= 0 && rowHandle < Dgv.Rows.Count ? Dgv.Rows[rowHandle].Tag : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            // With no current cell this stub returns -1. DevExpress returns
            // GridControl.InvalidRowHandle (int.MinValue) and uses -1 and other negative handles
            // for group rows, which this stub does not have.
            get => Dgv?.CurrentCell?.RowIndex ?? -1;
            set
            {
                var dgv = Dgv;
                var column = dgv?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column != null && value >= 0 && value < dgv.Rows.Count)
                {
                    dgv.CurrentCell = dgv.Rows[value].Cells[column.Index];
                }
            }
        }

        /// <summary>Uchwyty (numery wyświetlanych wierszy) zaznaczonych wierszy, rosnąco.</summary>
        public int[] GetSelectedRows()
        {
            var dgv = Dgv;
            if (dgv == null)
            {
                return new int[0];
            }
            if (CheckBoxMode)
            {
                return dgv.Rows.Cast<DataGridViewRow>().Where(r => checkedRows.Contains(r.Tag)).Select(r => r.Index).ToArray();
            }
            if (OptionsSelection.MultiSelect)
            {
                return dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            }
            return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
        }

        public void RefreshEditor(bool updateEditorValue)
        {
            if (Dgv == null)
            {
                return;
            }
            foreach (DataGridViewRow row in Dgv.Rows)
            {
                FillRow(row);
            }
            GridControl.Footer.Invalidate();
        }

        public void ExportToXls(string filePath)
        {
            GridOutput.ExportXls(this, filePath);
        }

        public void ShowPrintPreview()
        {
            if (!GridOutput.PrinterReady(GridControl))
            {
                return;
            }
            using (var doc = GridOutput.CreatePrintDocument(this))
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 1000, Height = 700 })
            {
                dlg.ShowDialog(GridControl);
            }
        }

        internal string GetDisplayText(GridColumn column, object row)
        {
            var value = DataPath.GetValue(row, column.FieldName);
            return column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : value?.ToString() ?? string.Empty;
        }

        internal override void Rebuild(bool populate)
        {
            var dgv = Dgv;
            if (dgv == null || Initializing)
            {
                return;
            }
            if (populate && Columns.Count == 0 && GridControl.DataSource != null)
            {
                int index = 0;
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(GridControl.DataSource))
                {
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (p.IsBrowsable && (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)))
                    {
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = index++ });
                    }
                }
            }
            dgv.Columns.Clear();
            dgv.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxMode;
            dgv.RowHeadersWidth = IndicatorWidth > 4 ? IndicatorWidth : 24;
            if (Appearance.Row.Font != null)
            {
                dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            }
            if (Appearance.HeaderPanel.Font != null)
            {
                dgv.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            }
            selectorColumn = null;
            if (CheckBoxMode)
            {
                int width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30;
                selectorColumn = new DataGridViewCheckBoxColumn { HeaderText = string.Empty, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = width };
                dgv.Columns.Add(selectorColumn);
            }
            foreach (var column in ShownColumns)
            {
                dgv.Columns.Add(CreateGridColumn(column));
            }
            GridControl.FindPanel.Visible = OptionsFind.AlwaysVisible;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            LoadRows();
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            var prop = DataPath.GetProperty(GridControl.DataSource, column.FieldName);
            var type = prop == null ? null : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            DataGridViewColumn dc;
            if (column.ColumnEdit is RepositoryItemLookUpEdit lookUp)
            {
                var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                combo.Items.Add(lookUp.NullText);
                foreach (var r in lookUp.Rows)
                {
                    var text = lookUp.GetRowText(r);
                    if (!combo.Items.Contains(text))
                    {
                        combo.Items.Add(text);
                    }
                }
                dc = combo;
                lookUp.Changed -= ColumnEditChanged;
                lookUp.Changed += ColumnEditChanged;
            }
            else if (type == typeof(bool))
            {
                dc = new DataGridViewCheckBoxColumn();
            }
            else
            {
                dc = new DataGridViewTextBoxColumn();
            }
            if (type != null && !(dc is DataGridViewComboBoxColumn))
            {
                dc.ValueType = type;
            }
            dc.Tag = column;
            dc.Name = column.Name ?? column.FieldName;
            dc.HeaderText = column.GetCaption();
            dc.FillWeight = Math.Max(1, column.Width);
            dc.MinimumWidth = 20;
            dc.SortMode = DataGridViewColumnSortMode.Automatic;
            dc.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || prop == null || prop.IsReadOnly;
            if (column.AppearanceCell.Font != null)
            {
                dc.DefaultCellStyle.Font = column.AppearanceCell.Font;
            }
            dc.DefaultCellStyle.Alignment = column.AppearanceCell.Alignment
                ?? (type != null && type != typeof(bool) && DataPath.IsNumericType(type)
                    ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft);
            if (column.AppearanceHeader.Font != null)
            {
                dc.HeaderCell.Style.Font = column.AppearanceHeader.Font;
            }
            if (column.AppearanceHeader.Alignment != null)
            {
                dc.HeaderCell.Style.Alignment = column.AppearanceHeader.Alignment.Value;
            }
            return dc;
        }

        private void ColumnEditChanged(object sender, EventArgs e)
        {
            Rebuild(false);
        }

        internal override void LoadRows()
        {
            var dgv = Dgv;
            if (dgv == null || Initializing || dgv.Columns.Count == 0)
            {
                return;
            }
            var focused = GetFocusedRow();
            var rows = new List<DataGridViewRow>();
            var list = DataPath.GetList(GridControl.DataSource);
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (Fits(item))
                    {
                        rows.Add(CreateRow(item));
                    }
                }
            }
            dgv.Rows.Clear();
            dgv.Rows.AddRange(rows.ToArray());
            KeepSort();
            var again = rows.FirstOrDefault(r => focused != null && ReferenceEquals(r.Tag, focused));
            if (again != null)
            {
                FocusedRowHandle = again.Index;
            }
            GridControl.Footer.Invalidate();
        }

        private void KeepSort()
        {
            var dgv = Dgv;
            if (dgv.SortedColumn == null || dgv.Rows.Count < 2)
            {
                return;
            }
            try
            {
                dgv.Sort(dgv.SortedColumn, dgv.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
            catch (Exception)
            {
                // wartości, których nie da się porównać, zostają w kolejności źródła
            }
        }

        private bool Fits(object row)
        {
            if (ActiveFilterCriteria != null && !ActiveFilterCriteria.Fit(row))
            {
                return false;
            }
            var text = OptionsFind.AlwaysVisible ? GridControl.FindBox.Text.Trim() : string.Empty;
            return text.Length == 0 || ShownColumns.Any(c => GetDisplayText(c, row).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private DataGridViewRow CreateRow(object item)
        {
            var row = new DataGridViewRow { Tag = item };
            row.CreateCells(Dgv);
            FillRow(row);
            return row;
        }

        private void FillRow(DataGridViewRow row)
        {
            filling = true;
            try
            {
                foreach (DataGridViewColumn dc in Dgv.Columns)
                {
                    var column = dc.Tag as GridColumn;
                    var value = column == null ? checkedRows.Contains(row.Tag) : DataPath.GetValue(row.Tag, column.FieldName);
                    row.Cells[dc.Index].Value = dc is DataGridViewComboBoxColumn ? column.ColumnEdit.GetDisplayText(value) : value;
                }
            }
            finally
            {
                filling = false;
            }
        }

        internal void OnListChanged(IBindingList list, ListChangedEventArgs e)
        {
            var dgv = Dgv;
            if (dgv == null || Initializing || dgv.Columns.Count == 0)
            {
                return;
            }
            bool valid = e.NewIndex >= 0 && e.NewIndex < list.Count;
            if (e.ListChangedType == ListChangedType.ItemAdded && valid)
            {
                var item = list[e.NewIndex];
                if (Fits(item))
                {
                    dgv.Rows.Add(CreateRow(item));
                    GridControl.Footer.Invalidate();
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && valid)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (ReferenceEquals(row.Tag, list[e.NewIndex]))
                    {
                        FillRow(row);
                    }
                }
                GridControl.Footer.Invalidate();
            }
            else
            {
                LoadRows();
            }
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Dgv.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                return;
            }
            var row = Dgv.Rows[e.RowIndex].Tag;
            foreach (var rule in FormatRules)
            {
                if ((rule.ColumnApplyTo ?? rule.Column) == column && rule.Column != null)
                {
                    var appearance = rule.Rule?.Evaluate(DataPath.GetValue(row, rule.Column.FieldName));
                    // Only the rule's fore colour is copied to the cell here. DevExpress applies
                    // the rest of the rule's appearance as well, such as back colour and font.
                    if (appearance != null && !appearance.ForeColor.IsEmpty)
                    {
                        e.CellStyle.ForeColor = appearance.ForeColor;
                    }
                }
            }
            if (column.ColumnEdit != null && !(Dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) && !(e.Value is bool))
            {
                e.Value = column.ColumnEdit.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }

        internal void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            var type = Dgv.Columns[e.ColumnIndex].ValueType;
            var text = e.Value as string;
            if (type == null || text == null || !DataPath.IsNumericType(type))
            {
                return;
            }
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            bool percent = text.Contains("%");
            var clean = text.Replace(nf.CurrencySymbol, string.Empty).Replace("%", string.Empty).Replace(nf.NumberGroupSeparator, string.Empty)
                .Replace(" ", string.Empty).Replace("\u00a0", string.Empty);
            if (decimal.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out var number))
            {
                e.Value = Convert.ChangeType(percent ? number / 100 : number, type, CultureInfo.CurrentCulture);
                e.ParsingApplied = true;
            }
        }

        internal void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || !(Dgv.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                return;
            }
            var row = Dgv.Rows[e.RowIndex];
            var value = row.Cells[e.ColumnIndex].Value;
            if (column.ColumnEdit is RepositoryItemLookUpEdit lookUp && Dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                var chosen = lookUp.Rows.Cast<object>().FirstOrDefault(r => lookUp.GetRowText(r) == value as string);
                value = chosen == null ? null : lookUp.GetRowValue(chosen);
            }
            try
            {
                DataPath.SetValue(row.Tag, column.FieldName, value);
            }
            catch (Exception)
            {
                // wartość, której pole nie przyjmuje, zostaje odświeżona z obiektu
            }
            FillRow(row);
            GridControl.Footer.Invalidate();
        }

        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (selectorColumn == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            var rows = Dgv.Rows.Cast<DataGridViewRow>().ToList();
            if (e.RowIndex < 0 && e.ColumnIndex == selectorColumn.Index)
            {
                bool all = rows.All(r => checkedRows.Contains(r.Tag));
                rows.ForEach(r => SetChecked(r, !all));
            }
            else if (e.RowIndex >= 0 && (e.ColumnIndex == selectorColumn.Index || (Control.ModifierKeys & Keys.Control) != 0))
            {
                SetChecked(rows[e.RowIndex], !checkedRows.Contains(rows[e.RowIndex].Tag));
            }
            else if (e.RowIndex >= 0)
            {
                rows.ForEach(r => SetChecked(r, r.Index == e.RowIndex));
            }
        }

        private void SetChecked(DataGridViewRow row, bool value)
        {
            if (value)
            {
                checkedRows.Add(row.Tag);
            }
            else
            {
                checkedRows.Remove(row.Tag);
            }
            filling = true;
            row.Cells[selectorColumn.Index].Value = value;
            filling = false;
        }

        internal void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var args = new PopupMenuShowingEventArgs(e.RowIndex >= 0 ? new GridViewMenu(this) : null, new GridHitInfo(e.RowIndex));
            PopupMenuShowing?.Invoke(this, args);
            args.Menu?.Show(Dgv, Dgv.PointToClient(Cursor.Position));
        }

        internal void PaintFooter(Graphics g, Rectangle bounds)
        {
            var font = Appearance.FooterPanel.Font ?? Dgv.Font;
            foreach (DataGridViewColumn dc in Dgv.Columns)
            {
                if (!(dc.Tag is GridColumn column) || column.Summary.Count == 0)
                {
                    continue;
                }
                var rect = Dgv.GetColumnDisplayRectangle(dc.Index, false);
                if (rect.Width == 0)
                {
                    continue;
                }
                var text = string.Join(" ", column.Summary.Select(s => SummaryText(s, column)));
                TextRenderer.DrawText(g, text, font, new Rectangle(rect.X + 2, bounds.Y, rect.Width - 4, bounds.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        private string SummaryText(GridSummaryItem item, GridColumn column)
        {
            var values = DisplayedRows.Select(r => DataPath.GetValue(r, string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName))
                .Where(v => v != null).ToList();
            object total;
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: total = values.Where(DataPath.IsNumber).Sum(v => Convert.ToDecimal(v)); break;
                case SummaryItemType.Average:
                    var numbers = values.Where(DataPath.IsNumber).Select(v => Convert.ToDecimal(v)).ToList();
                    total = numbers.Count == 0 ? 0m : numbers.Average();
                    break;
                case SummaryItemType.Custom:
                    // The event is raised once per footer paint, with only the summary item and no
                    // row values. DevExpress raises it in stages: once at the start, once for each
                    // row, and once to finalize.
                    var args = new CustomSummaryEventArgs(item);
                    CustomSummaryCalculate?.Invoke(this, args);
                    total = args.TotalValue;
                    break;
                // Count, Min and Max fall here and give an empty footer text in this stub.
                // DevExpress computes the row count, minimum and maximum for these types.
                default: return string.Empty;
            }
            return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, total);
        }
    }
}
