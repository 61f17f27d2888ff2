namespace Common.Core.View.Dialogs
{
    partial class SmsDialog
    {
        private System.Windows.Forms.Label telefonLabel;
        private System.Windows.Forms.ComboBox telefonCombo;
        private System.Windows.Forms.Label szablonLabel;
        private System.Windows.Forms.ComboBox szablonCombo;
        private System.Windows.Forms.Label trescLabel;
        private System.Windows.Forms.TextBox trescBox;
        private System.Windows.Forms.Button wyslijButton;
        private System.Windows.Forms.Button anulujButton;

        private void InitializeComponent()
        {
            this.telefonLabel = new System.Windows.Forms.Label();
            this.telefonCombo = new System.Windows.Forms.ComboBox();
            this.szablonLabel = new System.Windows.Forms.Label();
            this.szablonCombo = new System.Windows.Forms.ComboBox();
            this.trescLabel = new System.Windows.Forms.Label();
            this.trescBox = new System.Windows.Forms.TextBox();
            this.wyslijButton = new System.Windows.Forms.Button();
            this.anulujButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // telefonLabel
            // 
            this.telefonLabel.Location = new System.Drawing.Point(12, 15);
            this.telefonLabel.Size = new System.Drawing.Size(100, 20);
            this.telefonLabel.Text = "Numer telefonu";
            // 
            // telefonCombo
            // 
            this.telefonCombo.Location = new System.Drawing.Point(118, 12);
            this.telefonCombo.Size = new System.Drawing.Size(250, 21);
            // 
            // szablonLabel
            // 
            this.szablonLabel.Location = new System.Drawing.Point(12, 45);
            this.szablonLabel.Size = new System.Drawing.Size(100, 20);
            this.szablonLabel.Text = "Szablon";
            // 
            // szablonCombo
            // 
            this.szablonCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.szablonCombo.Location = new System.Drawing.Point(118, 42);
            this.szablonCombo.Size = new System.Drawing.Size(250, 21);
            this.szablonCombo.SelectedIndexChanged += new System.EventHandler(this.SzablonCombo_SelectedIndexChanged);
            // 
            // trescLabel
            // 
            this.trescLabel.Location = new System.Drawing.Point(12, 75);
            this.trescLabel.Size = new System.Drawing.Size(100, 20);
            this.trescLabel.Text = "Treść";
            // 
            // trescBox
            // 
            this.trescBox.Location = new System.Drawing.Point(118, 72);
            this.trescBox.Multiline = true;
            this.trescBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.trescBox.Size = new System.Drawing.Size(250, 110);
            // 
            // wyslijButton
            // 
            this.wyslijButton.Location = new System.Drawing.Point(182, 195);
            this.wyslijButton.Size = new System.Drawing.Size(90, 25);
            this.wyslijButton.Text = "Wyślij";
            this.wyslijButton.Click += new System.EventHandler(this.WyslijButton_Click);
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anulujButton.Location = new System.Drawing.Point(278, 195);
            this.anulujButton.Size = new System.Drawing.Size(90, 25);
            this.anulujButton.Text = "Anuluj";
            // 
            // SmsDialog
            // 
            this.CancelButton = this.anulujButton;
            this.ClientSize = new System.Drawing.Size(380, 232);
            this.Controls.Add(this.telefonLabel);
            this.Controls.Add(this.telefonCombo);
            this.Controls.Add(this.szablonLabel);
            this.Controls.Add(this.szablonCombo);
            this.Controls.Add(this.trescLabel);
            this.Controls.Add(this.trescBox);
            this.Controls.Add(this.wyslijButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wyślij SMS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
