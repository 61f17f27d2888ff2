namespace Common.Optima.Dialogs
{
    partial class PrzypiszKategorieDialog
    {
        private System.Windows.Forms.ListBox kategorieList;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.kategorieList = new System.Windows.Forms.ListBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // kategorieList
            // 
            this.kategorieList.Location = new System.Drawing.Point(12, 12);
            this.kategorieList.Size = new System.Drawing.Size(288, 160);
            this.kategorieList.DoubleClick += new System.EventHandler(this.OkButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(144, 182);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Przypisz";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(225, 182);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // PrzypiszKategorieDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(315, 217);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.kategorieList, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przypisz kategorię";
            this.ResumeLayout(false);
        }
    }
}
