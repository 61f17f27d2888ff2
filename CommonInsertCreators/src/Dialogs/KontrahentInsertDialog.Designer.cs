namespace Common.Insert.Dialogs
{
    partial class KontrahentInsertDialog
    {
        private System.Windows.Forms.Label symbolLabel;
        private System.Windows.Forms.TextBox symbolEdit;
        private System.Windows.Forms.Label nazwaLabel;
        private System.Windows.Forms.TextBox nazwaEdit;
        private System.Windows.Forms.Label nazwaSkrotLabel;
        private System.Windows.Forms.TextBox nazwaSkrotEdit;
        private System.Windows.Forms.Label nipLabel;
        private System.Windows.Forms.TextBox nipEdit;
        private System.Windows.Forms.Label ulicaLabel;
        private System.Windows.Forms.TextBox ulicaEdit;
        private System.Windows.Forms.Label nrDomuLabel;
        private System.Windows.Forms.TextBox nrDomuEdit;
        private System.Windows.Forms.Label nrLokaluLabel;
        private System.Windows.Forms.TextBox nrLokaluEdit;
        private System.Windows.Forms.Label kodLabel;
        private System.Windows.Forms.TextBox kodEdit;
        private System.Windows.Forms.Label miejscowoscLabel;
        private System.Windows.Forms.TextBox miejscowoscEdit;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailEdit;
        private System.Windows.Forms.Label rachunekLabel;
        private System.Windows.Forms.TextBox rachunekEdit;
        private System.Windows.Forms.Label bankLabel;
        private System.Windows.Forms.TextBox bankEdit;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        private void InitializeComponent()
        {
            this.symbolLabel = new System.Windows.Forms.Label();
            this.symbolEdit = new System.Windows.Forms.TextBox();
            this.nazwaLabel = new System.Windows.Forms.Label();
            this.nazwaEdit = new System.Windows.Forms.TextBox();
            this.nazwaSkrotLabel = new System.Windows.Forms.Label();
            this.nazwaSkrotEdit = new System.Windows.Forms.TextBox();
            this.nipLabel = new System.Windows.Forms.Label();
            this.nipEdit = new System.Windows.Forms.TextBox();
            this.ulicaLabel = new System.Windows.Forms.Label();
            this.ulicaEdit = new System.Windows.Forms.TextBox();
            this.nrDomuLabel = new System.Windows.Forms.Label();
            this.nrDomuEdit = new System.Windows.Forms.TextBox();
            this.nrLokaluLabel = new System.Windows.Forms.Label();
            this.nrLokaluEdit = new System.Windows.Forms.TextBox();
            this.kodLabel = new System.Windows.Forms.Label();
            this.kodEdit = new System.Windows.Forms.TextBox();
            this.miejscowoscLabel = new System.Windows.Forms.Label();
            this.miejscowoscEdit = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailEdit = new System.Windows.Forms.TextBox();
            this.rachunekLabel = new System.Windows.Forms.Label();
            this.rachunekEdit = new System.Windows.Forms.TextBox();
            this.bankLabel = new System.Windows.Forms.Label();
            this.bankEdit = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels, edits
            // 
            this.symbolLabel.AutoSize = true;
            this.symbolLabel.Location = new System.Drawing.Point(12, 15);
            this.symbolLabel.Text = "Symbol:";
            this.symbolEdit.Location = new System.Drawing.Point(130, 12);
            this.symbolEdit.Size = new System.Drawing.Size(250, 20);
            this.nazwaLabel.AutoSize = true;
            this.nazwaLabel.Location = new System.Drawing.Point(12, 42);
            this.nazwaLabel.Text = "Nazwa pełna:";
            this.nazwaEdit.Location = new System.Drawing.Point(130, 39);
            this.nazwaEdit.Size = new System.Drawing.Size(250, 20);
            this.nazwaSkrotLabel.AutoSize = true;
            this.nazwaSkrotLabel.Location = new System.Drawing.Point(12, 69);
            this.nazwaSkrotLabel.Text = "Nazwa skrócona:";
            this.nazwaSkrotEdit.Location = new System.Drawing.Point(130, 66);
            this.nazwaSkrotEdit.Size = new System.Drawing.Size(250, 20);
            this.nipLabel.AutoSize = true;
            this.nipLabel.Location = new System.Drawing.Point(12, 96);
            this.nipLabel.Text = "NIP:";
            this.nipEdit.Location = new System.Drawing.Point(130, 93);
            this.nipEdit.Size = new System.Drawing.Size(250, 20);
            this.ulicaLabel.AutoSize = true;
            this.ulicaLabel.Location = new System.Drawing.Point(12, 123);
            this.ulicaLabel.Text = "Ulica:";
            this.ulicaEdit.Location = new System.Drawing.Point(130, 120);
            this.ulicaEdit.Size = new System.Drawing.Size(250, 20);
            this.nrDomuLabel.AutoSize = true;
            this.nrDomuLabel.Location = new System.Drawing.Point(12, 150);
            this.nrDomuLabel.Text = "Nr domu:";
            this.nrDomuEdit.Location = new System.Drawing.Point(130, 147);
            this.nrDomuEdit.Size = new System.Drawing.Size(250, 20);
            this.nrLokaluLabel.AutoSize = true;
            this.nrLokaluLabel.Location = new System.Drawing.Point(12, 177);
            this.nrLokaluLabel.Text = "Nr lokalu:";
            this.nrLokaluEdit.Location = new System.Drawing.Point(130, 174);
            this.nrLokaluEdit.Size = new System.Drawing.Size(250, 20);
            this.kodLabel.AutoSize = true;
            this.kodLabel.Location = new System.Drawing.Point(12, 204);
            this.kodLabel.Text = "Kod pocztowy:";
            this.kodEdit.Location = new System.Drawing.Point(130, 201);
            this.kodEdit.Size = new System.Drawing.Size(250, 20);
            this.miejscowoscLabel.AutoSize = true;
            this.miejscowoscLabel.Location = new System.Drawing.Point(12, 231);
            this.miejscowoscLabel.Text = "Miejscowość:";
            this.miejscowoscEdit.Location = new System.Drawing.Point(130, 228);
            this.miejscowoscEdit.Size = new System.Drawing.Size(250, 20);
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(12, 258);
            this.emailLabel.Text = "E-mail:";
            this.emailEdit.Location = new System.Drawing.Point(130, 255);
            this.emailEdit.Size = new System.Drawing.Size(250, 20);
            this.rachunekLabel.AutoSize = true;
            this.rachunekLabel.Location = new System.Drawing.Point(12, 285);
            this.rachunekLabel.Text = "Rachunek bankowy:";
            this.rachunekEdit.Location = new System.Drawing.Point(130, 282);
            this.rachunekEdit.Size = new System.Drawing.Size(250, 20);
            this.bankLabel.AutoSize = true;
            this.bankLabel.Location = new System.Drawing.Point(12, 312);
            this.bankLabel.Text = "Bank:";
            this.bankEdit.Location = new System.Drawing.Point(130, 309);
            this.bankEdit.Size = new System.Drawing.Size(250, 20);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(224, 344);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "Zapisz";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(305, 344);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Anuluj";
            // 
            // KontrahentInsertDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(395, 379);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.symbolLabel, this.symbolEdit, this.nazwaLabel, this.nazwaEdit, this.nazwaSkrotLabel, this.nazwaSkrotEdit, this.nipLabel, this.nipEdit, this.ulicaLabel, this.ulicaEdit, this.nrDomuLabel, this.nrDomuEdit, this.nrLokaluLabel, this.nrLokaluEdit, this.kodLabel, this.kodEdit, this.miejscowoscLabel, this.miejscowoscEdit, this.emailLabel, this.emailEdit, this.rachunekLabel, this.rachunekEdit, this.bankLabel, this.bankEdit,
                this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy kontrahent w InsERT GT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
