namespace Common.Scan.View.ViewControl
{
    partial class RejestrVatFkView
    {
        private System.Windows.Forms.Panel ustawieniaPanel;
        private System.Windows.Forms.Label rejestrLabel;
        private System.Windows.Forms.ComboBox rejestrEdit;
        private System.Windows.Forms.Label okresLabel;
        private System.Windows.Forms.DateTimePicker okresEdit;
        private System.Windows.Forms.Button dodajButton;
        private System.Windows.Forms.Button usunButton;
        private System.Windows.Forms.DataGridView pozycjeGrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn stawkaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nettoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bruttoColumn;

        private void InitializeComponent()
        {
            this.ustawieniaPanel = new System.Windows.Forms.Panel();
            this.rejestrLabel = new System.Windows.Forms.Label();
            this.rejestrEdit = new System.Windows.Forms.ComboBox();
            this.okresLabel = new System.Windows.Forms.Label();
            this.okresEdit = new System.Windows.Forms.DateTimePicker();
            this.dodajButton = new System.Windows.Forms.Button();
            this.usunButton = new System.Windows.Forms.Button();
            this.pozycjeGrid = new System.Windows.Forms.DataGridView();
            this.stawkaColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nettoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bruttoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            this.ustawieniaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ustawieniaPanel
            // 
            this.ustawieniaPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.rejestrLabel, this.rejestrEdit, this.okresLabel, this.okresEdit, this.dodajButton, this.usunButton });
            this.ustawieniaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ustawieniaPanel.Height = 36;
            this.rejestrLabel.AutoSize = true;
            this.rejestrLabel.Location = new System.Drawing.Point(6, 11);
            this.rejestrLabel.Text = "Rejestr VAT:";
            this.rejestrEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rejestrEdit.Location = new System.Drawing.Point(96, 7);
            this.rejestrEdit.Size = new System.Drawing.Size(160, 21);
            this.okresLabel.AutoSize = true;
            this.okresLabel.Location = new System.Drawing.Point(280, 11);
            this.okresLabel.Text = "Okres VAT:";
            this.okresEdit.CustomFormat = "MM.yyyy";
            this.okresEdit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.okresEdit.Location = new System.Drawing.Point(360, 7);
            this.okresEdit.Size = new System.Drawing.Size(100, 20);
            this.dodajButton.Location = new System.Drawing.Point(490, 6);
            this.dodajButton.Size = new System.Drawing.Size(110, 24);
            this.dodajButton.Text = "Dodaj pozycję";
            this.dodajButton.Click += new System.EventHandler(this.DodajButton_Click);
            this.usunButton.Location = new System.Drawing.Point(606, 6);
            this.usunButton.Size = new System.Drawing.Size(110, 24);
            this.usunButton.Text = "Usuń pozycję";
            this.usunButton.Click += new System.EventHandler(this.UsunButton_Click);
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.stawkaColumn, this.nettoColumn, this.vatColumn, this.bruttoColumn });
            this.pozycjeGrid.AllowUserToAddRows = false;
            this.pozycjeGrid.AllowUserToDeleteRows = false;
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.pozycjeGrid.Name = "pozycjeGrid";
            this.stawkaColumn.DataPropertyName = "IdStawka";
            this.stawkaColumn.HeaderText = "Stawka VAT";
            this.stawkaColumn.Width = 120;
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
            // RejestrVatFkView
            // 
            this.Controls.Add(this.pozycjeGrid);
            this.Controls.Add(this.ustawieniaPanel);
            this.Name = "RejestrVatFkView";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            this.ustawieniaPanel.ResumeLayout(false);
            this.ustawieniaPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
