namespace Common.Scan.View.ViewControl
{
    partial class WydatekMojeBiuroView
    {
        private System.Windows.Forms.Panel gornyPanel;
        private System.Windows.Forms.Label miesiacVatLabel;
        private System.Windows.Forms.DateTimePicker miesiacVatEdit;
        private System.Windows.Forms.DataGridView pozycjeGrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn stawkaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nettoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bruttoColumn;

        private void InitializeComponent()
        {
            this.gornyPanel = new System.Windows.Forms.Panel();
            this.miesiacVatLabel = new System.Windows.Forms.Label();
            this.miesiacVatEdit = new System.Windows.Forms.DateTimePicker();
            this.pozycjeGrid = new System.Windows.Forms.DataGridView();
            this.stawkaColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nettoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bruttoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            this.gornyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gornyPanel, miesiacVatLabel, miesiacVatEdit
            // 
            this.gornyPanel.Controls.Add(this.miesiacVatLabel);
            this.gornyPanel.Controls.Add(this.miesiacVatEdit);
            this.gornyPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gornyPanel.Height = 32;
            this.miesiacVatLabel.AutoSize = true;
            this.miesiacVatLabel.Location = new System.Drawing.Point(4, 9);
            this.miesiacVatLabel.Text = "Miesiąc w rejestrze VAT:";
            this.miesiacVatEdit.CustomFormat = "MM.yyyy";
            this.miesiacVatEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.miesiacVatEdit.Location = new System.Drawing.Point(150, 5);
            this.miesiacVatEdit.Name = "miesiacVatEdit";
            this.miesiacVatEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.stawkaColumn, this.nettoColumn, this.vatColumn, this.bruttoColumn });
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.Name = "pozycjeGrid";
            this.pozycjeGrid.RowHeadersWidth = 24;
            this.pozycjeGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PozycjeGrid_CellValueChanged);
            this.stawkaColumn.DataPropertyName = "Stawka";
            this.stawkaColumn.HeaderText = "Stawka VAT";
            this.nettoColumn.DataPropertyName = "Netto";
            this.nettoColumn.HeaderText = "Netto";
            this.nettoColumn.DefaultCellStyle.Format = "N2";
            this.vatColumn.DataPropertyName = "Vat";
            this.vatColumn.HeaderText = "VAT";
            this.vatColumn.DefaultCellStyle.Format = "N2";
            this.bruttoColumn.DataPropertyName = "Brutto";
            this.bruttoColumn.HeaderText = "Brutto";
            this.bruttoColumn.DefaultCellStyle.Format = "N2";
            this.bruttoColumn.ReadOnly = true;
            // 
            // WydatekMojeBiuroView
            // 
            this.Controls.Add(this.pozycjeGrid);
            this.Controls.Add(this.gornyPanel);
            this.Name = "WydatekMojeBiuroView";
            this.Size = new System.Drawing.Size(420, 200);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            this.gornyPanel.ResumeLayout(false);
            this.gornyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
