namespace Meltalix.Kancelaria.View.Dialogs
{
    partial class PrzesylkiDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.przesylkiGrid = new System.Windows.Forms.DataGridView();
            this.adresatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gabarytColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.eNadawcaColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.guidColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zbiorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataWysylkiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.przyciskiPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.rozmiarCombo = new System.Windows.Forms.ComboBox();
            this.kopertyBtn = new System.Windows.Forms.Button();
            this.wycofajBtn = new System.Windows.Forms.Button();
            this.statusyBtn = new System.Windows.Forms.Button();
            this.statusBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.przesylkiGrid)).BeginInit();
            this.przyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // przesylkiGrid
            // 
            this.przesylkiGrid.AllowUserToAddRows = false;
            this.przesylkiGrid.AllowUserToDeleteRows = false;
            this.przesylkiGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.adresatColumn, this.adresColumn, this.gabarytColumn, this.eNadawcaColumn, this.guidColumn, this.zbiorColumn, this.statusColumn, this.dataWysylkiColumn });
            this.przesylkiGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przesylkiGrid.Name = "przesylkiGrid";
            this.przesylkiGrid.RowHeadersWidth = 24;
            this.przesylkiGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.przesylkiGrid.TabIndex = 0;
            this.przesylkiGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrzesylkiGrid_CellValueChanged);
            this.przesylkiGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.PrzesylkiGrid_CurrentCellDirtyStateChanged);
            // 
            // columns
            // 
            this.adresatColumn.HeaderText = "Adresat";
            this.adresatColumn.ReadOnly = true;
            this.adresatColumn.Width = 200;
            this.adresColumn.HeaderText = "Adres";
            this.adresColumn.ReadOnly = true;
            this.adresColumn.Width = 220;
            this.gabarytColumn.HeaderText = "Gabaryt";
            this.gabarytColumn.Width = 80;
            this.eNadawcaColumn.HeaderText = "W e-Nadawcy";
            this.eNadawcaColumn.ReadOnly = true;
            this.eNadawcaColumn.Width = 90;
            this.guidColumn.HeaderText = "Guid e-Nadawcy";
            this.guidColumn.ReadOnly = true;
            this.guidColumn.Width = 250;
            this.zbiorColumn.HeaderText = "Zbiór";
            this.zbiorColumn.ReadOnly = true;
            this.zbiorColumn.Width = 60;
            this.statusColumn.HeaderText = "Stan";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Width = 200;
            this.dataWysylkiColumn.HeaderText = "Data wysyłki";
            this.dataWysylkiColumn.ReadOnly = true;
            this.dataWysylkiColumn.Width = 100;
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Controls.Add(this.rozmiarCombo);
            this.przyciskiPanel.Controls.Add(this.kopertyBtn);
            this.przyciskiPanel.Controls.Add(this.wycofajBtn);
            this.przyciskiPanel.Controls.Add(this.statusyBtn);
            this.przyciskiPanel.Controls.Add(this.statusBtn);
            this.przyciskiPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.przyciskiPanel.Height = 38;
            this.przyciskiPanel.Name = "przyciskiPanel";
            // 
            // rozmiarCombo
            // 
            this.rozmiarCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rozmiarCombo.Name = "rozmiarCombo";
            this.rozmiarCombo.Size = new System.Drawing.Size(70, 24);
            // 
            // kopertyBtn
            // 
            this.kopertyBtn.Name = "kopertyBtn";
            this.kopertyBtn.Size = new System.Drawing.Size(130, 28);
            this.kopertyBtn.Text = "Koperty (PDF)";
            this.kopertyBtn.Click += new System.EventHandler(this.KopertyBtn_Click);
            // 
            // wycofajBtn
            // 
            this.wycofajBtn.Name = "wycofajBtn";
            this.wycofajBtn.Size = new System.Drawing.Size(170, 28);
            this.wycofajBtn.Text = "Wycofaj z e-Nadawcy";
            this.wycofajBtn.Click += new System.EventHandler(this.WycofajBtn_Click);
            // 
            // statusyBtn
            // 
            this.statusyBtn.Name = "statusyBtn";
            this.statusyBtn.Size = new System.Drawing.Size(170, 28);
            this.statusyBtn.Text = "Odśwież stany zbiorów";
            this.statusyBtn.Click += new System.EventHandler(this.StatusyBtn_Click);
            // 
            // statusBtn
            // 
            this.statusBtn.Name = "statusBtn";
            this.statusBtn.Size = new System.Drawing.Size(170, 28);
            this.statusBtn.Text = "Stan przesyłki";
            this.statusBtn.Click += new System.EventHandler(this.StatusBtn_Click);
            // 
            // PrzesylkiDialog
            // 
            this.ClientSize = new System.Drawing.Size(1100, 400);
            this.Controls.Add(this.przesylkiGrid);
            this.Controls.Add(this.przyciskiPanel);
            this.Name = "PrzesylkiDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przesyłki wychodzące";
            ((System.ComponentModel.ISupportInitialize)(this.przesylkiGrid)).EndInit();
            this.przyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView przesylkiGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn gabarytColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn eNadawcaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guidColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zbiorColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataWysylkiColumn;
        private System.Windows.Forms.FlowLayoutPanel przyciskiPanel;
        private System.Windows.Forms.ComboBox rozmiarCombo;
        private System.Windows.Forms.Button kopertyBtn;
        private System.Windows.Forms.Button wycofajBtn;
        private System.Windows.Forms.Button statusyBtn;
        private System.Windows.Forms.Button statusBtn;
    }
}
