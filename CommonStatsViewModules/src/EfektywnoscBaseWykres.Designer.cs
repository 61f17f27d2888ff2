using Common.Core.View;

namespace Common.Stats.View.Modules
{
    partial class EfektywnoscBaseWykres
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.CheckEdit showOpisCheck;
        private DevExpress.XtraEditors.ComboBoxEdit firmaEdit;
        private DevExpress.XtraEditors.ComboBoxEdit usersListEdit;
        private DevExpress.XtraEditors.DateEdit dataDoEdit;
        private DevExpress.XtraEditors.DateEdit dataOdEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        protected DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        protected DevExpress.XtraTab.XtraTabPage userTabPage;
        private DevExpress.XtraTab.XtraTabPage zbiorczyTabPage;
        protected Controls.EfektywnoscChart userEfektywnoscChart;
        protected Controls.EfektywnoscChart zbiorczyEfektywnoscChart;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EfektywnoscBaseWykres));
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            showOpisCheck = new DevExpress.XtraEditors.CheckEdit();
            firmaEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            usersListEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            dataDoEdit = new DevExpress.XtraEditors.DateEdit();
            dataOdEdit = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            userTabPage = new DevExpress.XtraTab.XtraTabPage();
            zbiorczyTabPage = new DevExpress.XtraTab.XtraTabPage();
            userEfektywnoscChart = new Controls.EfektywnoscChart();
            zbiorczyEfektywnoscChart = new Controls.EfektywnoscChart();
            ((System.ComponentModel.ISupportInitialize)wykresPanel).BeginInit();
            wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonBarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)showOpisCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firmaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)usersListEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataDoEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataDoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataOdEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataOdEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            userTabPage.SuspendLayout();
            zbiorczyTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // wykresPanel
            // 
            wykresPanel.Controls.Add(xtraTabControl1);
            wykresPanel.Size = new System.Drawing.Size(1064, 376);
            wykresPanel.TabIndex = 2;
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.Image = global::Common.Stats.View.Properties.Resources.filtr;
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Size = new System.Drawing.Size(1064, 87);
            groupControl1.TabIndex = 0;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 648);
            ribbonStatusBar.Size = new System.Drawing.Size(1088, 31);
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            ribbon.SearchEditItem.EditWidth = 150;
            ribbon.SearchEditItem.Id = -5000;
            ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            ribbon.Size = new System.Drawing.Size(1088, 157);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(showOpisCheck);
            layoutControl3.Controls.Add(firmaEdit);
            layoutControl3.Controls.Add(usersListEdit);
            layoutControl3.Controls.Add(dataDoEdit);
            layoutControl3.Controls.Add(dataOdEdit);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 23);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(1060, 62);
            layoutControl3.TabIndex = 1;
            layoutControl3.Text = "layoutControl3";
            // 
            // showOpisCheck
            // 
            showOpisCheck.EditValue = true;
            showOpisCheck.Location = new System.Drawing.Point(951, 12);
            showOpisCheck.Name = "showOpisCheck";
            showOpisCheck.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu Light", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            showOpisCheck.Properties.Appearance.Options.UseFont = true;
            showOpisCheck.Properties.Caption = "Pokaż opisy";
            showOpisCheck.Size = new System.Drawing.Size(87, 21);
            showOpisCheck.StyleController = layoutControl3;
            showOpisCheck.TabIndex = 21;
            showOpisCheck.CheckedChanged += ShowOpisCheck_CheckedChanged;
            // 
            // firmaEdit
            // 
            firmaEdit.Location = new System.Drawing.Point(746, 12);
            firmaEdit.Name = "firmaEdit";
            firmaEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            firmaEdit.Properties.Appearance.Options.UseFont = true;
            firmaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            firmaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            firmaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            firmaEdit.Properties.Sorted = true;
            firmaEdit.Size = new System.Drawing.Size(201, 24);
            firmaEdit.StyleController = layoutControl3;
            firmaEdit.TabIndex = 20;
            // 
            // usersListEdit
            // 
            usersListEdit.Location = new System.Drawing.Point(500, 12);
            usersListEdit.Name = "usersListEdit";
            usersListEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            usersListEdit.Properties.Appearance.Options.UseFont = true;
            usersListEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            usersListEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            usersListEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            usersListEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            usersListEdit.Size = new System.Drawing.Size(204, 24);
            usersListEdit.StyleController = layoutControl3;
            usersListEdit.TabIndex = 18;
            usersListEdit.SelectedIndexChanged += UsersListEdit_SelectedIndexChanged;
            // 
            // dataDoEdit
            // 
            dataDoEdit.EditValue = null;
            dataDoEdit.Location = new System.Drawing.Point(283, 12);
            dataDoEdit.Name = "dataDoEdit";
            dataDoEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataDoEdit.Properties.Appearance.Options.UseFont = true;
            dataDoEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            dataDoEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            dataDoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataDoEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataDoEdit.Size = new System.Drawing.Size(142, 24);
            dataDoEdit.StyleController = layoutControl3;
            dataDoEdit.TabIndex = 15;
            // 
            // dataOdEdit
            // 
            dataOdEdit.EditValue = null;
            dataOdEdit.Location = new System.Drawing.Point(95, 12);
            dataOdEdit.Name = "dataOdEdit";
            dataOdEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataOdEdit.Properties.Appearance.Options.UseFont = true;
            dataOdEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.749999F);
            dataOdEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            dataOdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataOdEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataOdEdit.Size = new System.Drawing.Size(162, 24);
            dataOdEdit.StyleController = layoutControl3;
            dataOdEdit.TabIndex = 14;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu Light", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, emptySpaceItem1, layoutControlItem7 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1060, 62);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dataOdEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(249, 28);
            layoutControlItem3.MinSize = new System.Drawing.Size(249, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(249, 42);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Zakres dat od:";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(78, 17);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = dataDoEdit;
            layoutControlItem4.Location = new System.Drawing.Point(249, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(168, 28);
            layoutControlItem4.MinSize = new System.Drawing.Size(168, 28);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(168, 42);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "do:";
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(17, 17);
            layoutControlItem4.TextToControlDistance = 5;
            //
            // layoutControlItem5
            //
            layoutControlItem5.Control = usersListEdit;
            layoutControlItem5.Location = new System.Drawing.Point(417, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(279, 28);
            layoutControlItem5.MinSize = new System.Drawing.Size(279, 28);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(279, 42);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Użytkownik:";
            layoutControlItem5.TextSize = new System.Drawing.Size(68, 17);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = firmaEdit;
            layoutControlItem6.Location = new System.Drawing.Point(696, 0);
            layoutControlItem6.MaxSize = new System.Drawing.Size(243, 28);
            layoutControlItem6.MinSize = new System.Drawing.Size(243, 28);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(243, 42);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Firma:";
            layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem6.TextSize = new System.Drawing.Size(33, 17);
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(1030, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(10, 42);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = showOpisCheck;
            layoutControlItem7.Location = new System.Drawing.Point(939, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(91, 42);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Ubuntu Light", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = userTabPage;
            xtraTabControl1.Size = new System.Drawing.Size(1064, 376);
            xtraTabControl1.TabIndex = 5;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { userTabPage, zbiorczyTabPage });
            // 
            // userTabPage
            // 
            userTabPage.Controls.Add(userEfektywnoscChart);
            userTabPage.Name = "userTabPage";
            userTabPage.Size = new System.Drawing.Size(1058, 344);
            userTabPage.Text = "[Użytkownik]";
            // 
            // zbiorczyTabPage
            // 
            zbiorczyTabPage.Controls.Add(zbiorczyEfektywnoscChart);
            zbiorczyTabPage.Name = "zbiorczyTabPage";
            zbiorczyTabPage.Size = new System.Drawing.Size(1058, 344);
            zbiorczyTabPage.Text = "Zbiorczy";
            // 
            // userEfektywnoscChart
            // 
            userEfektywnoscChart.Dock = System.Windows.Forms.DockStyle.Fill;
            userEfektywnoscChart.Location = new System.Drawing.Point(0, 0);
            userEfektywnoscChart.Name = "userEfektywnoscChart";
            userEfektywnoscChart.Size = new System.Drawing.Size(1058, 344);
            userEfektywnoscChart.SredniaWydajnoscPoprawione = 0D;
            userEfektywnoscChart.TabIndex = 0;
            userEfektywnoscChart.ZaksiegowaneOgolnie = 0;
            userEfektywnoscChart.ZaksiegowanePoprawione = 0;
            // 
            // zbiorczyEfektywnoscChart
            // 
            zbiorczyEfektywnoscChart.Dock = System.Windows.Forms.DockStyle.Fill;
            zbiorczyEfektywnoscChart.Location = new System.Drawing.Point(0, 0);
            zbiorczyEfektywnoscChart.Name = "zbiorczyEfektywnoscChart";
            zbiorczyEfektywnoscChart.Size = new System.Drawing.Size(1058, 344);
            zbiorczyEfektywnoscChart.SredniaWydajnoscPoprawione = 0D;
            zbiorczyEfektywnoscChart.TabIndex = 0;
            zbiorczyEfektywnoscChart.ZaksiegowaneOgolnie = 0;
            zbiorczyEfektywnoscChart.ZaksiegowanePoprawione = 0;
            // 
            // EfektywnoscBaseWykres
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1088, 679);
            Name = "EfektywnoscBaseWykres";
            Text = "EfektywnoscBaseWykres";
            ((System.ComponentModel.ISupportInitialize)wykresPanel).EndInit();
            wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonBarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)showOpisCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)firmaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)usersListEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataDoEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataDoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataOdEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataOdEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            userTabPage.ResumeLayout(false);
            zbiorczyTabPage.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
