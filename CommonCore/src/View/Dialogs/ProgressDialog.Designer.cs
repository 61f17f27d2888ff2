namespace Common.Core.View.Dialogs
{
    partial class ProgressDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ListView eventsList;
        private System.Windows.Forms.ColumnHeader eventColumn;
        private System.Windows.Forms.Button closeButton;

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
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.eventsList = new System.Windows.Forms.ListView();
            this.eventColumn = new System.Windows.Forms.ColumnHeader();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.AutoEllipsis = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 9);
            this.labelStatus.Size = new System.Drawing.Size(676, 20);
            this.labelStatus.Text = "Zaczynam";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 32);
            this.progressBar.Size = new System.Drawing.Size(676, 20);
            // 
            // eventsList
            // 
            this.eventsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.eventColumn });
            this.eventsList.FullRowSelect = true;
            this.eventsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.eventsList.Location = new System.Drawing.Point(12, 60);
            this.eventsList.Size = new System.Drawing.Size(676, 300);
            this.eventsList.View = System.Windows.Forms.View.Details;
            // 
            // eventColumn
            // 
            this.eventColumn.Text = "Zdarzenie";
            this.eventColumn.Width = 1000;
            // 
            // closeButton
            // 
            this.closeButton.Enabled = false;
            this.closeButton.Location = new System.Drawing.Point(588, 368);
            this.closeButton.Size = new System.Drawing.Size(100, 26);
            this.closeButton.Text = "Zamknij";
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ProgressDialog
            // 
            this.ClientSize = new System.Drawing.Size(700, 404);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.eventsList);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
