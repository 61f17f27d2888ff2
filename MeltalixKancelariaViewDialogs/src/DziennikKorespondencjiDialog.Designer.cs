namespace Meltalix.Kancelaria.View.Dialogs
{
    partial class DziennikKorespondencjiDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DziennikKorespondencjiDialog));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.skanBtn = new DevExpress.XtraEditors.SimpleButton();
            this.chooseFileBtn = new DevExpress.XtraEditors.SimpleButton();
            this.fileEdit = new DevExpress.XtraEditors.TextEdit();
            this.uwagiEdit = new DevExpress.XtraEditors.TextEdit();
            this.nrOdpowiedziEdit = new DevExpress.XtraEditors.TextEdit();
            this.nrKorespUprzedniejEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataWyslanejKorespEdit = new DevExpress.XtraEditors.DateEdit();
            this.trescEdit = new DevExpress.XtraEditors.MemoEdit();
            this.adresaciEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.adresatItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.podstawoweTab = new DevExpress.XtraTab.XtraTabPage();
            this.zdarzenieCrmTab = new DevExpress.XtraTab.XtraTabPage();
            this.appiontmentView1 = new Common.CRM.View.Controls.AppiontmentView();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrOdpowiedziEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKorespUprzedniejEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWyslanejKorespEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWyslanejKorespEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trescEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresaciEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresatItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.podstawoweTab.SuspendLayout();
            this.zdarzenieCrmTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.xtraTabControl1);
            this.mainPanel.Size = new System.Drawing.Size(718, 398);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbonControl1.SearchEditItem.EditWidth = 150;
            this.ribbonControl1.SearchEditItem.Id = -5000;
            this.ribbonControl1.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(742, 36);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.skanBtn);
            this.layoutControl2.Controls.Add(this.chooseFileBtn);
            this.layoutControl2.Controls.Add(this.fileEdit);
            this.layoutControl2.Controls.Add(this.uwagiEdit);
            this.layoutControl2.Controls.Add(this.nrOdpowiedziEdit);
            this.layoutControl2.Controls.Add(this.nrKorespUprzedniejEdit);
            this.layoutControl2.Controls.Add(this.dataWyslanejKorespEdit);
            this.layoutControl2.Controls.Add(this.trescEdit);
            this.layoutControl2.Controls.Add(this.adresaciEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(716, 369);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // skanBtn
            // 
            this.skanBtn.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.skanBtn.Appearance.Options.UseFont = true;
            this.skanBtn.ImageOptions.Image = global::Meltalix.Kancelaria.View.Properties.Resources.Skanuj;
            this.skanBtn.Location = new System.Drawing.Point(588, 335);
            this.skanBtn.Name = "skanBtn";
            this.skanBtn.Size = new System.Drawing.Size(116, 22);
            this.skanBtn.StyleController = this.layoutControl2;
            this.skanBtn.TabIndex = 21;
            this.skanBtn.Text = "Skanuj";
            this.skanBtn.Click += new System.EventHandler(this.SkanBtn_Click);
            // 
            // chooseFileBtn
            // 
            this.chooseFileBtn.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseFileBtn.Appearance.Options.UseFont = true;
            this.chooseFileBtn.ImageOptions.Image = global::Meltalix.Kancelaria.View.Properties.Resources.WybierzPlik;
            this.chooseFileBtn.Location = new System.Drawing.Point(459, 335);
            this.chooseFileBtn.Name = "chooseFileBtn";
            this.chooseFileBtn.Size = new System.Drawing.Size(125, 22);
            this.chooseFileBtn.StyleController = this.layoutControl2;
            this.chooseFileBtn.TabIndex = 20;
            this.chooseFileBtn.Text = "Wybierz plik";
            this.chooseFileBtn.Click += new System.EventHandler(this.ChooseFileBtn_Click);
            // 
            // fileEdit
            // 
            this.fileEdit.Location = new System.Drawing.Point(216, 307);
            this.fileEdit.MenuManager = this.ribbonControl1;
            this.fileEdit.Name = "fileEdit";
            this.fileEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.fileEdit.Properties.Appearance.Options.UseFont = true;
            this.fileEdit.Properties.ReadOnly = true;
            this.fileEdit.Size = new System.Drawing.Size(488, 24);
            this.fileEdit.StyleController = this.layoutControl2;
            this.fileEdit.TabIndex = 19;
            // 
            // uwagiEdit
            // 
            this.uwagiEdit.Location = new System.Drawing.Point(216, 279);
            this.uwagiEdit.MenuManager = this.ribbonControl1;
            this.uwagiEdit.Name = "uwagiEdit";
            this.uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.uwagiEdit.Properties.Appearance.Options.UseFont = true;
            this.uwagiEdit.Size = new System.Drawing.Size(140, 24);
            this.uwagiEdit.StyleController = this.layoutControl2;
            this.uwagiEdit.TabIndex = 18;
            // 
            // nrOdpowiedziEdit
            // 
            this.nrOdpowiedziEdit.Location = new System.Drawing.Point(216, 251);
            this.nrOdpowiedziEdit.MenuManager = this.ribbonControl1;
            this.nrOdpowiedziEdit.Name = "nrOdpowiedziEdit";
            this.nrOdpowiedziEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.nrOdpowiedziEdit.Properties.Appearance.Options.UseFont = true;
            this.nrOdpowiedziEdit.Size = new System.Drawing.Size(140, 24);
            this.nrOdpowiedziEdit.StyleController = this.layoutControl2;
            this.nrOdpowiedziEdit.TabIndex = 16;
            // 
            // nrKorespUprzedniejEdit
            // 
            this.nrKorespUprzedniejEdit.Location = new System.Drawing.Point(216, 223);
            this.nrKorespUprzedniejEdit.MenuManager = this.ribbonControl1;
            this.nrKorespUprzedniejEdit.Name = "nrKorespUprzedniejEdit";
            this.nrKorespUprzedniejEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.nrKorespUprzedniejEdit.Properties.Appearance.Options.UseFont = true;
            this.nrKorespUprzedniejEdit.Size = new System.Drawing.Size(140, 24);
            this.nrKorespUprzedniejEdit.StyleController = this.layoutControl2;
            this.nrKorespUprzedniejEdit.TabIndex = 15;
            // 
            // dataWyslanejKorespEdit
            // 
            this.dataWyslanejKorespEdit.EditValue = null;
            this.dataWyslanejKorespEdit.Location = new System.Drawing.Point(216, 195);
            this.dataWyslanejKorespEdit.MenuManager = this.ribbonControl1;
            this.dataWyslanejKorespEdit.Name = "dataWyslanejKorespEdit";
            this.dataWyslanejKorespEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.dataWyslanejKorespEdit.Properties.Appearance.Options.UseFont = true;
            this.dataWyslanejKorespEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWyslanejKorespEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWyslanejKorespEdit.Size = new System.Drawing.Size(140, 24);
            this.dataWyslanejKorespEdit.StyleController = this.layoutControl2;
            this.dataWyslanejKorespEdit.TabIndex = 14;
            // 
            // trescEdit
            // 
            this.trescEdit.Location = new System.Drawing.Point(12, 60);
            this.trescEdit.MenuManager = this.ribbonControl1;
            this.trescEdit.Name = "trescEdit";
            this.trescEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.trescEdit.Properties.Appearance.Options.UseFont = true;
            this.trescEdit.Size = new System.Drawing.Size(692, 131);
            this.trescEdit.StyleController = this.layoutControl2;
            this.trescEdit.TabIndex = 13;
            // 
            // adresaciEdit
            // 
            this.adresaciEdit.Location = new System.Drawing.Point(216, 12);
            this.adresaciEdit.MenuManager = this.ribbonControl1;
            this.adresaciEdit.Name = "adresaciEdit";
            this.adresaciEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.adresaciEdit.Properties.Appearance.Options.UseFont = true;
            this.adresaciEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.adresaciEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            editorButtonImageOptions1.Image = global::Meltalix.Kancelaria.View.Properties.Resources._16x16_dodaj_katagorie;
            this.adresaciEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj nadawcę", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "addKontakt", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.adresaciEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Name1")});
            this.adresaciEdit.Properties.DataSource = this.adresatItemBindingSource;
            this.adresaciEdit.Properties.DisplayMember = "Nazwa";
            this.adresaciEdit.Properties.NullText = "Wybierz...";
            this.adresaciEdit.Properties.ShowFooter = false;
            this.adresaciEdit.Properties.ShowHeader = false;
            this.adresaciEdit.Properties.ValueMember = "Guid";
            this.adresaciEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AdresaciEdit_Properties_ButtonClick);
            this.adresaciEdit.Size = new System.Drawing.Size(488, 24);
            this.adresaciEdit.StyleController = this.layoutControl2;
            this.adresaciEdit.TabIndex = 4;
            this.adresaciEdit.EditValueChanged += new System.EventHandler(this.AdresaciEdit_EditValueChanged);
            // 
            // adresatItemBindingSource
            // 
            this.adresatItemBindingSource.DataSource = typeof(Meltalix.Kancelaria.Items.AdresatItem);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.emptySpaceItem2,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem17});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(716, 369);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.adresaciEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(696, 28);
            this.layoutControlItem1.Text = "Wybierz nadawcę:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.trescEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(696, 155);
            this.layoutControlItem10.Text = "Treść korespondencji:";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dataWyslanejKorespEdit;
            this.layoutControlItem11.CustomizationFormText = "Data otrzymanej koresp.:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(348, 28);
            this.layoutControlItem11.Text = "Data wysłanej koresp.:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.nrKorespUprzedniejEdit;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 211);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(348, 28);
            this.layoutControlItem12.Text = "Nr koresp. uprzedniej:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.nrOdpowiedziEdit;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(348, 28);
            this.layoutControlItem13.Text = "Nr odpowiedzi na koresp. wysłaną";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.uwagiEdit;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(348, 28);
            this.layoutControlItem15.Text = "Uwagi:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(201, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(348, 183);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 112);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.fileEdit;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(696, 28);
            this.layoutControlItem14.Text = "Plik:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(201, 17);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chooseFileBtn;
            this.layoutControlItem16.Location = new System.Drawing.Point(447, 323);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 323);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(447, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.skanBtn;
            this.layoutControlItem17.Location = new System.Drawing.Point(576, 323);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.podstawoweTab;
            this.xtraTabControl1.Size = new System.Drawing.Size(718, 398);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.podstawoweTab,
            this.zdarzenieCrmTab});
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.XtraTabControl1_SelectedPageChanging);
            // 
            // podstawoweTab
            // 
            this.podstawoweTab.Controls.Add(this.layoutControl2);
            this.podstawoweTab.Name = "podstawoweTab";
            this.podstawoweTab.Size = new System.Drawing.Size(716, 369);
            this.podstawoweTab.Text = "Dane podstawowe";
            // 
            // zdarzenieCrmTab
            // 
            this.zdarzenieCrmTab.Controls.Add(this.appiontmentView1);
            this.zdarzenieCrmTab.Name = "zdarzenieCrmTab";
            this.zdarzenieCrmTab.Size = new System.Drawing.Size(716, 369);
            this.zdarzenieCrmTab.Text = "Zdarzenie CRM";
            // 
            // appiontmentView1
            // 
            this.appiontmentView1.Context = null;
            this.appiontmentView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appiontmentView1.Location = new System.Drawing.Point(0, 0);
            this.appiontmentView1.Name = "appiontmentView1";
            this.appiontmentView1.Size = new System.Drawing.Size(716, 369);
            this.appiontmentView1.TabIndex = 0;
            // 
            // DziennikKorespondencjiDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 514);
            this.HelpUrl = "https://docs.example/wiedza/korespondencja-przychodzaca/";
            this.HelpVisible = true;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DziennikKorespondencjiDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("DziennikKorespondencjiDialog.IconOptions.Image")));
            this.Name = "DziennikKorespondencjiDialog";
            this.Text = "Dziennik korespondencji";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrOdpowiedziEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKorespUprzedniejEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWyslanejKorespEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWyslanejKorespEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trescEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresaciEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresatItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.podstawoweTab.ResumeLayout(false);
            this.zdarzenieCrmTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit uwagiEdit;
        private DevExpress.XtraEditors.TextEdit nrOdpowiedziEdit;
        private DevExpress.XtraEditors.TextEdit nrKorespUprzedniejEdit;
        private DevExpress.XtraEditors.DateEdit dataWyslanejKorespEdit;
        private DevExpress.XtraEditors.MemoEdit trescEdit;
        private DevExpress.XtraEditors.LookUpEdit adresaciEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.BindingSource adresatItemBindingSource;
        private DevExpress.XtraEditors.SimpleButton skanBtn;
        private DevExpress.XtraEditors.SimpleButton chooseFileBtn;
        private DevExpress.XtraEditors.TextEdit fileEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage podstawoweTab;
        private DevExpress.XtraTab.XtraTabPage zdarzenieCrmTab;
        private Common.CRM.View.Controls.AppiontmentView appiontmentView1;
    }
}
