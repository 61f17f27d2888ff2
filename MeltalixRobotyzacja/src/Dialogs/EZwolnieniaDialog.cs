/*
 * Loads every contractor from the database session into a list of EZlaItem rows bound to the grid,
 * then lets the user pick rows, a start date and a folder. Both download buttons check the
 * selection, wrap the selected items in an EZwolnieniaWrapper and pass one of its methods, with an
 * options object, to Uruchom. Uruchom runs it in a modal ProgressDialog and repaints the grid
 * afterwards. The same EZlaItem objects are shown in the grid and handed to the wrapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.Robotyzacja.Items;
using Meltalix.Robotyzacja.Options;
using Meltalix.Robotyzacja.Wrappers;

namespace Meltalix.Robotyzacja.Dialogs
{
    /// <summary>Zwolnienia lekarskie e-ZLA: wybór klientów, daty od i katalogu, pobranie do CSV albo do programu Fk.</summary>
    public partial class EZwolnieniaDialog : Form
    {
        private readonly ContextApp context;
        private readonly IProgramFKClass program;
        private readonly List<EZlaItem> items;

        /// <param name="program">Zalogowany program Fk albo null.</param>
        public EZwolnieniaDialog(ContextApp context, IProgramFKClass program)
        {
            InitializeComponent();
            this.context = context;
            this.program = program;
            // The grid's Status column binds to EZlaItem.Status. The other columns are filled in
            // KlienciGrid_CellFormatting from this same list, so the list must stay in grid row
            // order.
            items = DataLoaders.LoadKontrahenci(context.DbSession).Select(k => new EZlaItem(k)).ToList();
            klienciGrid.DataSource = items;
            dataOdPicker.Value = DateTime.Today.AddMonths(-1);
        }

        private List<EZlaItem> Wybrani()
        {
            // SelectedRows comes in click order, so rows are sorted by Index to follow the grid.
            // For example, clicking row 3 and then Ctrl-clicking row 1 gives [row 1, row 3].
            return klienciGrid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (EZlaItem)r.DataBoundItem).ToList();
        }

        private void KlienciGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative RowIndex means a header cell. The cell is looked up by list position, so
            // the upper bound guards against a row index outside the list.
            if (e.RowIndex < 0 || e.RowIndex >= items.Count)
                return;
            var knt = items[e.RowIndex].Klient;
            if (e.ColumnIndex == nazwaColumn.Index)
                e.Value = knt.Nazwa;
            else if (e.ColumnIndex == nipColumn.Index)
                e.Value = knt.NIP;
            else if (e.ColumnIndex == loginColumn.Index)
                e.Value = knt.LoginEZLA;
        }

        private void FolderButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = folderEdit.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    folderEdit.Text = dialog.SelectedPath;
            }
        }

        private void CsvButton_Click(object sender, EventArgs e)
        {
            var wybrani = Wybrani();
            if (wybrani.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Zaznacz klientów.");
                return;
            }
            // A folder is needed only if at least one selected client has ZapiszDoDokumentow
            // false. If every selected client has it true, an empty or missing folder passes.
            if (wybrani.Any(x => !x.Klient.ZapiszDoDokumentow) && !Directory.Exists(folderEdit.Text))
            {
                CommonDialogs.MessageBoxInfo("Wskaż istniejący katalog docelowy.");
                return;
            }
            var wrapper = new EZwolnieniaWrapper(context, wybrani);
            // .Date drops the time of day the picker value may carry, so DataOd is midnight of the
            // chosen day.
            Uruchom(wrapper.DownloadToFile, new PobierzEZwolnieniaCsvOptions { DataOd = dataOdPicker.Value.Date, DestDir = folderEdit.Text });
        }

        private void FkButton_Click(object sender, EventArgs e)
        {
            var wybrani = Wybrani();
            if (wybrani.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Zaznacz klientów.");
                return;
            }
            // No folder check is made on this path, and folderEdit.Text is passed as it stands.
            if (program == null)
            {
                CommonDialogs.MessageBoxInfo("Najpierw zaloguj się do programu Fk (Program Fk → Zaloguj do firmy klienta).");
                return;
            }
            var wrapper = new EZwolnieniaWrapper(context, wybrani);
            Uruchom(wrapper.DownloadToFK, new PobierzEZwolnienia2FKOptions { DataOd = dataOdPicker.Value.Date, DestDir = folderEdit.Text, Program = program });
        }

        private void Uruchom(Action<IProgress<ProgressItem>, IProgressOption> action, IProgressOption option)
        {
            using (var dialog = new ProgressDialog("Zwolnienia e-ZLA", action, option))
                dialog.ShowDialog(this);
            // Repaints the grid after the modal dialog closes, so any Status values set on the
            // shared items become visible.
            klienciGrid.Refresh();
        }
    }
}
