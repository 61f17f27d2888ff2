namespace Meltalix
{
    partial class FakturyOnlineDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label klientLabel;
        private System.Windows.Forms.Label miesiacLabel;
        private System.Windows.Forms.NumericUpDown miesiacNumeric;
        private System.Windows.Forms.NumericUpDown rokNumeric;
        private System.Windows.Forms.Button pobierzButton;
        private System.Windows.Forms.DataGridView fakturyGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nabywcaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nipColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nettoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bruttoColumn;
        private System.Windows.Forms.BindingSource fakturyBindingSource;
        private System.Windows.Forms.Label katalogLabel;
        private System.Windows.Forms.TextBox katalogTextBox;
        private System.Windows.Forms.Button katalogButton;
        private System.Windows.Forms.Label rejestrLabel;
        private System.Windows.Forms.TextBox rejestrTextBox;
        private System.Windows.Forms.Button commaButton;
        private System.Windows.Forms.Button eppButton;
        private System.Windows.Forms.Button zamknijButton;
        private System.Windows.Forms.Label statusLabel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.klientLabel = new System.Windows.Forms.Label();
            this.miesiacLabel = new System.Windows.Forms.Label();
            this.miesiacNumeric = new System.Windows.Forms.NumericUpDown();
            this.rokNumeric = new System.Windows.Forms.NumericUpDown();
            this.pobierzButton = new System.Windows.Forms.Button();
            this.fakturyGrid = new System.Windows.Forms.DataGridView();
            this.numerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nabywcaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nettoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bruttoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fakturyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.katalogLabel = new System.Windows.Forms.Label();
            this.katalogTextBox = new System.Windows.Forms.TextBox();
            this.katalogButton = new System.Windows.Forms.Button();
            this.rejestrLabel = new System.Windows.Forms.Label();
            this.rejestrTextBox = new System.Windows.Forms.TextBox();
            this.commaButton = new System.Windows.Forms.Button();
            this.eppButton = new System.Windows.Forms.Button();
            this.zamknijButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // klientLabel
            // 
            this.klientLabel.AutoSize = true;
            this.klientLabel.Location = new System.Drawing.Point(12, 12);
            // 
            // miesiacLabel
            // 
            this.miesiacLabel.AutoSize = true;
            this.miesiacLabel.Location = new System.Drawing.Point(12, 42);
            this.miesiacLabel.Text = "Miesiąc i rok:";
            // 
            // miesiacNumeric
            // 
            this.miesiacNumeric.Location = new System.Drawing.Point(100, 40);
            this.miesiacNumeric.Size = new System.Drawing.Size(50, 20);
            this.miesiacNumeric.Minimum = 1;
            this.miesiacNumeric.Maximum = 12;
            this.miesiacNumeric.Value = 1;
            // 
            // rokNumeric
            // 
            this.rokNumeric.Location = new System.Drawing.Point(156, 40);
            this.rokNumeric.Size = new System.Drawing.Size(70, 20);
            this.rokNumeric.Minimum = 2000;
            this.rokNumeric.Maximum = 2100;
            this.rokNumeric.Value = 2000;
            // 
            // pobierzButton
            // 
            this.pobierzButton.Location = new System.Drawing.Point(240, 38);
            this.pobierzButton.Size = new System.Drawing.Size(120, 23);
            this.pobierzButton.Text = "Pobierz faktury";
            this.pobierzButton.Click += new System.EventHandler(this.PobierzButton_Click);
            // 
            // fakturyGrid
            // 
            this.fakturyGrid.AllowUserToAddRows = false;
            this.fakturyGrid.AllowUserToDeleteRows = false;
            this.fakturyGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fakturyGrid.AutoGenerateColumns = false;
            this.fakturyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.numerColumn, this.dataColumn, this.nabywcaColumn, this.nipColumn, this.nettoColumn, this.vatColumn, this.bruttoColumn });
            this.fakturyGrid.DataSource = this.fakturyBindingSource;
            this.fakturyGrid.Location = new System.Drawing.Point(12, 72);
            this.fakturyGrid.ReadOnly = true;
            this.fakturyGrid.RowHeadersVisible = false;
            this.fakturyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fakturyGrid.Size = new System.Drawing.Size(776, 300);
            // 
            // columns
            // 
            this.numerColumn.DataPropertyName = "Numer";
            this.numerColumn.HeaderText = "Numer";
            this.numerColumn.Width = 120;
            this.dataColumn.DataPropertyName = "DataWystawienia";
            this.dataColumn.HeaderText = "Wystawiona";
            this.dataColumn.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.dataColumn.Width = 90;
            this.nabywcaColumn.DataPropertyName = "NazwaKnt";
            this.nabywcaColumn.HeaderText = "Nabywca";
            this.nabywcaColumn.Width = 220;
            this.nipColumn.DataPropertyName = "NIPKnt";
            this.nipColumn.HeaderText = "NIP nabywcy";
            this.nipColumn.Width = 100;
            this.nettoColumn.DataPropertyName = "NettoRazem";
            this.nettoColumn.HeaderText = "Netto";
            this.nettoColumn.Width = 80;
            this.vatColumn.DataPropertyName = "VatRazem";
            this.vatColumn.HeaderText = "VAT";
            this.vatColumn.Width = 70;
            this.bruttoColumn.DataPropertyName = "BruttoRazem";
            this.bruttoColumn.HeaderText = "Brutto";
            this.bruttoColumn.Width = 80;
            // 
            // katalogLabel
            // 
            this.katalogLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.katalogLabel.AutoSize = true;
            this.katalogLabel.Location = new System.Drawing.Point(12, 385);
            this.katalogLabel.Text = "Katalog:";
            // 
            // katalogTextBox
            // 
            this.katalogTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.katalogTextBox.Location = new System.Drawing.Point(100, 382);
            this.katalogTextBox.Size = new System.Drawing.Size(450, 20);
            // 
            // katalogButton
            // 
            this.katalogButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.katalogButton.Location = new System.Drawing.Point(556, 380);
            this.katalogButton.Size = new System.Drawing.Size(30, 23);
            this.katalogButton.Text = "...";
            this.katalogButton.Click += new System.EventHandler(this.KatalogButton_Click);
            // 
            // rejestrLabel
            // 
            this.rejestrLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.rejestrLabel.AutoSize = true;
            this.rejestrLabel.Location = new System.Drawing.Point(600, 385);
            this.rejestrLabel.Text = "Rejestr:";
            // 
            // rejestrTextBox
            // 
            this.rejestrTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.rejestrTextBox.Location = new System.Drawing.Point(660, 382);
            this.rejestrTextBox.Size = new System.Drawing.Size(128, 20);
            this.rejestrTextBox.Text = "SPRZ";
            // 
            // commaButton
            // 
            this.commaButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.commaButton.Location = new System.Drawing.Point(12, 415);
            this.commaButton.Size = new System.Drawing.Size(140, 23);
            this.commaButton.Text = "Eksport do Comma";
            this.commaButton.Click += new System.EventHandler(this.CommaButton_Click);
            // 
            // eppButton
            // 
            this.eppButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.eppButton.Location = new System.Drawing.Point(160, 415);
            this.eppButton.Size = new System.Drawing.Size(140, 23);
            this.eppButton.Text = "Eksport do EPP";
            this.eppButton.Click += new System.EventHandler(this.EppButton_Click);
            // 
            // zamknijButton
            // 
            this.zamknijButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijButton.Location = new System.Drawing.Point(713, 415);
            this.zamknijButton.Size = new System.Drawing.Size(75, 23);
            this.zamknijButton.Text = "Zamknij";
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.statusLabel.Location = new System.Drawing.Point(12, 448);
            this.statusLabel.Size = new System.Drawing.Size(776, 20);
            // 
            // FakturyOnlineDialog
            // 
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(800, 475);
            this.Controls.Add(this.klientLabel);
            this.Controls.Add(this.miesiacLabel);
            this.Controls.Add(this.miesiacNumeric);
            this.Controls.Add(this.rokNumeric);
            this.Controls.Add(this.pobierzButton);
            this.Controls.Add(this.fakturyGrid);
            this.Controls.Add(this.katalogLabel);
            this.Controls.Add(this.katalogTextBox);
            this.Controls.Add(this.katalogButton);
            this.Controls.Add(this.rejestrLabel);
            this.Controls.Add(this.rejestrTextBox);
            this.Controls.Add(this.commaButton);
            this.Controls.Add(this.eppButton);
            this.Controls.Add(this.zamknijButton);
            this.Controls.Add(this.statusLabel);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktury online klienta";
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
