namespace Meltalix.Kancelaria.View.Dialogs
{
    partial class DziennikKorespondencjiListaDialog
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
            this.components = new System.ComponentModel.Container();
            this.dziennikGrid = new System.Windows.Forms.DataGridView();
            this.dziennikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.przyciskiPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dodajBtn = new System.Windows.Forms.Button();
            this.edytujBtn = new System.Windows.Forms.Button();
            this.colLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataUtworzenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwaFirmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataWyslania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrOdpowiedzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScanPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dziennikGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dziennikBindingSource)).BeginInit();
            this.przyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dziennikGrid
            // 
            this.dziennikGrid.AllowUserToAddRows = false;
            this.dziennikGrid.AllowUserToDeleteRows = false;
            this.dziennikGrid.AutoGenerateColumns = false;
            this.dziennikGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colLp, this.colDataUtworzenia, this.colNazwaFirmy, this.colNazwisko, this.colTresc, this.colDataWyslania, this.colNrOdpowiedzi, this.colScanPath });
            this.dziennikGrid.DataSource = this.dziennikBindingSource;
            this.dziennikGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dziennikGrid.MultiSelect = false;
            this.dziennikGrid.Name = "dziennikGrid";
            this.dziennikGrid.ReadOnly = true;
            this.dziennikGrid.RowHeadersVisible = false;
            this.dziennikGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dziennikGrid.TabIndex = 0;
            this.dziennikGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DziennikGrid_CellDoubleClick);
            this.colLp.DataPropertyName = "Lp";
            this.colLp.HeaderText = "Lp";
            this.colLp.Name = "colLp";
            this.colLp.Width = 70;
            this.colDataUtworzenia.DataPropertyName = "DataUtworzenia";
            this.colDataUtworzenia.HeaderText = "Data wpisu";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Width = 120;
            this.colNazwaFirmy.DataPropertyName = "NazwaFirmy";
            this.colNazwaFirmy.HeaderText = "Nadawca (firma)";
            this.colNazwaFirmy.Name = "colNazwaFirmy";
            this.colNazwaFirmy.Width = 170;
            this.colNazwisko.DataPropertyName = "Nazwisko";
            this.colNazwisko.HeaderText = "Nazwisko";
            this.colNazwisko.Name = "colNazwisko";
            this.colNazwisko.Width = 110;
            this.colTresc.DataPropertyName = "Tresc";
            this.colTresc.HeaderText = "Treść";
            this.colTresc.Name = "colTresc";
            this.colTresc.Width = 200;
            this.colDataWyslania.DataPropertyName = "DataWyslania";
            this.colDataWyslania.HeaderText = "Data wysłania";
            this.colDataWyslania.Name = "colDataWyslania";
            this.colDataWyslania.Width = 110;
            this.colNrOdpowiedzi.DataPropertyName = "NrOdpowiedzi";
            this.colNrOdpowiedzi.HeaderText = "Nr odpowiedzi";
            this.colNrOdpowiedzi.Name = "colNrOdpowiedzi";
            this.colNrOdpowiedzi.Width = 100;
            this.colScanPath.DataPropertyName = "ScanPath";
            this.colScanPath.HeaderText = "Plik";
            this.colScanPath.Name = "colScanPath";
            this.colScanPath.Width = 260;
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Controls.Add(this.dodajBtn);
            this.przyciskiPanel.Controls.Add(this.edytujBtn);
            this.przyciskiPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.przyciskiPanel.Height = 38;
            this.przyciskiPanel.Name = "przyciskiPanel";
            // 
            // dodajBtn
            // 
            this.dodajBtn.Name = "dodajBtn";
            this.dodajBtn.Size = new System.Drawing.Size(110, 28);
            this.dodajBtn.Text = "Dodaj";
            this.dodajBtn.Click += new System.EventHandler(this.DodajBtn_Click);
            // 
            // edytujBtn
            // 
            this.edytujBtn.Name = "edytujBtn";
            this.edytujBtn.Size = new System.Drawing.Size(110, 28);
            this.edytujBtn.Text = "Edytuj";
            this.edytujBtn.Click += new System.EventHandler(this.EdytujBtn_Click);
            // 
            // DziennikKorespondencjiListaDialog
            // 
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.dziennikGrid);
            this.Controls.Add(this.przyciskiPanel);
            this.Name = "DziennikKorespondencjiListaDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dziennik korespondencji przychodzącej";
            ((System.ComponentModel.ISupportInitialize)(this.dziennikGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dziennikBindingSource)).EndInit();
            this.przyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dziennikGrid;
        private System.Windows.Forms.BindingSource dziennikBindingSource;
        private System.Windows.Forms.FlowLayoutPanel przyciskiPanel;
        private System.Windows.Forms.Button dodajBtn;
        private System.Windows.Forms.Button edytujBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataUtworzenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwaFirmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataWyslania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrOdpowiedzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScanPath;
    }
}
