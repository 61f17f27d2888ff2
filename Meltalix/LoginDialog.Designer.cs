namespace Meltalix
{
    partial class LoginDialog
    {
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.ComboBox userCombo;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.userLabel = new System.Windows.Forms.Label();
            this.userCombo = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(12, 15);
            this.userLabel.Text = "Użytkownik:";
            // 
            // userCombo
            // 
            this.userCombo.Location = new System.Drawing.Point(95, 12);
            this.userCombo.Size = new System.Drawing.Size(200, 21);
            this.userCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.userCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(139, 50);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Zaloguj";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(220, 50);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // LoginDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(310, 85);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.userCombo);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie - Meltalix";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
