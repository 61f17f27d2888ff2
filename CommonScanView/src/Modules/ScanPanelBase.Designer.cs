namespace Common.Scan.View.Modules
{
    partial class ScanPanelBase
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        protected DevExpress.XtraBars.BarManager ribbonBarManager;
        protected DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        protected DevExpress.XtraGrid.GridControl mainGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView mainView;
        protected DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.ComboBoxEdit typDocEdit;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notatkaSerwEdit;
        protected System.Windows.Forms.ImageList menuIcons;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Label typDocLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dataItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPlik;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWplywu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.typDocLabel = new System.Windows.Forms.Label();
            this.typDocEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.notatkaSerwEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.kwotaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.menuIcons = new System.Windows.Forms.ImageList(this.components);
            this.colPlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWplywu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatka = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataItem)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Name = "ribbon";
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Items.Add(this.statusLabel);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // mainGrid
            // 
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.MainView = this.mainView;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.notatkaSerwEdit, this.kwotaItem, this.dataItem });
            this.mainGrid.TabIndex = 0;
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlik, this.colTyp, this.colStatus, this.colDataWplywu, this.colNumer, this.colDataDokumentu,
            this.colKontrahent, this.colNetto, this.colVat, this.colBrutto, this.colNotatka});
            this.mainView.GridControl = this.mainGrid;
            this.mainView.Name = "mainView";
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsView.ShowFooter = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            // 
            // kwotaItem
            // 
            this.kwotaItem.Mask.EditMask = "n2";
            this.kwotaItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kwotaItem.Mask.UseMaskAsDisplayFormat = true;
            this.kwotaItem.Name = "kwotaItem";
            // 
            // dataItem
            // 
            this.dataItem.Mask.EditMask = "yyyy-MM-dd";
            this.dataItem.Mask.UseMaskAsDisplayFormat = true;
            this.dataItem.Name = "dataItem";
            // 
            // notatkaSerwEdit
            // 
            this.notatkaSerwEdit.Name = "notatkaSerwEdit";
            // 
            // columns
            // 
            this.colPlik.Caption = "Plik";
            this.colPlik.FieldName = "Plik";
            this.colPlik.OptionsColumn.AllowEdit = false;
            this.colPlik.VisibleIndex = 0;
            this.colPlik.Width = 190;
            this.colTyp.Caption = "Rodzaj";
            this.colTyp.FieldName = "Typ";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.VisibleIndex = 1;
            this.colTyp.Width = 70;
            this.colStatus.Caption = "Stan";
            this.colStatus.FieldName = "Status";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 90;
            this.colDataWplywu.Caption = "Data wpływu";
            this.colDataWplywu.FieldName = "DataWplywu";
            this.colDataWplywu.OptionsColumn.AllowEdit = false;
            this.colDataWplywu.VisibleIndex = 3;
            this.colDataWplywu.Width = 80;
            this.colNumer.Caption = "Numer dokumentu";
            this.colNumer.FieldName = "NumerDokumentu";
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.VisibleIndex = 4;
            this.colNumer.Width = 110;
            this.colDataDokumentu.Caption = "Data dokumentu";
            this.colDataDokumentu.ColumnEdit = this.dataItem;
            this.colDataDokumentu.FieldName = "DataDokumentu";
            this.colDataDokumentu.OptionsColumn.AllowEdit = false;
            this.colDataDokumentu.VisibleIndex = 5;
            this.colDataDokumentu.Width = 80;
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.VisibleIndex = 6;
            this.colKontrahent.Width = 150;
            this.colNetto.Caption = "Netto";
            this.colNetto.ColumnEdit = this.kwotaItem;
            this.colNetto.FieldName = "Netto";
            this.colNetto.OptionsColumn.AllowEdit = false;
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Netto", "{0:n2}")});
            this.colNetto.VisibleIndex = 7;
            this.colVat.Caption = "VAT";
            this.colVat.ColumnEdit = this.kwotaItem;
            this.colVat.FieldName = "Vat";
            this.colVat.OptionsColumn.AllowEdit = false;
            this.colVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:n2}")});
            this.colVat.VisibleIndex = 8;
            this.colBrutto.Caption = "Brutto";
            this.colBrutto.ColumnEdit = this.kwotaItem;
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.OptionsColumn.AllowEdit = false;
            this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", "{0:n2}")});
            this.colBrutto.VisibleIndex = 9;
            this.colNotatka.Caption = "Notatka";
            this.colNotatka.ColumnEdit = this.notatkaSerwEdit;
            this.colNotatka.FieldName = "Notatka";
            this.colNotatka.OptionsColumn.AllowEdit = false;
            this.colNotatka.VisibleIndex = 10;
            this.colNotatka.Width = 120;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.typDocEdit);
            this.groupControl1.Controls.Add(this.typDocLabel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Height = 56;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Filtr";
            // 
            // typDocLabel
            // 
            this.typDocLabel.AutoSize = true;
            this.typDocLabel.Location = new System.Drawing.Point(8, 30);
            this.typDocLabel.Name = "typDocLabel";
            this.typDocLabel.Text = "Rodzaj dokumentu:";
            // 
            // typDocEdit
            // 
            this.typDocEdit.Location = new System.Drawing.Point(130, 26);
            this.typDocEdit.Name = "typDocEdit";
            this.typDocEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.typDocEdit.Size = new System.Drawing.Size(216, 24);
            this.typDocEdit.TabIndex = 1;
            // 
            // menuIcons
            // 
            this.menuIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.menuIcons.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ScanPanelBase
            // 
            this.ClientSize = new System.Drawing.Size(1134, 617);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "ScanPanelBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Skany";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataItem)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
