namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    partial class SprzedazProstaView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pozycjaVatInsertNexoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colKwotaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colKwotaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdStawka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stawkiVatItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.miesiacNaliczeniaEdit = new Common.Types.MonthYearEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.naliczajVatPoZaplacieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.proporcjaBazowaCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wplywNaRozliczenieVatCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.transakcjaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rejestrEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.procedutyJpkInput = new Common.Scan.View.Inputs.KodyJpkInput();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grupyAsortymentuJpkEdit = new Common.Scan.View.Inputs.KodyJpkInput();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.typDokumentuJpkEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.walutaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatInsertNexoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiVatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naliczajVatPoZaplacieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proporcjaBazowaCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wplywNaRozliczenieVatCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuJpkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.DataSource = this.pozycjaVatInsertNexoBindingSource;
            this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.stawkiVatItem,
            this.currencyEdit});
            this.pozycjeGrid.Size = new System.Drawing.Size(829, 241);
            // 
            // pozycjeView
            // 
            this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Ubuntu Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.Row.Options.UseFont = true;
            this.pozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdStawka,
            this.colKwotaNetto,
            this.colKwotaVat,
            this.colKwotaBrutto});
            this.pozycjeView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.pozycjeView.OptionsView.ShowFooter = true;
            this.pozycjeView.OptionsView.ShowGroupPanel = false;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(829, 237);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.grupyAsortymentuJpkEdit);
            this.layoutControl2.Controls.Add(this.wplywNaRozliczenieVatCheck);
            this.layoutControl2.Controls.Add(this.proporcjaBazowaCheck);
            this.layoutControl2.Controls.Add(this.naliczajVatPoZaplacieCheck);
            this.layoutControl2.Controls.Add(this.miesiacNaliczeniaEdit);
            this.layoutControl2.Controls.Add(this.transakcjaEdit);
            this.layoutControl2.Controls.Add(this.rejestrEdit);
            this.layoutControl2.Controls.Add(this.procedutyJpkInput);
            this.layoutControl2.Controls.Add(this.typDokumentuJpkEdit);
            this.layoutControl2.Controls.Add(this.walutaEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(829, 237);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu Light", 9.75F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(829, 237);
            this.Root.TextVisible = false;
            // 
            // pozycjaVatInsertNexoBindingSource
            // 
            this.pozycjaVatInsertNexoBindingSource.DataSource = typeof(Common.InsertNexo.Classes.PozycjaVatInsertNexo);
            // 
            // colKwotaNetto
            // 
            this.colKwotaNetto.Caption = "Netto";
            this.colKwotaNetto.ColumnEdit = this.currencyEdit;
            this.colKwotaNetto.FieldName = "KwotaNetto";
            this.colKwotaNetto.Name = "colKwotaNetto";
            this.colKwotaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaNetto", "{0:n2}")});
            this.colKwotaNetto.Visible = true;
            this.colKwotaNetto.VisibleIndex = 1;
            // 
            // currencyEdit
            // 
            this.currencyEdit.AutoHeight = false;
            this.currencyEdit.Mask.EditMask = "f2";
            this.currencyEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyEdit.Name = "currencyEdit";
            // 
            // colKwotaVat
            // 
            this.colKwotaVat.Caption = "VAT";
            this.colKwotaVat.ColumnEdit = this.currencyEdit;
            this.colKwotaVat.FieldName = "KwotaVat";
            this.colKwotaVat.Name = "colKwotaVat";
            this.colKwotaVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaVat", "{0:n2}")});
            this.colKwotaVat.Visible = true;
            this.colKwotaVat.VisibleIndex = 2;
            // 
            // colKwotaBrutto
            // 
            this.colKwotaBrutto.Caption = "Brutto";
            this.colKwotaBrutto.ColumnEdit = this.currencyEdit;
            this.colKwotaBrutto.FieldName = "KwotaBrutto";
            this.colKwotaBrutto.Name = "colKwotaBrutto";
            this.colKwotaBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaBrutto", "{0:n2}")});
            this.colKwotaBrutto.Visible = true;
            this.colKwotaBrutto.VisibleIndex = 3;
            // 
            // colIdStawka
            // 
            this.colIdStawka.Caption = "Stawka";
            this.colIdStawka.ColumnEdit = this.stawkiVatItem;
            this.colIdStawka.FieldName = "IdStawka";
            this.colIdStawka.Name = "colIdStawka";
            this.colIdStawka.Visible = true;
            this.colIdStawka.VisibleIndex = 0;
            // 
            // stawkiVatItem
            // 
            this.stawkiVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkiVatItem.AppearanceDropDown.Options.UseFont = true;
            this.stawkiVatItem.AutoHeight = false;
            this.stawkiVatItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkiVatItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.stawkiVatItem.DisplayMember = "Nazwa";
            this.stawkiVatItem.Name = "stawkiVatItem";
            this.stawkiVatItem.NullText = "Wybierz stawkę...";
            this.stawkiVatItem.ShowFooter = false;
            this.stawkiVatItem.ShowHeader = false;
            this.stawkiVatItem.ValueMember = "ID";
            // 
            // miesiacNaliczeniaEdit
            // 
            this.miesiacNaliczeniaEdit.EditValue = null;
            this.miesiacNaliczeniaEdit.Location = new System.Drawing.Point(170, 3);
            this.miesiacNaliczeniaEdit.Name = "miesiacNaliczeniaEdit";
            this.miesiacNaliczeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.miesiacNaliczeniaEdit.Properties.Appearance.Options.UseFont = true;
            this.miesiacNaliczeniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacNaliczeniaEdit.Properties.Mask.EditMask = "y";
            this.miesiacNaliczeniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.miesiacNaliczeniaEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.miesiacNaliczeniaEdit.Size = new System.Drawing.Size(156, 24);
            this.miesiacNaliczeniaEdit.StyleController = this.layoutControl2;
            this.miesiacNaliczeniaEdit.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.miesiacNaliczeniaEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(327, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(327, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Miesiąc naliczenia:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(164, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 211);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(827, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // naliczajVatPoZaplacieCheck
            // 
            this.naliczajVatPoZaplacieCheck.Location = new System.Drawing.Point(330, 3);
            this.naliczajVatPoZaplacieCheck.Name = "naliczajVatPoZaplacieCheck";
            this.naliczajVatPoZaplacieCheck.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.naliczajVatPoZaplacieCheck.Properties.Appearance.Options.UseFont = true;
            this.naliczajVatPoZaplacieCheck.Properties.Caption = "Naliczaj VAT po zapłacie";
            this.naliczajVatPoZaplacieCheck.Size = new System.Drawing.Size(170, 21);
            this.naliczajVatPoZaplacieCheck.StyleController = this.layoutControl2;
            this.naliczajVatPoZaplacieCheck.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.naliczajVatPoZaplacieCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(174, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // proporcjaBazowaCheck
            // 
            this.proporcjaBazowaCheck.Location = new System.Drawing.Point(504, 3);
            this.proporcjaBazowaCheck.Name = "proporcjaBazowaCheck";
            this.proporcjaBazowaCheck.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.proporcjaBazowaCheck.Properties.Appearance.Options.UseFont = true;
            this.proporcjaBazowaCheck.Properties.Caption = "Proporcja  bazowa";
            this.proporcjaBazowaCheck.Size = new System.Drawing.Size(133, 21);
            this.proporcjaBazowaCheck.StyleController = this.layoutControl2;
            this.proporcjaBazowaCheck.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.proporcjaBazowaCheck;
            this.layoutControlItem3.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // wplywNaRozliczenieVatCheck
            // 
            this.wplywNaRozliczenieVatCheck.Location = new System.Drawing.Point(641, 3);
            this.wplywNaRozliczenieVatCheck.Name = "wplywNaRozliczenieVatCheck";
            this.wplywNaRozliczenieVatCheck.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wplywNaRozliczenieVatCheck.Properties.Appearance.Options.UseFont = true;
            this.wplywNaRozliczenieVatCheck.Properties.Caption = "Wpływa na rozliczenie VAT";
            this.wplywNaRozliczenieVatCheck.Size = new System.Drawing.Size(185, 21);
            this.wplywNaRozliczenieVatCheck.StyleController = this.layoutControl2;
            this.wplywNaRozliczenieVatCheck.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.wplywNaRozliczenieVatCheck;
            this.layoutControlItem4.Location = new System.Drawing.Point(638, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(189, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // transakcjaEdit
            // 
            this.transakcjaEdit.Location = new System.Drawing.Point(170, 31);
            this.transakcjaEdit.Name = "transakcjaEdit";
            this.transakcjaEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.transakcjaEdit.Properties.Appearance.Options.UseFont = true;
            this.transakcjaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.transakcjaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.transakcjaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transakcjaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.transakcjaEdit.Properties.DisplayMember = "Nazwa";
            this.transakcjaEdit.Properties.NullText = "[------------]";
            this.transakcjaEdit.Properties.ShowFooter = false;
            this.transakcjaEdit.Properties.ShowHeader = false;
            this.transakcjaEdit.Properties.ValueMember = "Kod";
            this.transakcjaEdit.Size = new System.Drawing.Size(656, 26);
            this.transakcjaEdit.StyleController = this.layoutControl2;
            this.transakcjaEdit.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.transakcjaEdit;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Transakcja:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(827, 30);
            this.layoutControlItem6.Text = "Transakcja:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(164, 19);
            // 
            // rejestrEdit
            // 
            this.rejestrEdit.Location = new System.Drawing.Point(170, 61);
            this.rejestrEdit.Name = "rejestrEdit";
            this.rejestrEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.rejestrEdit.Properties.Appearance.Options.UseFont = true;
            this.rejestrEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.rejestrEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rejestrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejestrEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rejestrEdit.Properties.DisplayMember = "Nazwa";
            this.rejestrEdit.Properties.NullText = "[------------]";
            this.rejestrEdit.Properties.ShowFooter = false;
            this.rejestrEdit.Properties.ShowHeader = false;
            this.rejestrEdit.Properties.ValueMember = "Kod";
            this.rejestrEdit.Size = new System.Drawing.Size(656, 26);
            this.rejestrEdit.StyleController = this.layoutControl2;
            this.rejestrEdit.TabIndex = 10;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rejestrEdit;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "Rejestr:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(827, 30);
            this.layoutControlItem7.Text = "Rejestr:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(164, 19);
            // 
            // procedutyJpkInput
            // 
            this.procedutyJpkInput.Context = null;
            this.procedutyJpkInput.Location = new System.Drawing.Point(170, 91);
            this.procedutyJpkInput.Name = "procedutyJpkInput";
            this.procedutyJpkInput.ReadOnly = false;
            this.procedutyJpkInput.Size = new System.Drawing.Size(656, 27);
            this.procedutyJpkInput.TabIndex = 16;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.procedutyJpkInput;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "Procedury JPK:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 31);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(151, 31);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(827, 31);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Procedury JPK:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(164, 19);
            // 
            // grupyAsortymentuJpkEdit
            // 
            this.grupyAsortymentuJpkEdit.Context = null;
            this.grupyAsortymentuJpkEdit.Location = new System.Drawing.Point(170, 122);
            this.grupyAsortymentuJpkEdit.Name = "grupyAsortymentuJpkEdit";
            this.grupyAsortymentuJpkEdit.ReadOnly = false;
            this.grupyAsortymentuJpkEdit.Size = new System.Drawing.Size(656, 28);
            this.grupyAsortymentuJpkEdit.TabIndex = 17;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grupyAsortymentuJpkEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(144, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(827, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Grupy asortymentu JPK:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(164, 19);
            // 
            // typDokumentuJpkEdit
            // 
            this.typDokumentuJpkEdit.Location = new System.Drawing.Point(170, 154);
            this.typDokumentuJpkEdit.Name = "typDokumentuJpkEdit";
            this.typDokumentuJpkEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.typDokumentuJpkEdit.Properties.Appearance.Options.UseFont = true;
            this.typDokumentuJpkEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.typDokumentuJpkEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.typDokumentuJpkEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typDokumentuJpkEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.typDokumentuJpkEdit.Properties.DisplayMember = "Value";
            this.typDokumentuJpkEdit.Properties.NullText = "[------------]";
            this.typDokumentuJpkEdit.Properties.ShowFooter = false;
            this.typDokumentuJpkEdit.Properties.ShowHeader = false;
            this.typDokumentuJpkEdit.Properties.ValueMember = "Id";
            this.typDokumentuJpkEdit.Size = new System.Drawing.Size(656, 26);
            this.typDokumentuJpkEdit.StyleController = this.layoutControl2;
            this.typDokumentuJpkEdit.TabIndex = 13;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.typDokumentuJpkEdit;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Typ dokumentu JPK:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(827, 30);
            this.layoutControlItem10.Text = "Typ dokumentu JPK:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(164, 19);
            // 
            // walutaEdit
            // 
            this.walutaEdit.Location = new System.Drawing.Point(170, 184);
            this.walutaEdit.Name = "walutaEdit";
            this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.walutaEdit.Properties.Appearance.Options.UseFont = true;
            this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.walutaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.walutaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name5")});
            this.walutaEdit.Properties.DisplayMember = "Value";
            this.walutaEdit.Properties.NullText = "[---]";
            this.walutaEdit.Properties.ShowFooter = false;
            this.walutaEdit.Properties.ShowHeader = false;
            this.walutaEdit.Properties.ValueMember = "Id";
            this.walutaEdit.Size = new System.Drawing.Size(63, 26);
            this.walutaEdit.StyleController = this.layoutControl2;
            this.walutaEdit.TabIndex = 14;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.walutaEdit;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "Waluta:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(234, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(234, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(827, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Waluta:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(164, 19);
            // 
            // SprzedazProstaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SprzedazProstaView";
            this.Size = new System.Drawing.Size(833, 532);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatInsertNexoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naliczajVatPoZaplacieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proporcjaBazowaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wplywNaRozliczenieVatCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuJpkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource pozycjaVatInsertNexoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaVat;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colIdStawka;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkiVatItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyEdit;
        private Common.Types.MonthYearEdit miesiacNaliczeniaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit wplywNaRozliczenieVatCheck;
        private DevExpress.XtraEditors.CheckEdit proporcjaBazowaCheck;
        private DevExpress.XtraEditors.CheckEdit naliczajVatPoZaplacieCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit transakcjaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit rejestrEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Common.Scan.View.Inputs.KodyJpkInput procedutyJpkInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Common.Scan.View.Inputs.KodyJpkInput grupyAsortymentuJpkEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit typDokumentuJpkEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit walutaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
