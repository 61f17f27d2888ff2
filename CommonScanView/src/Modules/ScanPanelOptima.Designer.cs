namespace Common.Scan.View.Modules {
    partial class ScanPanelOptima {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notatkaItem = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit qualityPdfItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nipItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currencyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(notatkaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(qualityPdfItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nipItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditItem.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // typDocEdit
            // 
            this.typDocEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.Appearance.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.typDocEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.typDocEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.typDocEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Ubuntu", 9.75F);
            this.typDocEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.typDocEdit.Size = new System.Drawing.Size(216, 24);
            // 
            // mainGrid
            // 
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            currencyItem,
            notatkaItem,
            qualityPdfItem,
            repositoryItemTimeEdit1,
            nipItemEdit,
            dateEditItem,
            this.notatkaSerwEdit});
            this.mainGrid.Size = new System.Drawing.Size(1110, 312);
            // 
            // currencyItem
            // 
            currencyItem.AutoHeight = false;
            currencyItem.Mask.EditMask = "c2";
            currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            currencyItem.Mask.UseMaskAsDisplayFormat = true;
            currencyItem.Name = "currencyItem";
            // 
            // notatkaItem
            // 
            notatkaItem.AutoHeight = false;
            notatkaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            notatkaItem.Name = "notatkaItem";
            // 
            // qualityPdfItem
            // 
            qualityPdfItem.AutoHeight = false;
            qualityPdfItem.Mask.EditMask = "P2";
            qualityPdfItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            qualityPdfItem.Mask.UseMaskAsDisplayFormat = true;
            qualityPdfItem.Name = "qualityPdfItem";
            // 
            // repositoryItemTimeEdit1
            // 
            repositoryItemTimeEdit1.AutoHeight = false;
            repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemTimeEdit1.Mask.EditMask = "mm:ss";
            repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // nipItemEdit
            // 
            nipItemEdit.AutoHeight = false;
            nipItemEdit.Name = "nipItemEdit";
            // 
            // dateEditItem
            // 
            dateEditItem.AutoHeight = false;
            dateEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditItem.Mask.EditMask = "dd-MM-yyyy";
            dateEditItem.Name = "dateEditItem";
            // 
            // mainView
            // 
            this.mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Ubuntu Light", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.FooterPanel.Options.UseFont = true;
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Ubuntu Light", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.mainView.OptionsView.ShowFooter = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Ubuntu Light", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Location = new System.Drawing.Point(12, 328);
            this.groupControl1.Size = new System.Drawing.Size(1110, 89);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 586);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1134, 31);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1134, 157);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ScanPanelOptima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 617);
            this.Name = "ScanPanelOptima";
            this.Text = "ScanPanelOptima";
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaSerwEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currencyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(notatkaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(qualityPdfItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nipItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditItem.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
