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
        private System.Windows.Forms.GroupBox filtrGroup;
        private System.Windows.Forms.Label dataOdLabel;
        private System.Windows.Forms.DateTimePicker dataOdEdit;
        private System.Windows.Forms.Label dataDoLabel;
        private System.Windows.Forms.DateTimePicker dataDoEdit;
        private System.Windows.Forms.Label okresRoboczyLabel;
        private System.Windows.Forms.DateTimePicker okresRoboczyEdit;
        private System.Windows.Forms.CheckBox niezatwierdzoneCheck;
        private System.Windows.Forms.CheckBox trybPoprawianiaCheck;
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
            this.filtrGroup = new System.Windows.Forms.GroupBox();
            this.dataOdLabel = new System.Windows.Forms.Label();
            this.dataOdEdit = new System.Windows.Forms.DateTimePicker();
            this.dataDoLabel = new System.Windows.Forms.Label();
            this.dataDoEdit = new System.Windows.Forms.DateTimePicker();
            this.okresRoboczyLabel = new System.Windows.Forms.Label();
            this.okresRoboczyEdit = new System.Windows.Forms.DateTimePicker();
            this.niezatwierdzoneCheck = new System.Windows.Forms.CheckBox();
            this.trybPoprawianiaCheck = new System.Windows.Forms.CheckBox();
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
            this.filtrGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataOdLabel, this.dataOdEdit, this.dataDoLabel, this.dataDoEdit,
                this.okresRoboczyLabel, this.okresRoboczyEdit, this.niezatwierdzoneCheck, this.trybPoprawianiaCheck });
            this.filtrGroup.Location = new System.Drawing.Point(12, 97);
            this.filtrGroup.Size = new System.Drawing.Size(288, 148);
            this.filtrGroup.Text = "Dokumenty";
            this.dataOdLabel.AutoSize = true;
            this.dataOdLabel.Location = new System.Drawing.Point(8, 23);
            this.dataOdLabel.Text = "Dodane od:";
            this.dataOdEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataOdEdit.Location = new System.Drawing.Point(110, 19);
            this.dataOdEdit.Size = new System.Drawing.Size(168, 20);
            this.dataDoLabel.AutoSize = true;
            this.dataDoLabel.Location = new System.Drawing.Point(8, 50);
            this.dataDoLabel.Text = "do:";
            this.dataDoEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDoEdit.Location = new System.Drawing.Point(110, 46);
            this.dataDoEdit.Size = new System.Drawing.Size(168, 20);
            this.okresRoboczyLabel.AutoSize = true;
            this.okresRoboczyLabel.Location = new System.Drawing.Point(8, 77);
            this.okresRoboczyLabel.Text = "Okres roboczy:";
            this.okresRoboczyEdit.CustomFormat = "MM.yyyy";
            this.okresRoboczyEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.okresRoboczyEdit.Location = new System.Drawing.Point(110, 73);
            this.okresRoboczyEdit.Size = new System.Drawing.Size(168, 20);
            this.niezatwierdzoneCheck.AutoSize = true;
            this.niezatwierdzoneCheck.Location = new System.Drawing.Point(11, 100);
            this.niezatwierdzoneCheck.Text = "Tylko niewprowadzone do programu Fk";
            this.trybPoprawianiaCheck.AutoSize = true;
            this.trybPoprawianiaCheck.Location = new System.Drawing.Point(11, 122);
            this.trybPoprawianiaCheck.Text = "Tryb poprawiania";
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
