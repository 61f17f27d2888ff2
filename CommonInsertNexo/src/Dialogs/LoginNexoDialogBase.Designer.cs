namespace Common.InsertNexo.Dialogs
{
    partial class LoginNexoDialogBase
    {
        private System.Windows.Forms.Label firmaLabel;
        private System.Windows.Forms.ComboBox firmaCombo;
        private System.Windows.Forms.Label produktLabel;
        private System.Windows.Forms.ComboBox produktCombo;
        private System.Windows.Forms.Label operatorLabel;
        private System.Windows.Forms.TextBox operatorEdit;
        private System.Windows.Forms.Label hasloLabel;
        private System.Windows.Forms.TextBox hasloEdit;
        protected System.Windows.Forms.Button okButton;
        protected System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.firmaLabel = new System.Windows.Forms.Label();
            this.firmaCombo = new System.Windows.Forms.ComboBox();
            this.produktLabel = new System.Windows.Forms.Label();
            this.produktCombo = new System.Windows.Forms.ComboBox();
            this.operatorLabel = new System.Windows.Forms.Label();
            this.operatorEdit = new System.Windows.Forms.TextBox();
            this.hasloLabel = new System.Windows.Forms.Label();
            this.hasloEdit = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.firmaLabel.AutoSize = true;
            this.firmaLabel.Location = new System.Drawing.Point(12, 15);
            this.firmaLabel.Text = "Firma:";
            this.produktLabel.AutoSize = true;
            this.produktLabel.Location = new System.Drawing.Point(12, 42);
            this.produktLabel.Text = "Produkt:";
            this.operatorLabel.AutoSize = true;
            this.operatorLabel.Location = new System.Drawing.Point(12, 69);
            this.operatorLabel.Text = "Operator:";
            this.hasloLabel.AutoSize = true;
            this.hasloLabel.Location = new System.Drawing.Point(12, 96);
            this.hasloLabel.Text = "Hasło:";
            // 
            // edits
            // 
            this.firmaCombo.Location = new System.Drawing.Point(90, 12);
            this.firmaCombo.Size = new System.Drawing.Size(210, 21);
            this.produktCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.produktCombo.Location = new System.Drawing.Point(90, 39);
            this.produktCombo.Size = new System.Drawing.Size(210, 21);
            this.operatorEdit.Location = new System.Drawing.Point(90, 66);
            this.operatorEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloEdit.Location = new System.Drawing.Point(90, 93);
            this.hasloEdit.Size = new System.Drawing.Size(210, 20);
            this.hasloEdit.UseSystemPasswordChar = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(144, 128);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Zaloguj";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(225, 128);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // LoginNexoDialogBase
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(315, 163);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.firmaLabel, this.firmaCombo, this.produktLabel, this.produktCombo,
                this.operatorLabel, this.operatorEdit, this.hasloLabel, this.hasloEdit, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logowanie do InsERT nexo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
