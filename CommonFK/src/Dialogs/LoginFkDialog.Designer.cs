namespace Common.FK.Dialogs
{
    partial class LoginFkDialog
    {
        private System.Windows.Forms.Label firmaLabel;
        private System.Windows.Forms.ComboBox firmaCombo;
        private System.Windows.Forms.Label operatorLabel;
        private System.Windows.Forms.TextBox operatorEdit;
        private System.Windows.Forms.Label hasloLabel;
        private System.Windows.Forms.TextBox hasloEdit;
        private System.Windows.Forms.GroupBox filtrGroup;
        private System.Windows.Forms.Label dataOdLabel;
        private System.Windows.Forms.DateTimePicker dataOdEdit;
        private System.Windows.Forms.Label dataDoLabel;
        private System.Windows.Forms.DateTimePicker dataDoEdit;
        private System.Windows.Forms.Label okresRoboczyLabel;
        private System.Windows.Forms.DateTimePicker okresRoboczyEdit;
        private System.Windows.Forms.CheckBox niezatwierdzoneCheck;
        private System.Windows.Forms.CheckBox trybPoprawianiaCheck;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.firmaLabel = new System.Windows.Forms.Label();
            this.firmaCombo = new System.Windows.Forms.ComboBox();
            this.operatorLabel = new System.Windows.Forms.Label();
            this.operatorEdit = new System.Windows.Forms.TextBox();
            this.hasloLabel = new System.Windows.Forms.Label();
            this.hasloEdit = new System.Windows.Forms.TextBox();
            this.filtrGroup = new System.Windows.Forms.GroupBox();
            this.dataOdLabel = new System.Windows.Forms.Label();
            this.dataOdEdit = new System.Windows.Forms.DateTimePicker();
            this.dataDoLabel = new System.Windows.Forms.Label();
            this.dataDoEdit = new System.Windows.Forms.DateTimePicker();
            this.okresRoboczyLabel = new System.Windows.Forms.Label();
            this.okresRoboczyEdit = new System.Windows.Forms.DateTimePicker();
            this.niezatwierdzoneCheck = new System.Windows.Forms.CheckBox();
            this.trybPoprawianiaCheck = new System.Windows.Forms.CheckBox();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.filtrGroup.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // firma, operator, hasło
            // 
            this.firmaLabel.AutoSize = true;
            this.firmaLabel.Location = new System.Drawing.Point(12, 15);
            this.firmaLabel.Text = "Firma:";
            this.firmaCombo.Location = new System.Drawing.Point(90, 12);
            this.firmaCombo.Size = new System.Drawing.Size(210, 21);
            this.operatorLabel.AutoSize = true;
            this.operatorLabel.Location = new System.Drawing.Point(12, 42);
            this.operatorLabel.Text = "Operator:";
            this.operatorEdit.Location = new System.Drawing.Point(90, 39);
            this.operatorEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloLabel.AutoSize = true;
            this.hasloLabel.Location = new System.Drawing.Point(12, 69);
            this.hasloLabel.Text = "Hasło:";
            this.hasloEdit.Location = new System.Drawing.Point(90, 66);
            this.hasloEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloEdit.UseSystemPasswordChar = true;
            // 
            // filtrGroup
            // 
            this.filtrGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataOdLabel, this.dataOdEdit, this.dataDoLabel, this.dataDoEdit,
                this.okresRoboczyLabel, this.okresRoboczyEdit, this.niezatwierdzoneCheck, this.trybPoprawianiaCheck });
            this.filtrGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filtrGroup.Size = new System.Drawing.Size(315, 148);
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
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.cancelButton, this.okButton });
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonsPanel.Size = new System.Drawing.Size(315, 34);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Zaloguj";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // LoginFkDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(315, 280);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.firmaLabel, this.firmaCombo, this.operatorLabel, this.operatorEdit,
                this.hasloLabel, this.hasloEdit, this.filtrGroup, this.buttonsPanel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logowanie do programu Fk";
            this.filtrGroup.ResumeLayout(false);
            this.filtrGroup.PerformLayout();
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
