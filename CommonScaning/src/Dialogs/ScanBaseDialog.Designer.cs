namespace Common.Scaning.Dialogs
{
    partial class ScanBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label scannerLabel;
        protected System.Windows.Forms.ComboBox scannerEdit;
        protected System.Windows.Forms.Label sourceLabel;
        protected System.Windows.Forms.ComboBox sourceEdit;
        protected System.Windows.Forms.Button scanButton;
        protected System.Windows.Forms.Label destLabel;
        protected System.Windows.Forms.ListBox pagesList;
        protected System.Windows.Forms.PictureBox preview;
        protected System.Windows.Forms.Button closeButton;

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
            this.scannerLabel = new System.Windows.Forms.Label();
            this.scannerEdit = new System.Windows.Forms.ComboBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.sourceEdit = new System.Windows.Forms.ComboBox();
            this.scanButton = new System.Windows.Forms.Button();
            this.destLabel = new System.Windows.Forms.Label();
            this.pagesList = new System.Windows.Forms.ListBox();
            this.preview = new System.Windows.Forms.PictureBox();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.preview)).BeginInit();
            this.SuspendLayout();
            // 
            // scannerLabel
            // 
            this.scannerLabel.AutoSize = true;
            this.scannerLabel.Location = new System.Drawing.Point(12, 15);
            this.scannerLabel.Name = "scannerLabel";
            this.scannerLabel.Text = "Skaner:";
            // 
            // scannerEdit
            // 
            this.scannerEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scannerEdit.Location = new System.Drawing.Point(70, 12);
            this.scannerEdit.Name = "scannerEdit";
            this.scannerEdit.Size = new System.Drawing.Size(250, 21);
            this.scannerEdit.TabIndex = 0;
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Location = new System.Drawing.Point(330, 15);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Text = "Źródło:";
            this.sourceLabel.Visible = false;
            // 
            // sourceEdit
            // 
            this.sourceEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sourceEdit.Location = new System.Drawing.Point(385, 12);
            this.sourceEdit.Name = "sourceEdit";
            this.sourceEdit.Size = new System.Drawing.Size(155, 21);
            this.sourceEdit.TabIndex = 1;
            this.sourceEdit.Visible = false;
            // 
            // scanButton
            // 
            this.scanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scanButton.Location = new System.Drawing.Point(550, 10);
            this.scanButton.Name = "scanButton";
            this.scanButton.Size = new System.Drawing.Size(78, 25);
            this.scanButton.TabIndex = 2;
            this.scanButton.Text = "Skanuj";
            this.scanButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // destLabel
            // 
            this.destLabel.AutoSize = true;
            this.destLabel.Location = new System.Drawing.Point(12, 45);
            this.destLabel.Name = "destLabel";
            // 
            // pagesList
            // 
            this.pagesList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pagesList.IntegralHeight = false;
            this.pagesList.Location = new System.Drawing.Point(12, 70);
            this.pagesList.Name = "pagesList";
            this.pagesList.Size = new System.Drawing.Size(200, 360);
            this.pagesList.TabIndex = 3;
            this.pagesList.SelectedIndexChanged += new System.EventHandler(this.PagesList_SelectedIndexChanged);
            // 
            // preview
            // 
            this.preview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.preview.Location = new System.Drawing.Point(220, 70);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(408, 360);
            this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.preview.TabStop = false;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(550, 442);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(78, 25);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "Zakończ";
            // 
            // ScanBaseDialog
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 479);
            this.Controls.Add(this.scannerLabel);
            this.Controls.Add(this.scannerEdit);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.sourceEdit);
            this.Controls.Add(this.scanButton);
            this.Controls.Add(this.destLabel);
            this.Controls.Add(this.pagesList);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.closeButton);
            this.MinimizeBox = false;
            this.Name = "ScanBaseDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Skanowanie";
            ((System.ComponentModel.ISupportInitialize)(this.preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
