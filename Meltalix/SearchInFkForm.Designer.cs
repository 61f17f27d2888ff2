namespace Meltalix
{
    partial class SearchInFkForm
    {
        private System.Windows.Forms.Panel filtrPanel;
        private System.Windows.Forms.Label odLabel;
        private System.Windows.Forms.DateTimePicker odPicker;
        private System.Windows.Forms.Label doLabel;
        private System.Windows.Forms.DateTimePicker doPicker;
        private System.Windows.Forms.Label nipLabel;
        private System.Windows.Forms.TextBox nipBox;
        private System.Windows.Forms.Label nazwaLabel;
        private System.Windows.Forms.TextBox nazwaBox;
        private System.Windows.Forms.Button szukajButton;
        private System.Windows.Forms.Button zamknijButton;
        private System.Windows.Forms.DataGridView wynikGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn klientColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmaFkColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dokumentyColumn;
        private System.Windows.Forms.Label wynikLabel;

        private void InitializeComponent()
        {
            this.filtrPanel = new System.Windows.Forms.Panel();
            this.odLabel = new System.Windows.Forms.Label();
            this.odPicker = new System.Windows.Forms.DateTimePicker();
            this.doLabel = new System.Windows.Forms.Label();
            this.doPicker = new System.Windows.Forms.DateTimePicker();
            this.nipLabel = new System.Windows.Forms.Label();
            this.nipBox = new System.Windows.Forms.TextBox();
            this.nazwaLabel = new System.Windows.Forms.Label();
            this.nazwaBox = new System.Windows.Forms.TextBox();
            this.szukajButton = new System.Windows.Forms.Button();
            this.zamknijButton = new System.Windows.Forms.Button();
            this.wynikGrid = new System.Windows.Forms.DataGridView();
            this.klientColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmaFkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dokumentyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wynikLabel = new System.Windows.Forms.Label();
            this.filtrPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtrPanel
            // 
            this.filtrPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.odLabel, this.odPicker, this.doLabel, this.doPicker, this.nipLabel, this.nipBox, this.nazwaLabel, this.nazwaBox, this.szukajButton, this.zamknijButton });
            this.filtrPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filtrPanel.Height = 76;
            // 
            // odLabel
            // 
            this.odLabel.Location = new System.Drawing.Point(12, 12);
            this.odLabel.Size = new System.Drawing.Size(90, 20);
            this.odLabel.Text = "Data od";
            // 
            // odPicker
            // 
            this.odPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.odPicker.Location = new System.Drawing.Point(104, 10);
            this.odPicker.Size = new System.Drawing.Size(120, 21);
            // 
            // doLabel
            // 
            this.doLabel.Location = new System.Drawing.Point(240, 12);
            this.doLabel.Size = new System.Drawing.Size(60, 20);
            this.doLabel.Text = "Data do";
            // 
            // doPicker
            // 
            this.doPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.doPicker.Location = new System.Drawing.Point(304, 10);
            this.doPicker.Size = new System.Drawing.Size(120, 21);
            // 
            // nipLabel
            // 
            this.nipLabel.Location = new System.Drawing.Point(12, 44);
            this.nipLabel.Size = new System.Drawing.Size(90, 20);
            this.nipLabel.Text = "NIP nabywcy";
            // 
            // nipBox
            // 
            this.nipBox.Location = new System.Drawing.Point(104, 42);
            this.nipBox.Size = new System.Drawing.Size(120, 21);
            // 
            // nazwaLabel
            // 
            this.nazwaLabel.Location = new System.Drawing.Point(240, 44);
            this.nazwaLabel.Size = new System.Drawing.Size(60, 20);
            this.nazwaLabel.Text = "Nazwa";
            // 
            // nazwaBox
            // 
            this.nazwaBox.Location = new System.Drawing.Point(304, 42);
            this.nazwaBox.Size = new System.Drawing.Size(200, 21);
            // 
            // szukajButton
            // 
            this.szukajButton.Location = new System.Drawing.Point(520, 40);
            this.szukajButton.Size = new System.Drawing.Size(90, 25);
            this.szukajButton.Text = "Szukaj";
            this.szukajButton.Click += new System.EventHandler(this.SzukajButton_Click);
            // 
            // zamknijButton
            // 
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijButton.Location = new System.Drawing.Point(520, 8);
            this.zamknijButton.Size = new System.Drawing.Size(90, 25);
            this.zamknijButton.Text = "Zamknij";
            // 
            // wynikGrid
            // 
            this.wynikGrid.AllowUserToAddRows = false;
            this.wynikGrid.AllowUserToDeleteRows = false;
            this.wynikGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.klientColumn, this.firmaFkColumn, this.dokumentyColumn });
            this.wynikGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wynikGrid.ReadOnly = true;
            this.wynikGrid.RowHeadersVisible = false;
            this.wynikGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // klientColumn
            // 
            this.klientColumn.HeaderText = "Klient";
            this.klientColumn.Width = 300;
            // 
            // firmaFkColumn
            // 
            this.firmaFkColumn.HeaderText = "Firma w Fk";
            this.firmaFkColumn.Width = 150;
            // 
            // dokumentyColumn
            // 
            this.dokumentyColumn.HeaderText = "Faktur";
            this.dokumentyColumn.Width = 80;
            // 
            // wynikLabel
            // 
            this.wynikLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wynikLabel.Height = 24;
            this.wynikLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SearchInFkForm
            // 
            this.AcceptButton = this.szukajButton;
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.wynikGrid);
            this.Controls.Add(this.filtrPanel);
            this.Controls.Add(this.wynikLabel);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szukaj faktur w Fk";
            this.filtrPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
