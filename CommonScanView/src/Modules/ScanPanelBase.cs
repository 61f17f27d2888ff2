using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;

namespace Common.Scan.View.Modules
{
    /// <summary>
    /// Moduł zeskanowanych dokumentów klienta dla programu Fk: logowanie do firmy programu Fk (klient biura to ten, którego
    /// "Firma w Fk" jest zalogowaną firmą), lista jego skanów z katalogu skanów i z bazy, sprawdzenie dokumentu w oknie
    /// faktury i wprowadzenie go do programu Fk. Klasy pochodne logują do swojego programu i odczytują z niego zapisy.
    /// </summary>
    public partial class ScanPanelBase : RibbonForm
    {
        private const string WszystkieTypy = "Wszystkie";
        private RibbonPage page;
        private BindingList<ScanDataClass> rows = new BindingList<ScanDataClass>();
        private IProgramFKClass program;
        private Kontrahenci kontrahent;
        private DateTime data_od;
        private DateTime data_do;
        private bool niezatwierdzone;
        private readonly List<BarItem> fkItems = new List<BarItem>();

        /// <summary>Silnik OCR dokumentów (DalreFen.Core); dopóki go nie ma, dane dokumentu się wpisuje.</summary>
        protected object ocr;
        /// <summary>Wyszukiwarka firm w GUS; dopóki jej nie ma, dane kontrahenta się wpisuje.</summary>
        protected object gus;
        /// <summary>Ustawienia podglądu skanu w oknie faktury.</summary>
        protected object scanViewerSettings;
        /// <summary>Okres roboczy z logowania: domyślny miesiąc VAT.</summary>
        protected DateTime okres_roboczy;
        /// <summary>Szybkie wprowadzanie: bez potwierdzeń w oknie faktury.</summary>
        protected bool faster_input;
        /// <summary>Rejestr VAT ostatnio wybrany w oknie faktury.</summary>
        protected string default_rejestr;
        /// <summary>Tryb poprawiania: wprowadzone dokumenty można otwierać i poprawiać.</summary>
        protected bool correction_mode;
        /// <summary>Pozycje menu kontekstowego listy.</summary>
        protected List<DXMenuItem> menu_items;

        public ScanPanelBase()
        {
            InitializeComponent();
            // Ikony menu kontekstowego modułów (pasek 16x16): 14 - okno programu Fk, 15 - kategoria.
            using (var icons = typeof(ScanPanelBase).Assembly.GetManifestResourceStream("Common.Scan.View.Modules.menuIcons.png"))
                menuIcons.Images.AddStrip(new System.Drawing.Bitmap(icons));
            typDocEdit.Properties.Items.AddRange(new object[] { WszystkieTypy, TypRejestruView.Zakup, TypRejestruView.Sprzedaz });
            typDocEdit.EditValue = WszystkieTypy;
            typDocEdit.EditValueChanged += (s, e) => FiltrujTyp();
            mainView.PopupMenuShowing += MainView_PopupMenuShowing;
            mainGrid.DataSource = rows;
            UstawStan();
        }

        public ContextApp Context { get; set; }

        /// <summary>Buduje wstążkę modułu: logowanie do programu Fk i praca z dokumentem.</summary>
        public virtual void CreateMenu(string name)
        {
            Text = name;
            if (page == null)
            {
                page = new RibbonPage(name);
                ribbon.Pages.Add(page);
            }
            var fkGroup = CreateGroup("Program Fk");
            CreateButton("Zaloguj", fkGroup, (s, e) => Wykonaj(LoginFK));
            fkItems.Add(CreateButton("Wyloguj", fkGroup, (s, e) => Wykonaj(LogoutFk)));
            var docGroup = CreateGroup("Dokument");
            fkItems.Add(CreateButton("Wprowadź do programu Fk", docGroup, (s, e) => EditFaktura(false)));
            fkItems.Add(CreateButton("Popraw dane", docGroup, (s, e) => EditFaktura(true)));
            fkItems.Add(CreateButton("Odśwież", docGroup, (s, e) => Wykonaj(LoadRows)));
            CreateMenuItems();
            UstawStan();
        }

