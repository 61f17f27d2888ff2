namespace Meltalix.Robotyzacja.Dialogs
{
    partial class EZwolnieniaDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label klienciLabel;
        private System.Windows.Forms.DataGridView klienciGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nipColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
        private System.Windows.Forms.Label dataOdLabel;
        private System.Windows.Forms.DateTimePicker dataOdPicker;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.TextBox folderEdit;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Button csvButton;
        private System.Windows.Forms.Button fkButton;
        private System.Windows.Forms.Button closeButton;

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
            this.klienciLabel = new System.Windows.Forms.Label();
            this.klienciGrid = new System.Windows.Forms.DataGridView();
            this.nazwaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataOdLabel = new System.Windows.Forms.Label();
            this.dataOdPicker = new System.Windows.Forms.DateTimePicker();
            this.folderLabel = new System.Windows.Forms.Label();
            this.folderEdit = new System.Windows.Forms.TextBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.csvButton = new System.Windows.Forms.Button();
            this.fkButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.klienciGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // klienciLabel
            // 
            this.klienciLabel.Location = new System.Drawing.Point(12, 9);
            this.klienciLabel.Size = new System.Drawing.Size(600, 18);
            this.klienciLabel.Text = "Klienci (zaznacz wiersze, Ctrl - kilka):";
            // 
            // klienciGrid
            // 
            this.klienciGrid.AllowUserToAddRows = false;
            this.klienciGrid.AllowUserToDeleteRows = false;
            this.klienciGrid.AutoGenerateColumns = false;
            this.klienciGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nazwaColumn, this.nipColumn, this.loginColumn, this.statusColumn });
            this.klienciGrid.Location = new System.Drawing.Point(12, 30);
            this.klienciGrid.MultiSelect = true;
            this.klienciGrid.ReadOnly = true;
            this.klienciGrid.RowHeadersVisible = false;
            this.klienciGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.klienciGrid.Size = new System.Drawing.Size(760, 260);
            this.klienciGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.KlienciGrid_CellFormatting);
            // 
            // nazwaColumn
            // 
            this.nazwaColumn.HeaderText = "Klient";
            this.nazwaColumn.Width = 280;
            // 
            // nipColumn
            // 
            this.nipColumn.HeaderText = "NIP";
            this.nipColumn.Width = 110;
            // 
            // loginColumn
            // 
            this.loginColumn.HeaderText = "Login e-ZLA";
            this.loginColumn.Width = 150;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            this.statusColumn.HeaderText = "Stan";
            this.statusColumn.Width = 200;
            // 
            // dataOdLabel
            // 
            this.dataOdLabel.Location = new System.Drawing.Point(12, 303);
            this.dataOdLabel.Size = new System.Drawing.Size(120, 20);
            this.dataOdLabel.Text = "Zwolnienia od:";
            // 
            // dataOdPicker
            // 
            this.dataOdPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataOdPicker.Location = new System.Drawing.Point(140, 300);
            this.dataOdPicker.Size = new System.Drawing.Size(130, 22);
            // 
            // folderLabel
            // 
            this.folderLabel.Location = new System.Drawing.Point(12, 336);
            this.folderLabel.Size = new System.Drawing.Size(120, 20);
            this.folderLabel.Text = "Katalog docelowy:";
            // 
            // folderEdit
            // 
            this.folderEdit.Location = new System.Drawing.Point(140, 333);
            this.folderEdit.Size = new System.Drawing.Size(590, 22);
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(736, 332);
            this.folderButton.Size = new System.Drawing.Size(36, 24);
            this.folderButton.Text = "...";
            this.folderButton.Click += new System.EventHandler(this.FolderButton_Click);
            // 
            // csvButton
            // 
            this.csvButton.Location = new System.Drawing.Point(12, 372);
            this.csvButton.Size = new System.Drawing.Size(160, 28);
            this.csvButton.Text = "Pobierz do CSV";
            this.csvButton.Click += new System.EventHandler(this.CsvButton_Click);
            // 
            // fkButton
            // 
            this.fkButton.Location = new System.Drawing.Point(180, 372);
            this.fkButton.Size = new System.Drawing.Size(160, 28);
            this.fkButton.Text = "Pobierz do Fk";
            this.fkButton.Click += new System.EventHandler(this.FkButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(672, 372);
            this.closeButton.Size = new System.Drawing.Size(100, 28);
            this.closeButton.Text = "Zamknij";
            // 
            // EZwolnieniaDialog
            // 
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(784, 412);
            this.Controls.Add(this.klienciLabel);
            this.Controls.Add(this.klienciGrid);
            this.Controls.Add(this.dataOdLabel);
            this.Controls.Add(this.dataOdPicker);
            this.Controls.Add(this.folderLabel);
            this.Controls.Add(this.folderEdit);
            this.Controls.Add(this.folderButton);
            this.Controls.Add(this.csvButton);
            this.Controls.Add(this.fkButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zwolnienia lekarskie e-ZLA";
            ((System.ComponentModel.ISupportInitialize)(this.klienciGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
