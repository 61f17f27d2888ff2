namespace Common.CRM.View.Dialogs
{
    partial class DefDokSprzDialog
    {
        private System.Windows.Forms.Label definicjeLabel;
        private System.Windows.Forms.CheckedListBox definicjeList;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.definicjeLabel = new System.Windows.Forms.Label();
            this.definicjeList = new System.Windows.Forms.CheckedListBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // definicjeLabel
            // 
            this.definicjeLabel.AutoSize = true;
            this.definicjeLabel.Location = new System.Drawing.Point(12, 9);
            this.definicjeLabel.Text = "Domyślne dokumenty sprzedaży:";
            // 
            // definicjeList
            // 
            this.definicjeList.CheckOnClick = true;
            this.definicjeList.Location = new System.Drawing.Point(12, 28);
            this.definicjeList.Size = new System.Drawing.Size(288, 139);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(144, 178);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(225, 178);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // DefDokSprzDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(315, 213);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.definicjeLabel, this.definicjeList, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumenty sprzedaży";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
