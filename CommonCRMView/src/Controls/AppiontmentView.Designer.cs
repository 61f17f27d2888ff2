namespace Common.CRM.View.Controls
{
    partial class AppiontmentView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tematLabel = new System.Windows.Forms.Label();
            this.tematEdit = new System.Windows.Forms.TextBox();
            this.poczatekLabel = new System.Windows.Forms.Label();
            this.poczatekEdit = new System.Windows.Forms.DateTimePicker();
            this.koniecLabel = new System.Windows.Forms.Label();
            this.koniecEdit = new System.Windows.Forms.DateTimePicker();
            this.opisLabel = new System.Windows.Forms.Label();
            this.opisEdit = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tematLabel
            // 
            this.tematLabel.Location = new System.Drawing.Point(12, 15);
            this.tematLabel.Name = "tematLabel";
            this.tematLabel.Size = new System.Drawing.Size(100, 20);
            this.tematLabel.Text = "Temat:";
            // 
            // tematEdit
            // 
            this.tematEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tematEdit.Location = new System.Drawing.Point(120, 12);
            this.tematEdit.Name = "tematEdit";
            this.tematEdit.Size = new System.Drawing.Size(560, 24);
            this.tematEdit.TabIndex = 0;
            // 
            // poczatekLabel
            // 
            this.poczatekLabel.Location = new System.Drawing.Point(12, 49);
            this.poczatekLabel.Name = "poczatekLabel";
            this.poczatekLabel.Size = new System.Drawing.Size(100, 20);
            this.poczatekLabel.Text = "Początek:";
            // 
            // poczatekEdit
            // 
            this.poczatekEdit.CustomFormat = "yyyy-MM-dd HH:mm";
            this.poczatekEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.poczatekEdit.Location = new System.Drawing.Point(120, 46);
            this.poczatekEdit.Name = "poczatekEdit";
            this.poczatekEdit.Size = new System.Drawing.Size(180, 24);
            this.poczatekEdit.TabIndex = 1;
            // 
            // koniecLabel
            // 
            this.koniecLabel.Location = new System.Drawing.Point(330, 49);
            this.koniecLabel.Name = "koniecLabel";
            this.koniecLabel.Size = new System.Drawing.Size(80, 20);
            this.koniecLabel.Text = "Koniec:";
            // 
            // koniecEdit
            // 
            this.koniecEdit.CustomFormat = "yyyy-MM-dd HH:mm";
            this.koniecEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.koniecEdit.Location = new System.Drawing.Point(410, 46);
            this.koniecEdit.Name = "koniecEdit";
            this.koniecEdit.Size = new System.Drawing.Size(180, 24);
            this.koniecEdit.TabIndex = 2;
            // 
            // opisLabel
            // 
            this.opisLabel.Location = new System.Drawing.Point(12, 83);
            this.opisLabel.Name = "opisLabel";
            this.opisLabel.Size = new System.Drawing.Size(100, 20);
            this.opisLabel.Text = "Opis:";
            // 
            // opisEdit
            // 
            this.opisEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.opisEdit.Location = new System.Drawing.Point(120, 80);
            this.opisEdit.Multiline = true;
            this.opisEdit.Name = "opisEdit";
            this.opisEdit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.opisEdit.Size = new System.Drawing.Size(560, 150);
            this.opisEdit.TabIndex = 3;
            // 
            // AppiontmentView
            // 
            this.Controls.Add(this.tematLabel);
            this.Controls.Add(this.tematEdit);
            this.Controls.Add(this.poczatekLabel);
            this.Controls.Add(this.poczatekEdit);
            this.Controls.Add(this.koniecLabel);
            this.Controls.Add(this.koniecEdit);
            this.Controls.Add(this.opisLabel);
            this.Controls.Add(this.opisEdit);
            this.Name = "AppiontmentView";
            this.Size = new System.Drawing.Size(700, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label tematLabel;
        private System.Windows.Forms.TextBox tematEdit;
        private System.Windows.Forms.Label poczatekLabel;
        private System.Windows.Forms.DateTimePicker poczatekEdit;
        private System.Windows.Forms.Label koniecLabel;
        private System.Windows.Forms.DateTimePicker koniecEdit;
        private System.Windows.Forms.Label opisLabel;
        private System.Windows.Forms.TextBox opisEdit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
