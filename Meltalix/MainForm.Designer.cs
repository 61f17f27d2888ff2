namespace Meltalix
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem programMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zalogujFkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wylogujFkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ezlaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ezlaPobierzMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanZakupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanSprzedazMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanDoKataloguMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanPrzetworzoneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanyFkMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginFkColumn;
        private System.Windows.Forms.ToolStripStatusLabel fkStatusLabel;
        private System.Windows.Forms.DataGridView klienciGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nipColumn;
        private System.Windows.Forms.BindingSource klienciBindingSource;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel userStatusLabel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.programMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zalogujFkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wylogujFkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ezlaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ezlaPobierzMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanZakupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanSprzedazMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanDoKataloguMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanPrzetworzoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanyFkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginFkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fkStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.klienciGrid = new System.Windows.Forms.DataGridView();
            this.nazwaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.klienciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.userStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.programMenuItem, this.fkMenuItem, this.ezlaMenuItem, this.skanMenuItem });
            // 
            // programMenuItem
            // 
            this.programMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.zakonczMenuItem });
            this.programMenuItem.Text = "Program";
            // 
            // zakonczMenuItem
            // 
            this.zakonczMenuItem.Text = "Zakończ";
            this.zakonczMenuItem.Click += new System.EventHandler(this.ZakonczMenuItem_Click);
            // 
            // fkMenuItem
            // 
            this.fkMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.zalogujFkMenuItem, this.wylogujFkMenuItem });
            this.fkMenuItem.Text = "Program Fk";
            // 
            // zalogujFkMenuItem
            // 
            this.zalogujFkMenuItem.Text = "Zaloguj do firmy klienta";
            this.zalogujFkMenuItem.Click += new System.EventHandler(this.ZalogujFkMenuItem_Click);
            // 
            // wylogujFkMenuItem
            // 
            this.wylogujFkMenuItem.Text = "Wyloguj";
            this.wylogujFkMenuItem.Click += new System.EventHandler(this.WylogujFkMenuItem_Click);
            // 
            // ezlaMenuItem
            // 
            this.ezlaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ezlaPobierzMenuItem });
            this.ezlaMenuItem.Text = "e-ZLA";
            // 
            // ezlaPobierzMenuItem
            // 
            this.ezlaPobierzMenuItem.Text = "Zwolnienia lekarskie: pobierz do CSV / do Fk";
            this.ezlaPobierzMenuItem.Click += new System.EventHandler(this.EzlaPobierzMenuItem_Click);
            // 
            // skanMenuItem
            // 
            this.skanMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.skanZakupMenuItem, this.skanSprzedazMenuItem, this.skanPrzetworzoneMenuItem, this.skanDoKataloguMenuItem, this.skanyFkMenuItem });
            this.skanMenuItem.Text = "Skanowanie";
            // 
            // skanZakupMenuItem
            // 
            this.skanZakupMenuItem.Text = "Skanuj zakupy klienta";
            this.skanZakupMenuItem.Click += new System.EventHandler(this.SkanZakupMenuItem_Click);
            // 
            // skanSprzedazMenuItem
            // 
            this.skanSprzedazMenuItem.Text = "Skanuj sprzedaż klienta";
            this.skanSprzedazMenuItem.Click += new System.EventHandler(this.SkanSprzedazMenuItem_Click);
            // 
            // skanPrzetworzoneMenuItem
            // 
            this.skanPrzetworzoneMenuItem.Text = "Skanuj do zakupów przetworzonych klienta";
            this.skanPrzetworzoneMenuItem.Click += new System.EventHandler(this.SkanPrzetworzoneMenuItem_Click);
            // 
            // skanDoKataloguMenuItem
            // 
            this.skanDoKataloguMenuItem.Text = "Skanuj do katalogu (jeden plik)...";
            this.skanDoKataloguMenuItem.Click += new System.EventHandler(this.SkanDoKataloguMenuItem_Click);
            // 
            // skanyFkMenuItem
            // 
            this.skanyFkMenuItem.Text = "Skany do programu Fk";
            this.skanyFkMenuItem.Click += new System.EventHandler(this.SkanyFkMenuItem_Click);
            // 
            // klienciGrid
            // 
            this.klienciGrid.AllowUserToAddRows = false;
            this.klienciGrid.AllowUserToDeleteRows = false;
            this.klienciGrid.AutoGenerateColumns = false;
            this.klienciGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nazwaColumn, this.nipColumn, this.loginFkColumn });
            this.klienciGrid.DataSource = this.klienciBindingSource;
            this.klienciGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.klienciGrid.MultiSelect = false;
            this.klienciGrid.ReadOnly = true;
            this.klienciGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // nazwaColumn
            // 
            this.nazwaColumn.DataPropertyName = "Nazwa";
            this.nazwaColumn.HeaderText = "Nazwa";
            this.nazwaColumn.Width = 400;
            // 
            // nipColumn
            // 
            this.nipColumn.DataPropertyName = "NIP";
            this.nipColumn.HeaderText = "NIP";
            this.nipColumn.Width = 150;
            // 
            // loginFkColumn
            // 
            this.loginFkColumn.DataPropertyName = "OptimaLogin";
            this.loginFkColumn.HeaderText = "Firma w Fk";
            this.loginFkColumn.Width = 150;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.userStatusLabel, this.fkStatusLabel });
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.klienciGrid);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meltalix - klienci biura";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
