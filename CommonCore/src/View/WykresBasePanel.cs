using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Meltalix.Business;
using Meltalix.DB;

namespace Common.Core.View
{
    /// <summary>
    /// Okno modułu wykresu/raportu: wstążka (Generuj, Drukuj, Eksport), panel filtrów (groupControl1) i obszar wyniku (wykresPanel).
    /// Okno główne tworzy moduł, ustawia Context i woła CreateMenu(nazwa); po pokazaniu okna moduł wczytuje dane (LoadData).
    /// </summary>
    public partial class WykresBasePanel : RibbonForm
    {
        private readonly RibbonPage page = new RibbonPage();
        private RibbonPageGroup wykres_group;

        /// <summary>Grupa wstążki z przyciskami eksportu (tworzona w CreateMenu).</summary>
        protected RibbonPageGroup eksport_group;

        /// <summary>Wersja układu widoku modułu.</summary>
        protected int view_version;

        /// <summary>Adres pomocy modułu.</summary>
        protected string help_url;

        /// <summary>True, gdy moduł wczytuje dane (LoadData); zmiany filtrów nie są wtedy stosowane.</summary>
        protected bool loading;

        public WykresBasePanel()
        {
            InitializeComponent();
            ribbon.Pages.Add(page);
        }

        /// <summary>Kontekst aplikacji (sesja bazy, użytkownik).</summary>
        public ContextApp Context { get; set; }

        /// <summary>Adres pomocy modułu.</summary>
        public string HelpUrl
        {
            get { return help_url; }
            set { help_url = value; }
        }

        /// <summary>Buduje wstążkę modułu: grupę "Wykres" (Generuj, Drukuj) i grupę "Eksport"; nazwa modułu jest tytułem okna.</summary>
        public virtual void CreateMenu(string name)
        {
            Text = name;
            page.Text = name;
            wykres_group = CreateGroup("Wykres");
            CreateButtonItem("Generuj", wykres_group, -1, Generuj_ItemClick, false, -1);
            CreateButtonItem("Drukuj", wykres_group, -1, Drukuj_ItemClick, false, -1);
            eksport_group = CreateGroup("Eksport");
        }

        /// <summary>Wczytuje dane modułu (listy filtrów); wołane po pokazaniu okna.</summary>
        protected virtual void LoadData()
        {
        }

        /// <summary>Tworzy wykres/raport z ustawionych filtrów.</summary>
        protected virtual void GenerateWykres()
        {
        }

        /// <summary>Drukuje wykres/raport.</summary>
        protected virtual void PrintWykres()
        {
        }

        /// <summary>Zapisuje wynik modułu do pliku; false, gdy nic nie zapisano.</summary>
        protected virtual bool ExportToCsv(string file_name)
        {
            return false;
        }

        /// <summary>Nazwy aktywnych użytkowników systemu.</summary>
        protected List<string> GetUsers()
        {
            return DataLoaders.UsersActive(Context.DbSession).Select(u => u.Name).ToList();
        }

        /// <summary>Ukrywa panel filtrów (moduł ma filtry na wstążce).</summary>
        protected void HideFilterPanel()
        {
            groupControl1.Visible = false;
        }

        /// <summary>Nowa grupa na stronie modułu.</summary>
        protected RibbonPageGroup CreateGroup(string caption, int imageIndex = -1)
        {
            var group = new RibbonPageGroup(caption);
            page.Groups.Add(group);
            return group;
        }

        /// <summary>Przycisk w grupie wstążki.</summary>
        /// <param name="beginGroup">Czy przycisk zaczyna nową część grupy (tu bez znaczenia dla wyglądu).</param>
        /// <param name="largeImageIndex">Numer dużego obrazka (tu niewykorzystany: wstążka ma tylko małe obrazki).</param>
        protected BarButtonItem CreateButtonItem(string caption, RibbonPageGroup group, int imageIndex, ItemClickEventHandler click, bool beginGroup, int largeImageIndex)
        {
            var item = new BarButtonItem { Caption = caption, ImageIndex = imageIndex };
            item.ItemClick += click;
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Etykieta w grupie wstążki.</summary>
        protected BarStaticItem CreateStaticItem(string caption, RibbonPageGroup group)
        {
            var item = new BarStaticItem { Caption = caption };
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Pole daty w grupie wstążki.</summary>
        protected BarEditItem CreateDateItem(string caption, RibbonPageGroup group, DateTime value)
        {
            var item = new BarEditItem { Caption = caption, Edit = new RepositoryItemDateEdit(), EditValue = value };
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Lista wyboru w grupie wstążki.</summary>
        protected BarEditItem CreateComboBoxItem(string caption, RibbonPageGroup group, List<string> items)
        {
            var edit = new RepositoryItemComboBox { TextEditStyle = TextEditStyles.DisableTextEditor };
            edit.Items.AddRange(items);
            var item = new BarEditItem { Caption = caption, Edit = edit, EditWidth = 150 };
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>Eksport: pyta o plik i zapisuje do niego wynik modułu (ExportToCsv).</summary>
        protected void ExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Arkusz Excel (*.xls)|*.xls|Wszystkie pliki (*.*)|*.*", FileName = Text + ".xls" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    if (ExportToCsv(dialog.FileName))
                    {
                        CommonDialogs.MessageBoxInfo("Zapisano plik " + dialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            loading = true;
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                loading = false;
            }
        }

        private void Generuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GenerateWykres();
            }
            catch (Exception ex)
            {
                Context?.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintWykres();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
