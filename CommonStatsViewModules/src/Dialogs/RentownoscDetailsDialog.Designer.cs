namespace Common.Stats.View.Dialogs
{
    partial class RentownoscDetailsDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox szczegolyText;
        private System.Windows.Forms.Button zamknijButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.szczegolyText = new System.Windows.Forms.TextBox();
            this.zamknijButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // szczegolyText
            // 
            this.szczegolyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szczegolyText.Multiline = true;
            this.szczegolyText.Name = "szczegolyText";
            this.szczegolyText.ReadOnly = true;
            this.szczegolyText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // zamknijButton
            // 
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.zamknijButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zamknijButton.Height = 30;
            this.zamknijButton.Name = "zamknijButton";
            this.zamknijButton.Text = "Zamknij";
            // 
            // RentownoscDetailsDialog
            // 
            this.AcceptButton = this.zamknijButton;
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Controls.Add(this.szczegolyText);
            this.Controls.Add(this.zamknijButton);
            this.MinimizeBox = false;
            this.Name = "RentownoscDetailsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
