namespace Common.MojeBiuro.Dialogs
{
    partial class LoginMojeBiuroDialog
    {
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.TextBox loginEdit;
        private System.Windows.Forms.Label hasloLabel;
        private System.Windows.Forms.TextBox hasloEdit;
        private System.Windows.Forms.Label firmaLabel;
        private System.Windows.Forms.ComboBox firmaCombo;
        private Common.FK.Dialogs.LoginFiltrGroup filtrGroup;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.loginLabel = new System.Windows.Forms.Label();
            this.loginEdit = new System.Windows.Forms.TextBox();
            this.hasloLabel = new System.Windows.Forms.Label();
            this.hasloEdit = new System.Windows.Forms.TextBox();
            this.firmaLabel = new System.Windows.Forms.Label();
            this.firmaCombo = new System.Windows.Forms.ComboBox();
            this.filtrGroup = new Common.FK.Dialogs.LoginFiltrGroup();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.filtrGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // loginLabel, loginEdit, hasloLabel, hasloEdit, firmaLabel, firmaCombo
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Location = new System.Drawing.Point(12, 15);
            this.loginLabel.Text = "Login:";
            this.loginEdit.Location = new System.Drawing.Point(90, 12);
            this.loginEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloLabel.AutoSize = true;
            this.hasloLabel.Location = new System.Drawing.Point(12, 42);
            this.hasloLabel.Text = "Hasło:";
            this.hasloEdit.Location = new System.Drawing.Point(90, 39);
            this.hasloEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloEdit.UseSystemPasswordChar = true;
            this.firmaLabel.AutoSize = true;
            this.firmaLabel.Location = new System.Drawing.Point(12, 69);
            this.firmaLabel.Text = "Firma:";
            this.firmaCombo.Location = new System.Drawing.Point(90, 66);
            this.firmaCombo.Size = new System.Drawing.Size(210, 21);
            this.firmaCombo.DropDown += new System.EventHandler(this.FirmaCombo_DropDown);
            // 
            // filtrGroup
            // 
            this.filtrGroup.Location = new System.Drawing.Point(12, 97);
            this.filtrGroup.Size = new System.Drawing.Size(288, 148);
            // 
            // okButton, cancelButton
            // 
            this.okButton.Location = new System.Drawing.Point(144, 255);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Zaloguj";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(225, 255);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // LoginMojeBiuroDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(315, 290);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.loginLabel, this.loginEdit, this.hasloLabel, this.hasloEdit,
                this.firmaLabel, this.firmaCombo, this.filtrGroup, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logowanie do MojeBiuro";
            this.filtrGroup.ResumeLayout(false);
            this.filtrGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
