namespace Common.Stats.View.Dialogs
{
    partial class ClientAnalizeDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView miesiaceGrid;
        private System.Windows.Forms.Button zamknijButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn Kolumna(string pole, string naglowek, string format = null)
        {
            var c = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, Name = "col" + pole };
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                c.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void InitializeComponent()
        {
            this.miesiaceGrid = new System.Windows.Forms.DataGridView();
            this.zamknijButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.miesiaceGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // miesiaceGrid
            // 
            this.miesiaceGrid.AllowUserToAddRows = false;
            this.miesiaceGrid.AllowUserToDeleteRows = false;
            this.miesiaceGrid.AutoGenerateColumns = false;
            this.miesiaceGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.miesiaceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Kolumna("Miesiac", "Miesiąc"),
                Kolumna("DokumentyFk", "Dok. Fk", "N0"),
                Kolumna("Zeskanowane", "Zeskanowane", "N0"),
                Kolumna("Poprawione", "Poprawione", "N0"),
                Kolumna("CzasKsiegowania", "Księgowanie (min)", "N0"),
                Kolumna("CzasPoprawiania", "Poprawianie (min)", "N0"),
                Kolumna("CzasRCP", "Czynności (min)", "N0"),
                Kolumna("Kwota", "Kwota zafakturowana", "c"),
                Kolumna("KosztPracy", "Koszt pracy", "c"),
                Kolumna("Zyskownosc", "Zyskowność", "c"),
                Kolumna("Efektywnosc", "Efektywność", "0.00")});
            this.miesiaceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miesiaceGrid.Name = "miesiaceGrid";
            this.miesiaceGrid.ReadOnly = true;
            this.miesiaceGrid.RowHeadersVisible = false;
            this.miesiaceGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // zamknijButton
            // 
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.zamknijButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zamknijButton.Height = 30;
            this.zamknijButton.Name = "zamknijButton";
            this.zamknijButton.Text = "Zamknij";
            // 
            // ClientAnalizeDialog
            // 
            this.AcceptButton = this.zamknijButton;
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(900, 320);
            this.Controls.Add(this.miesiaceGrid);
            this.Controls.Add(this.zamknijButton);
            this.MinimizeBox = false;
            this.Name = "ClientAnalizeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.miesiaceGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