        /// <summary>Grupa na wstążce modułu.</summary>
        protected RibbonPageGroup CreateGroup(string caption, int x = -1)
        {
            if (page == null)
            {
                page = new RibbonPage(Text);
                ribbon.Pages.Add(page);
            }
            var group = new RibbonPageGroup(caption);
            page.Groups.Add(group);
            return group;
        }

        protected BarButtonItem CreateButton(string caption, RibbonPageGroup group, ItemClickEventHandler click)
        {
            var item = new BarButtonItem { Caption = caption, Id = ribbon.Items.Count + 1 };
            item.ItemClick += click;
            ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Lista rozwijana na wstążce.</summary>
        protected BarEditItem CreateComboBoxItem(string caption, RibbonPageGroup group, List<string> items)
        {
            var edit = new RepositoryItemComboBox();
            edit.Items.AddRange(items);
            var item = new BarEditItem { Caption = caption, Edit = edit, EditWidth = 120, Id = ribbon.Items.Count + 1 };
            ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Pozycje menu kontekstowego listy dokumentów.</summary>
        protected virtual void CreateMenuItems()
        {
            menu_items = new List<DXMenuItem>
            {
                new DXMenuItem("Wprowadź do programu Fk", (s, e) => EditFaktura(false)),
                new DXMenuItem("Popraw dane", (s, e) => EditFaktura(true)),
                new DXMenuItem("Otwórz plik skanu", (s, e) => OtworzPlik()),
                new DXMenuItem("Kopiuj zapis rejestru VAT", (s, e) => KopiujZapis())
            };
        }

        /// <summary>Logowanie do programu Fk; część wspólna wylogowuje z poprzedniego.</summary>
        protected virtual void LoginFK()
        {
            LogoutFk();
        }

        protected virtual void LogoutFk()
        {
            program?.Wyloguj();
            program = null;
            kontrahent = null;
            rows.Clear();
            UstawStan();
        }

        /// <summary>Odczytuje z programu Fk zapis wprowadzonego dokumentu i pokazuje jego dane w wierszu.</summary>
        protected virtual void LoadDocumentByID(ScanDataClass d, string id)
        {
        }

        /// <summary>Sprawdzenie dokumentu w oknie faktury (edit: poprawa danych, bez wprowadzania); część wspólna liczy czas pracy.</summary>
        protected virtual void OnEditFaktura(bool edit, Stopwatch sw)
        {
            sw.Start();
        }

        /// <summary>Zapis rejestru VAT w postaci tekstu (do schowka); pusty, gdy program Fk go nie podaje.</summary>
        protected virtual string GetRejestrString(object id_rvat)
        {
            return string.Empty;
        }

        protected void InitLoginParameters(DateTime dataOd, DateTime dataDo, DateTime okresRoboczy, bool niezatwierdzone, IProgramFKClass program, bool trybPoprawiania)
        {
            data_od = dataOd;
            data_do = dataDo;
            okres_roboczy = okresRoboczy;
            this.niezatwierdzone = niezatwierdzone;
            this.program = program;
            correction_mode = trybPoprawiania;
        }

        /// <summary>Po zalogowaniu: klient biura zalogowanej firmy i jego dokumenty.</summary>
        protected void LoginFkSuccess()
        {
            var firma = program.GetFirmaDane(false).NazwaProgramFK;
            kontrahent = Context.DbSession.Query<Kontrahenci>().FirstOrDefault(k => k.OptimaLogin == firma);
            if (kontrahent == null)
            {
                CommonDialogs.MessageBoxError($"Żaden klient biura nie ma firmy {firma} w programie Fk.");
                LogoutFk();
                return;
            }
            Context.AddLog($"Skany: zalogowano do firmy {firma} (klient {kontrahent.Nazwa})");
            LoadRows();
        }

        protected ScanDataClass GetSelectedRow()
        {
            return mainView.GetFocusedRow() as ScanDataClass;
        }

        protected IEnumerable<ScanDataClass> GetSelectedRows()
        {
            return mainView.GetSelectedRows().Select(h => mainView.GetRow(h)).OfType<ScanDataClass>().ToList();
        }

        /// <summary>Zapisuje wynik pracy nad dokumentem (stan, czas, plik) i odświeża jego wiersz.</summary>
        protected void CommitFvat(CommitFvatItem item, Stopwatch sw)
        {
            sw.Stop();
            ScanDocuments.Commit(Context.DbSession, item, sw.Elapsed, Context.LoginUser.Name);
            var index = rows.IndexOf(item.Dane);
            if (index >= 0)
                rows.ResetItem(index);
            Context.AddLog($"Skany: {item.Dane.Plik} - {item.Dane.Status}" + (item.Zaksiegowano ? ", zapis " + item.NrFvat : string.Empty));
        }

        private void LoadRows()
        {
            if (program == null || kontrahent == null)
                return;
            var list = ScanDocuments.Load(Context.DbSession, kontrahent, data_od, data_do, niezatwierdzone);
            foreach (var row in list.Where(r => !string.IsNullOrEmpty(r.DaneFaktury.IdDokProgramFK)))
            {
                try
                {
                    LoadDocumentByID(row, row.DaneFaktury.IdDokProgramFK);
                }
                catch (Exception ex)
                {
                    Context.AddLogEx("Skany: odczyt zapisu " + row.DaneFaktury.IdDokProgramFK, ex);
                }
            }
            rows = new BindingList<ScanDataClass>(list);
            mainGrid.DataSource = rows;
            UstawStan();
        }

        private void EditFaktura(bool edit)
        {
            var row = GetSelectedRow();
            if (program == null || row == null)
                return;
            Wykonaj(() => OnEditFaktura(edit, new Stopwatch()));
            // Wiersz pokazuje też to, co klasa pochodna odczytała z programu Fk po zapisie (LoadDocumentByID).
            var index = rows.IndexOf(row);
            if (index >= 0)
                rows.ResetItem(index);
        }

        private void OtworzPlik()
        {
            var row = GetSelectedRow();
            if (row != null)
                Wykonaj(() => Process.Start(row.DaneFaktury.Plik));
        }

        private void KopiujZapis()
        {
            var row = GetSelectedRow();
            var text = row != null && row.ID_Wpis > -1 ? GetRejestrString(row.ID_Wpis) : string.Empty;
            if (string.IsNullOrEmpty(text))
                CommonDialogs.MessageBoxInfo("Brak zapisu rejestru VAT do skopiowania.");
            else
                Clipboard.SetText(text);
        }

        private void Wykonaj(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Skany", ex);
                CommonDialogs.MessageBoxError(ex);
            }
            UstawStan();
        }

        private void FiltrujTyp()
        {
            mainView.ActiveFilterCriteria = typDocEdit.EditValue is TypRejestruView typ
                ? new BinaryOperator("DaneFaktury.TypeDoc", typ, BinaryOperatorType.Equal)
                : null;
        }

        private void MainView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null && menu_items != null && program != null)
                e.Menu.Items.AddRange(menu_items);
        }

        private void UstawStan()
        {
            foreach (var item in fkItems)
                item.Enabled = program != null;
            statusLabel.Text = program == null
                ? "Niezalogowano do programu Fk"
                : $"Klient: {kontrahent?.Nazwa}   Dokumentów: {rows.Count}   Okres roboczy: {okres_roboczy:MM.yyyy}" + (correction_mode ? "   Tryb poprawiania" : string.Empty);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            program?.Wyloguj();
            base.OnFormClosed(e);
        }
    }
}
