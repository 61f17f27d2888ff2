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
        private System.Windows.Forms.ToolStripMenuItem crmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defDokMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertGtMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kontrahentGtMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fakturyOnlineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fakturyOnlineKlientaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem robotyzacjaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dokumentyKrsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyciagiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyciagMt940MenuItem;
        private System.Windows.Forms.ToolStripMenuItem kancelariaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dziennikKorespMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przesylkiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanZakupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanSprzedazMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanDoKataloguMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanPrzetworzoneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skanyFkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statystykiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rentownoscMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statPracKadryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edeklStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem efektywnoscMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginFkColumn;
        private System.Windows.Forms.ToolStripMenuItem narzedziaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusVatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem szukajFkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otworzPdfMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiujPdfMenuItem;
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
            this.crmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defDokMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertGtMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrahentGtMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fakturyOnlineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fakturyOnlineKlientaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.robotyzacjaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dokumentyKrsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyciagiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyciagMt940MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kancelariaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dziennikKorespMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przesylkiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanZakupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanSprzedazMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanDoKataloguMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanPrzetworzoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skanyFkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statystykiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rentownoscMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statPracKadryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edeklStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.efektywnoscMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginFkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.narzedziaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusVatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szukajFkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.programMenuItem, this.fkMenuItem, this.skanMenuItem, this.kancelariaMenuItem, this.fakturyOnlineMenuItem, this.wyciagiMenuItem, this.ezlaMenuItem, this.robotyzacjaMenuItem, this.narzedziaMenuItem, this.statystykiMenuItem });
            this.mainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            // 
            // statystykiMenuItem
            // 
            this.statystykiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.rentownoscMenuItem, this.statPracKadryMenuItem, this.edeklStatusMenuItem, this.efektywnoscMenuItem });
            this.statystykiMenuItem.Text = "Statystyki";
            this.rentownoscMenuItem.Text = "Rentowność klienta";
            this.rentownoscMenuItem.Click += new System.EventHandler(this.RentownoscMenuItem_Click);
            this.statPracKadryMenuItem.Text = "Statystyki pracownika - kadry";
            this.statPracKadryMenuItem.Click += new System.EventHandler(this.StatPracKadryMenuItem_Click);
            this.edeklStatusMenuItem.Text = "Raport JPK VAT";
            this.edeklStatusMenuItem.Click += new System.EventHandler(this.EdeklStatusMenuItem_Click);
            this.efektywnoscMenuItem.Text = "Efektywność księgowania";
            this.efektywnoscMenuItem.Click += new System.EventHandler(this.EfektywnoscMenuItem_Click);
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
            // crmMenuItem
            // 
            this.mainMenu.Items.Add(this.crmMenuItem);
            this.crmMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.defDokMenuItem });
            this.crmMenuItem.Text = "CRM";
            // 
            // defDokMenuItem
            // 
            this.defDokMenuItem.Text = "Domyślne dokumenty sprzedaży klienta";
            this.defDokMenuItem.Click += new System.EventHandler(this.DefDokMenuItem_Click);
            // 
            // insertGtMenuItem
            // 
            this.mainMenu.Items.Add(this.insertGtMenuItem);
            this.insertGtMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.kontrahentGtMenuItem });
            this.insertGtMenuItem.Text = "InsERT GT";
            // 
            // kontrahentGtMenuItem
            // 
            this.kontrahentGtMenuItem.Text = "Nowy kontrahent w firmie klienta";
            this.kontrahentGtMenuItem.Click += new System.EventHandler(this.KontrahentGtMenuItem_Click);
            // fakturyOnlineMenuItem
            // 
            this.fakturyOnlineMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fakturyOnlineKlientaMenuItem });
            this.fakturyOnlineMenuItem.Text = "Faktury online";
            // 
            // fakturyOnlineKlientaMenuItem
            // 
            this.fakturyOnlineKlientaMenuItem.Text = "Pobierz i eksportuj faktury klienta";
            this.fakturyOnlineKlientaMenuItem.Click += new System.EventHandler(this.FakturyOnlineKlientaMenuItem_Click);
            // robotyzacjaMenuItem
            // 
            this.robotyzacjaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dokumentyKrsMenuItem });
            this.robotyzacjaMenuItem.Text = "Robotyzacja";
            // 
            // dokumentyKrsMenuItem
            // 
            this.dokumentyKrsMenuItem.Text = "Dokumenty KRS ze sprawozdania finansowego...";
            this.dokumentyKrsMenuItem.Click += new System.EventHandler(this.DokumentyKrsMenuItem_Click);
            // narzedziaMenuItem
            // 
            this.narzedziaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusVatMenuItem, this.viesMenuItem, new System.Windows.Forms.ToolStripSeparator(), this.emailMenuItem, this.smsMenuItem, new System.Windows.Forms.ToolStripSeparator(), this.szukajFkMenuItem, this.otworzPdfMenuItem, this.kopiujPdfMenuItem });
            this.narzedziaMenuItem.Text = "Narzędzia";
            // 
            // statusVatMenuItem
            // 
            this.statusVatMenuItem.Text = "Sprawdź status VAT...";
            this.statusVatMenuItem.Click += new System.EventHandler(this.StatusVatMenuItem_Click);
            // 
            // viesMenuItem
            // 
            this.viesMenuItem.Text = "Sprawdź numer VAT UE (VIES)...";
            this.viesMenuItem.Click += new System.EventHandler(this.ViesMenuItem_Click);
            // 
            // emailMenuItem
            // 
            this.emailMenuItem.Text = "Wyślij e-mail z szablonu do klienta...";
            this.emailMenuItem.Click += new System.EventHandler(this.EmailMenuItem_Click);
            // 
            // smsMenuItem
            // 
            this.smsMenuItem.Text = "Wyślij SMS z szablonu do klienta...";
            this.smsMenuItem.Click += new System.EventHandler(this.SmsMenuItem_Click);
            // 
            // szukajFkMenuItem
            // 
            this.szukajFkMenuItem.Text = "Szukaj faktur w Fk...";
            this.szukajFkMenuItem.Click += new System.EventHandler(this.SzukajFkMenuItem_Click);
            // 
            // otworzPdfMenuItem
            // 
            this.otworzPdfMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.O;
            this.otworzPdfMenuItem.Text = "Otwórz PDF dokumentu z Fk";
            this.otworzPdfMenuItem.Click += new System.EventHandler(this.OtworzPdfMenuItem_Click);
            // 
            // kopiujPdfMenuItem
            // 
            this.kopiujPdfMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K;
            this.kopiujPdfMenuItem.Text = "Kopiuj PDF dokumentu z Fk";
            this.kopiujPdfMenuItem.Click += new System.EventHandler(this.KopiujPdfMenuItem_Click);
            // wyciagiMenuItem
            // 
            this.wyciagiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.wyciagMt940MenuItem });
            this.wyciagiMenuItem.Text = "Wyciągi bankowe";
            // 
            // wyciagMt940MenuItem
            // 
            this.wyciagMt940MenuItem.Text = "Wyciąg PDF -> MT940";
            this.wyciagMt940MenuItem.Click += new System.EventHandler(this.WyciagMt940MenuItem_Click);
            // 
            // kancelariaMenuItem
            // 
            this.kancelariaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dziennikKorespMenuItem, this.przesylkiMenuItem });
            this.kancelariaMenuItem.Text = "Kancelaria";
            // 
            // dziennikKorespMenuItem
            // 
            this.dziennikKorespMenuItem.Text = "Dziennik korespondencji";
            this.dziennikKorespMenuItem.Click += new System.EventHandler(this.DziennikKorespMenuItem_Click);
            // 
            // przesylkiMenuItem
            // 
            this.przesylkiMenuItem.Text = "Przesyłki: koperty, e-Nadawca";
            this.przesylkiMenuItem.Click += new System.EventHandler(this.PrzesylkiMenuItem_Click);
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
            this.ClientSize = new System.Drawing.Size(900, 560);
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
