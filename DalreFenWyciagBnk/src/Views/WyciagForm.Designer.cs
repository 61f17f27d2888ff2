namespace DalreFen.WyciagBnk.Views
{
    partial class WyciagForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel plikPanel;
        private System.Windows.Forms.Label plikLabel;
        private System.Windows.Forms.TextBox plikTextBox;
        private System.Windows.Forms.Button wybierzButton;
        private System.Windows.Forms.Button czytajButton;
        private System.Windows.Forms.Button zapiszButton;
        private System.Windows.Forms.TextBox naglowekTextBox;
        private System.Windows.Forms.DataGridView pozycjeGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataOperacjiColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataKsiegowaniaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kwotaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kontrahentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn opisColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rachunekColumn;
        private System.Windows.Forms.BindingSource pozycjeBindingSource;
        private System.Windows.Forms.ListBox logListBox;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plikPanel = new System.Windows.Forms.Panel();
            this.plikLabel = new System.Windows.Forms.Label();
            this.plikTextBox = new System.Windows.Forms.TextBox();
            this.wybierzButton = new System.Windows.Forms.Button();
            this.czytajButton = new System.Windows.Forms.Button();
            this.zapiszButton = new System.Windows.Forms.Button();
            this.naglowekTextBox = new System.Windows.Forms.TextBox();
            this.pozycjeGrid = new System.Windows.Forms.DataGridView();
            this.dataOperacjiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataKsiegowaniaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kwotaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kontrahentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opisColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rachunekColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pozycjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // plikPanel
            // 
            this.plikPanel.Controls.Add(this.plikLabel);
            this.plikPanel.Controls.Add(this.plikTextBox);
            this.plikPanel.Controls.Add(this.wybierzButton);
            this.plikPanel.Controls.Add(this.czytajButton);
            this.plikPanel.Controls.Add(this.zapiszButton);
            this.plikPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.plikPanel.Height = 40;
            // 
            // plikLabel
            // 
            this.plikLabel.AutoSize = true;
            this.plikLabel.Location = new System.Drawing.Point(8, 12);
            this.plikLabel.Text = "Plik PDF:";
            // 
            // plikTextBox
            // 
            this.plikTextBox.Location = new System.Drawing.Point(70, 9);
            this.plikTextBox.Size = new System.Drawing.Size(500, 21);
            // 
            // wybierzButton
            // 
            this.wybierzButton.Location = new System.Drawing.Point(576, 7);
            this.wybierzButton.Size = new System.Drawing.Size(80, 25);
            this.wybierzButton.Text = "Wybierz...";
            this.wybierzButton.Click += new System.EventHandler(this.WybierzButton_Click);
            // 
            // czytajButton
            // 
            this.czytajButton.Location = new System.Drawing.Point(662, 7);
            this.czytajButton.Size = new System.Drawing.Size(80, 25);
            this.czytajButton.Text = "Czytaj";
            this.czytajButton.Click += new System.EventHandler(this.CzytajButton_Click);
            // 
            // zapiszButton
            // 
            this.zapiszButton.Enabled = false;
            this.zapiszButton.Location = new System.Drawing.Point(748, 7);
            this.zapiszButton.Size = new System.Drawing.Size(110, 25);
            this.zapiszButton.Text = "Zapisz MT940...";
            this.zapiszButton.Click += new System.EventHandler(this.ZapiszButton_Click);
            // 
            // naglowekTextBox
            // 
            this.naglowekTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.naglowekTextBox.Height = 80;
            this.naglowekTextBox.Multiline = true;
            this.naglowekTextBox.ReadOnly = true;
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.AllowUserToAddRows = false;
            this.pozycjeGrid.AllowUserToDeleteRows = false;
            this.pozycjeGrid.AutoGenerateColumns = false;
            this.pozycjeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataOperacjiColumn, this.dataKsiegowaniaColumn, this.kwotaColumn, this.typColumn, this.kontrahentColumn, this.adresColumn, this.opisColumn, this.rachunekColumn });
            this.pozycjeGrid.DataSource = this.pozycjeBindingSource;
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.ReadOnly = true;
            this.pozycjeGrid.RowHeadersVisible = false;
            this.pozycjeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataOperacjiColumn
            // 
            this.dataOperacjiColumn.DataPropertyName = "DataOperacji";
            this.dataOperacjiColumn.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.dataOperacjiColumn.HeaderText = "Data operacji";
            this.dataOperacjiColumn.Width = 80;
            // 
            // dataKsiegowaniaColumn
            // 
            this.dataKsiegowaniaColumn.DataPropertyName = "DataKsiegowania";
            this.dataKsiegowaniaColumn.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.dataKsiegowaniaColumn.HeaderText = "Data księgowania";
            this.dataKsiegowaniaColumn.Width = 80;
            // 
            // kwotaColumn
            // 
            this.kwotaColumn.DataPropertyName = "Kwota";
            this.kwotaColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kwotaColumn.DefaultCellStyle.Format = "N2";
            this.kwotaColumn.HeaderText = "Kwota";
            this.kwotaColumn.Width = 80;
            // 
            // typColumn
            // 
            this.typColumn.DataPropertyName = "TypOperacji";
            this.typColumn.HeaderText = "Rodzaj operacji";
            this.typColumn.Width = 150;
            // 
            // kontrahentColumn
            // 
            this.kontrahentColumn.DataPropertyName = "NazwaKontrahenta";
            this.kontrahentColumn.HeaderText = "Kontrahent";
            this.kontrahentColumn.Width = 150;
            // 
            // adresColumn
            // 
            this.adresColumn.DataPropertyName = "AdresKontrahenta";
            this.adresColumn.HeaderText = "Adres";
            this.adresColumn.Width = 170;
            // 
            // opisColumn
            // 
            this.opisColumn.DataPropertyName = "Opis";
            this.opisColumn.HeaderText = "Tytuł";
            this.opisColumn.Width = 170;
            // 
            // rachunekColumn
            // 
            this.rachunekColumn.DataPropertyName = "NrKontaKontrahenta";
            this.rachunekColumn.HeaderText = "Rachunek kontrahenta";
            this.rachunekColumn.Width = 190;
            // 
            // pozycjeBindingSource
            // 
            this.pozycjeBindingSource.DataSource = typeof(DalreFen.WyciagBnk.Classes.Pozycja);
            // 
            // logListBox
            // 
            this.logListBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.logListBox.Height = 110;
            this.logListBox.HorizontalScrollbar = true;
            // 
            // WyciagForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.Controls.Add(this.pozycjeGrid);
            this.Controls.Add(this.naglowekTextBox);
            this.Controls.Add(this.plikPanel);
            this.Controls.Add(this.logListBox);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyciąg bankowy PDF -> MT940";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
