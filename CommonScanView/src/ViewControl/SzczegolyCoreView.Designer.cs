namespace Common.Scan.View.ViewControl
{
    partial class SzczegolyCoreView
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraGrid.GridControl pozycjeGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView pozycjeView;
        protected DevExpress.XtraEditors.PanelControl mainPanel;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.Panel przyciskiPanel;
        private System.Windows.Forms.Button dodajButton;
        private System.Windows.Forms.Button usunButton;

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
            this.components = new System.ComponentModel.Container();
            this.pozycjeGrid = new DevExpress.XtraGrid.GridControl();
            this.pozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.przyciskiPanel = new System.Windows.Forms.Panel();
            this.dodajButton = new System.Windows.Forms.Button();
            this.usunButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.przyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.MainView = this.pozycjeView;
            this.pozycjeGrid.Name = "pozycjeGrid";
            this.pozycjeGrid.TabIndex = 1;
            // 
            // pozycjeView
            // 
            this.pozycjeView.GridControl = this.pozycjeGrid;
            this.pozycjeView.Name = "pozycjeView";
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.TabIndex = 0;
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Controls.Add(this.usunButton);
            this.przyciskiPanel.Controls.Add(this.dodajButton);
            this.przyciskiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.przyciskiPanel.Height = 32;
            this.przyciskiPanel.Name = "przyciskiPanel";
            // 
            // dodajButton
            // 
            this.dodajButton.Location = new System.Drawing.Point(3, 4);
            this.dodajButton.Name = "dodajButton";
            this.dodajButton.Size = new System.Drawing.Size(110, 24);
            this.dodajButton.TabIndex = 2;
            this.dodajButton.Text = "Dodaj pozycję";
            this.dodajButton.Click += new System.EventHandler(this.DodajButton_Click);
            // 
            // usunButton
            // 
            this.usunButton.Location = new System.Drawing.Point(119, 4);
            this.usunButton.Name = "usunButton";
            this.usunButton.Size = new System.Drawing.Size(110, 24);
            this.usunButton.TabIndex = 3;
            this.usunButton.Text = "Usuń pozycję";
            this.usunButton.Click += new System.EventHandler(this.UsunButton_Click);
            // 
            // SzczegolyCoreView
            // 
            this.Controls.Add(this.pozycjeGrid);
            this.Controls.Add(this.przyciskiPanel);
            this.Controls.Add(this.mainPanel);
            this.Name = "SzczegolyCoreView";
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.przyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
