namespace Common.Scan.View.Inputs
{
    partial class KodyJpkInput
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox wybraneEdit;
        private System.Windows.Forms.Button wybierzButton;
        private System.Windows.Forms.ContextMenuStrip kodyMenu;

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
            this.components = new System.ComponentModel.Container();
            this.wybraneEdit = new System.Windows.Forms.TextBox();
            this.wybierzButton = new System.Windows.Forms.Button();
            this.kodyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // wybraneEdit
            // 
            this.wybraneEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wybraneEdit.Name = "wybraneEdit";
            this.wybraneEdit.ReadOnly = true;
            this.wybraneEdit.TabStop = false;
            // 
            // wybierzButton
            // 
            this.wybierzButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.wybierzButton.Name = "wybierzButton";
            this.wybierzButton.Size = new System.Drawing.Size(28, 24);
            this.wybierzButton.TabIndex = 0;
            this.wybierzButton.Text = "...";
            this.wybierzButton.Click += new System.EventHandler(this.WybierzButton_Click);
            // 
            // kodyMenu
            // 
            this.kodyMenu.Name = "kodyMenu";
            this.kodyMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.KodyMenu_Closing);
            // 
            // KodyJpkInput
            // 
            this.Controls.Add(this.wybraneEdit);
            this.Controls.Add(this.wybierzButton);
            this.Name = "KodyJpkInput";
            this.Size = new System.Drawing.Size(300, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
