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
        protected Common.FK.Dialogs.LoginFiltrGroup filtrGroup;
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
            this.filtrGroup = new Common.FK.Dialogs.LoginFiltrGroup();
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
            this.filtrGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filtrGroup.Size = new System.Drawing.Size(315, 148);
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
