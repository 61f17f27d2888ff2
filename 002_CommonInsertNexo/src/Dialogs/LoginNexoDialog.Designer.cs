namespace Common.InsertNexo.Dialogs
{
    partial class LoginNexoDialog
    {
        private System.Windows.Forms.GroupBox filtrGroup;
        private System.Windows.Forms.Label dataOdLabel;
        private System.Windows.Forms.DateTimePicker dataOdEdit;
        private System.Windows.Forms.Label dataDoLabel;
        private System.Windows.Forms.DateTimePicker dataDoEdit;
        private System.Windows.Forms.Label okresRoboczyLabel;
        private System.Windows.Forms.DateTimePicker okresRoboczyEdit;
        private System.Windows.Forms.CheckBox niezatwierdzoneCheck;
        private System.Windows.Forms.CheckBox trybPoprawianiaCheck;

        private void InitializeComponent()
        {
            this.filtrGroup = new System.Windows.Forms.GroupBox();
            this.dataOdLabel = new System.Windows.Forms.Label();
            this.dataOdEdit = new System.Windows.Forms.DateTimePicker();
            this.dataDoLabel = new System.Windows.Forms.Label();
            this.dataDoEdit = new System.Windows.Forms.DateTimePicker();
            this.okresRoboczyLabel = new System.Windows.Forms.Label();
            this.okresRoboczyEdit = new System.Windows.Forms.DateTimePicker();
            this.niezatwierdzoneCheck = new System.Windows.Forms.CheckBox();
            this.trybPoprawianiaCheck = new System.Windows.Forms.CheckBox();
            this.filtrGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtrGroup
            // 
            this.filtrGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataOdLabel, this.dataOdEdit, this.dataDoLabel, this.dataDoEdit,
                this.okresRoboczyLabel, this.okresRoboczyEdit, this.niezatwierdzoneCheck, this.trybPoprawianiaCheck });
            this.filtrGroup.Location = new System.Drawing.Point(12, 124);
            this.filtrGroup.Size = new System.Drawing.Size(288, 148);
            this.filtrGroup.Text = "Dokumenty";
            // 
            // dataOdLabel, dataOdEdit
            // 
            this.dataOdLabel.AutoSize = true;
            this.dataOdLabel.Location = new System.Drawing.Point(8, 23);
            this.dataOdLabel.Text = "Dodane od:";
            this.dataOdEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataOdEdit.Location = new System.Drawing.Point(110, 19);
            this.dataOdEdit.Size = new System.Drawing.Size(168, 20);
            // 
            // dataDoLabel, dataDoEdit
            // 
            this.dataDoLabel.AutoSize = true;
            this.dataDoLabel.Location = new System.Drawing.Point(8, 50);
            this.dataDoLabel.Text = "do:";
            this.dataDoEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataDoEdit.Location = new System.Drawing.Point(110, 46);
            this.dataDoEdit.Size = new System.Drawing.Size(168, 20);
            // 
            // okresRoboczyLabel, okresRoboczyEdit
            // 
            this.okresRoboczyLabel.AutoSize = true;
            this.okresRoboczyLabel.Location = new System.Drawing.Point(8, 77);
            this.okresRoboczyLabel.Text = "Okres roboczy:";
            this.okresRoboczyEdit.CustomFormat = "MM.yyyy";
            this.okresRoboczyEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.okresRoboczyEdit.Location = new System.Drawing.Point(110, 73);
            this.okresRoboczyEdit.Size = new System.Drawing.Size(168, 20);
            // 
            // niezatwierdzoneCheck
            // 
            this.niezatwierdzoneCheck.AutoSize = true;
            this.niezatwierdzoneCheck.Location = new System.Drawing.Point(11, 100);
            this.niezatwierdzoneCheck.Text = "Tylko niewprowadzone do programu Fk";
            // 
            // trybPoprawianiaCheck
            // 
            this.trybPoprawianiaCheck.AutoSize = true;
            this.trybPoprawianiaCheck.Location = new System.Drawing.Point(11, 122);
            this.trybPoprawianiaCheck.Text = "Tryb poprawiania";
            // 
            // okButton, cancelButton
            // 
            this.okButton.Location = new System.Drawing.Point(144, 282);
            this.cancelButton.Location = new System.Drawing.Point(225, 282);
            // 
            // LoginNexoDialog
            // 
            this.ClientSize = new System.Drawing.Size(315, 317);
            this.Controls.Add(this.filtrGroup);
            this.Text = "Logowanie do InsERT nexo - skany";
            this.filtrGroup.ResumeLayout(false);
            this.filtrGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
