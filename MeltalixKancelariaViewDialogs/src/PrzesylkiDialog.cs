/*
 * Lists every outgoing parcel in a grid, ordered by ID. Each row's Tag holds a KorespondencjaItem
 * that carries the parcel and its contact. Picking a size in the Gabaryt cell saves it at once.
 * The buttons build an envelope PDF for the selected rows, remove the selected rows from the
 * e-Nadawca buffer, or refresh the state of all rows or of the current row through
 * EnadawcaWrapper. After each of these actions the grid is rebuilt from the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Items;
using Common.Functions;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>Przesyłki wychodzące: gabaryt, koperty w PDF, wycofanie z bufora e-Nadawcy i stany przesyłek.</summary>
    public partial class PrzesylkiDialog : Form
    {
        private readonly ContextApp context;
        private readonly EnadawcaWrapper enadawca;
        /// <summary>
        /// Maps size names shown in the combo column to stored values. The first entry is the
        /// fallback for a parcel whose value matches none.
        /// </summary>
        private readonly List<DaneClass> gabaryty = new Sources().Gabaryty();
        /// <summary>
        /// Stays true while rows are added, so CellValueChanged does not write values that are only
        /// being loaded.
        /// </summary>
        private bool wczytywanie;

        public PrzesylkiDialog(ContextApp context)
        {
            this.context = context;
            enadawca = new EnadawcaWrapper(context, ENadawcaApi.FromConfig());
            InitializeComponent();
            gabarytColumn.Items.AddRange(gabaryty.Select(g => g.Nazwa).ToArray());
            rozmiarCombo.Items.AddRange(Enum.GetValues(typeof(RozmiarKoperty)).Cast<object>().ToArray());
            // Selects the first envelope size, so SelectedItem is already set when
            // KopertyBtn_Click casts it.
            rozmiarCombo.SelectedIndex = 0;
            Wczytaj();
        }

        private void Wczytaj()
        {
            wczytywanie = true;
            // The grid is rebuilt from scratch, which also clears the current selection.
            przesylkiGrid.Rows.Clear();
            foreach (var p in context.DbSession.Query<Przesylka>().OrderBy(p => p.ID).ToList())
            {
                var item = new KorespondencjaItem(context.DbSession) { Przesylka = p, ApiGuid = p.Guid };
                var k = item.Kontakt;
                // The address shows street, house number, postal code and post office only. Trim
                // removes only outer spaces, so empty parts still leave their separators. The date
                // is formatted yyyy-MM-dd, or left null when the parcel has none.
                int i = przesylkiGrid.Rows.Add(k?.FriendlyName, k == null ? null : $"{k.Ulica} {k.NrDomu}, {k.KodPocztowy} {k.Poczta}".Trim(),
                    (gabaryty.FirstOrDefault(g => g.Wartosc == p.Gabaryt) ?? gabaryty[0]).Nazwa, p.IsENadawca, p.Guid, p.IdEnvelope, p.StatusPrzesylki.DescriptionAttr(), p.DataWysylki?.ToString("yyyy-MM-dd"));
                przesylkiGrid.Rows[i].Tag = item;
            }
            wczytywanie = false;
        }

        private List<KorespondencjaItem> Zaznaczone()
        {
            // Rows are ordered by grid position, not by the order they were selected, so the PDF
            // and the API get grid order.
            return przesylkiGrid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (KorespondencjaItem)r.Tag).ToList();
        }

        private void PrzesylkiGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only user edits in the Gabaryt column of data rows are saved.
            if (wczytywanie || e.RowIndex < 0 || e.ColumnIndex != gabarytColumn.Index)
                return;
            var item = (KorespondencjaItem)przesylkiGrid.Rows[e.RowIndex].Tag;
            using (var tx = context.DbSession.BeginTransaction())
            {
                var nazwa = (string)przesylkiGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // The cell's items come from the same list, so First finds the selected name.
                item.Przesylka.Gabaryt = gabaryty.First(g => g.Nazwa == nazwa).Wartosc;
                context.DbSession.Update(item.Przesylka);
                tx.Commit();
            }
        }

        private void PrzesylkiGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a combo choice immediately, so CellValueChanged fires without the user
            // leaving the cell.
            if (przesylkiGrid.IsCurrentCellDirty)
                przesylkiGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void KopertyBtn_Click(object sender, EventArgs e)
        {
            var items = Zaznaczone();
            if (items.Count == 0)
                return;
            try
            {
                var rozmiar = (RozmiarKoperty)rozmiarCombo.SelectedItem;
                var pdf = new EnvelopeCreator().Create(rozmiar, items);
                // The name holds the size and a timestamp to the second, so two clicks within one
                // second write the same file.
                var plik = Path.Combine(Path.GetTempPath(), $"koperty_{rozmiar}_{DateTime.Now:yyyyMMdd_HHmmss}.pdf");
                File.WriteAllBytes(plik, pdf);
                try
                {
                    Process.Start(plik);
                }
                catch (Exception)
                {
                    // If the file cannot be opened, its path is shown instead.
                    CommonDialogs.MessageBoxInfo("Zapisano koperty: " + plik);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void WycofajBtn_Click(object sender, EventArgs e)
        {
            var items = Zaznaczone();
            // The grid is reloaded only when DeleteInEnadawca returns true.
            if (items.Count > 0 && enadawca.DeleteInEnadawca(items))
                Wczytaj();
        }

        private void StatusyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every row in the grid, not only the selected ones. The grid is reloaded
                // even after an error.
                enadawca.CheckEnvelopeStatus(przesylkiGrid.Rows.Cast<DataGridViewRow>().Select(r => (KorespondencjaItem)r.Tag).ToList());
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            Wczytaj();
        }

        private void StatusBtn_Click(object sender, EventArgs e)
        {
            var item = przesylkiGrid.CurrentRow?.Tag as KorespondencjaItem;
            if (item == null)
                return;
            try
            {
                enadawca.CheckOneItemStatus(item);
                // Flush writes to the database whatever the status check changed in the session.
                context.DbSession.Flush();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            Wczytaj();
        }
    }
}
