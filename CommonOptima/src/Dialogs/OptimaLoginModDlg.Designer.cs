namespace Common.Optima.Dialogs
{
    partial class OptimaLoginModDlg
    {
        private System.Windows.Forms.Label typDokumentuLabel;
        private System.Windows.Forms.ComboBox typDokumentuCombo;
        private System.Windows.Forms.CheckBox odwzorowanieKategoriiCheck;
        private System.Windows.Forms.CheckBox fasterInputCheck;

        private void InitializeComponent()
        {
            this.typDokumentuLabel = new System.Windows.Forms.Label();
            this.typDokumentuCombo = new System.Windows.Forms.ComboBox();
            this.odwzorowanieKategoriiCheck = new System.Windows.Forms.CheckBox();
            this.fasterInputCheck = new System.Windows.Forms.CheckBox();
            this.filtrGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtrGroup
            // 
            this.filtrGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.typDokumentuLabel, this.typDokumentuCombo, this.odwzorowanieKategoriiCheck, this.fasterInputCheck });
            this.filtrGroup.Height = 220;
            // 
            // typDokumentuLabel, typDokumentuCombo
            // 
            this.typDokumentuLabel.AutoSize = true;
            this.typDokumentuLabel.Location = new System.Drawing.Point(8, 148);
            this.typDokumentuLabel.Text = "Rodzaj:";
            this.typDokumentuCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typDokumentuCombo.Location = new System.Drawing.Point(110, 144);
            this.typDokumentuCombo.Size = new System.Drawing.Size(168, 21);
            // 
            // checks
            // 
            this.odwzorowanieKategoriiCheck.AutoSize = true;
            this.odwzorowanieKategoriiCheck.Location = new System.Drawing.Point(11, 171);
            this.odwzorowanieKategoriiCheck.Text = "Kategoria dokumentu na pozycjach VAT";
            this.fasterInputCheck.AutoSize = true;
            this.fasterInputCheck.Location = new System.Drawing.Point(11, 193);
            this.fasterInputCheck.Text = "Szybkie wprowadzanie";
            // 
            // OptimaLoginModDlg
            // 
            this.ClientSize = new System.Drawing.Size(315, 352);
            this.Text = "Logowanie do Comarch ERP Optima - skany";
            this.filtrGroup.ResumeLayout(false);
            this.filtrGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
