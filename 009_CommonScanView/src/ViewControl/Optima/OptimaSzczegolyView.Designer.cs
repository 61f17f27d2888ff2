namespace Common.Scan.View.ViewControl.Optima
{
    partial class OptimaSzczegolyView
    {
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label rejestrLabel;
        private System.Windows.Forms.ComboBox rejestrCombo;
        private System.Windows.Forms.Label kategoriaLabel;
        private System.Windows.Forms.ComboBox kategoriaCombo;
        private System.Windows.Forms.Label okresVatLabel;
        private System.Windows.Forms.DateTimePicker okresVatEdit;
        private System.Windows.Forms.DataGridView pozycjeGrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn stawkaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nettoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bruttoColumn;
        private System.Windows.Forms.Panel przyciskiPanel;
        private System.Windows.Forms.Button dodajButton;
        private System.Windows.Forms.Button usunButton;

        private void InitializeComponent()
        {
            this.mainPanel = new System.Windows.Forms.Panel();
            this.rejestrLabel = new System.Windows.Forms.Label();
            this.rejestrCombo = new System.Windows.Forms.ComboBox();
            this.kategoriaLabel = new System.Windows.Forms.Label();
            this.kategoriaCombo = new System.Windows.Forms.ComboBox();
            this.okresVatLabel = new System.Windows.Forms.Label();
            this.okresVatEdit = new System.Windows.Forms.DateTimePicker();
            this.pozycjeGrid = new System.Windows.Forms.DataGridView();
            this.stawkaColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nettoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bruttoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.przyciskiPanel = new System.Windows.Forms.Panel();
            this.dodajButton = new System.Windows.Forms.Button();
            this.usunButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.przyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.rejestrLabel, this.rejestrCombo, this.kategoriaLabel, this.kategoriaCombo,
                this.okresVatLabel, this.okresVatEdit });
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Height = 92;
            // 
            // rejestrLabel, rejestrCombo
            // 
            this.rejestrLabel.AutoSize = true;
            this.rejestrLabel.Location = new System.Drawing.Point(8, 10);
            this.rejestrLabel.Text = "Rejestr VAT:";
            this.rejestrCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rejestrCombo.Location = new System.Drawing.Point(130, 6);
            this.rejestrCombo.Size = new System.Drawing.Size(200, 21);
            // 
            // kategoriaLabel, kategoriaCombo
            // 
            this.kategoriaLabel.AutoSize = true;
            this.kategoriaLabel.Location = new System.Drawing.Point(8, 38);
            this.kategoriaLabel.Text = "Kategoria:";
            this.kategoriaCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kategoriaCombo.Location = new System.Drawing.Point(130, 34);
            this.kategoriaCombo.Size = new System.Drawing.Size(300, 21);
            // 
            // okresVatLabel, okresVatEdit
            // 
            this.okresVatLabel.AutoSize = true;
            this.okresVatLabel.Location = new System.Drawing.Point(8, 66);
            this.okresVatLabel.Text = "Miesiąc deklaracji:";
            this.okresVatEdit.CustomFormat = "MM.yyyy";
            this.okresVatEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.okresVatEdit.Location = new System.Drawing.Point(130, 62);
            this.okresVatEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.AllowUserToAddRows = false;
            this.pozycjeGrid.AllowUserToDeleteRows = false;
            this.pozycjeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.stawkaColumn, this.nettoColumn, this.vatColumn, this.bruttoColumn });
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.RowHeadersVisible = false;
            this.pozycjeGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.PozycjeGrid_CellEndEdit);
            // 
            // columns
            // 
            this.stawkaColumn.DataPropertyName = "IdStawka";
            this.stawkaColumn.HeaderText = "Stawka VAT";
            this.stawkaColumn.Width = 100;
            this.nettoColumn.DataPropertyName = "KwotaNetto";
            this.nettoColumn.DefaultCellStyle.Format = "N2";
            this.nettoColumn.HeaderText = "Netto";
            this.nettoColumn.Width = 120;
            this.vatColumn.DataPropertyName = "KwotaVat";
            this.vatColumn.DefaultCellStyle.Format = "N2";
            this.vatColumn.HeaderText = "VAT";
            this.vatColumn.Width = 120;
            this.bruttoColumn.DataPropertyName = "KwotaBrutto";
            this.bruttoColumn.DefaultCellStyle.Format = "N2";
            this.bruttoColumn.HeaderText = "Brutto";
            this.bruttoColumn.ReadOnly = true;
            this.bruttoColumn.Width = 120;
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.dodajButton, this.usunButton });
            this.przyciskiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.przyciskiPanel.Height = 32;
            this.dodajButton.Location = new System.Drawing.Point(3, 4);
            this.dodajButton.Size = new System.Drawing.Size(110, 24);
            this.dodajButton.Text = "Dodaj stawkę";
            this.dodajButton.Click += new System.EventHandler(this.DodajButton_Click);
            this.usunButton.Location = new System.Drawing.Point(119, 4);
            this.usunButton.Size = new System.Drawing.Size(110, 24);
            this.usunButton.Text = "Usuń stawkę";
            this.usunButton.Click += new System.EventHandler(this.UsunButton_Click);
            // 
            // OptimaSzczegolyView
            // 
            this.Controls.Add(this.pozycjeGrid);
            this.Controls.Add(this.przyciskiPanel);
            this.Controls.Add(this.mainPanel);
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.przyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
