namespace Common.InsertNexo.Dialogs
{
    partial class LoginNexoDialog
    {
        private Common.FK.Dialogs.LoginFiltrGroup filtrGroup;

        private void InitializeComponent()
        {
            this.filtrGroup = new Common.FK.Dialogs.LoginFiltrGroup();
            this.filtrGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtrGroup
            // 
            this.filtrGroup.Location = new System.Drawing.Point(12, 124);
            this.filtrGroup.Size = new System.Drawing.Size(288, 148);
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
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
