/*
 * Searches clients' Fk companies for a buyer's invoices by NIP or name in a date range through
 * SearchInFk, and shows one grid row per client with its document count plus a summary label.
 */
using System;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Data.Interfaces;
using Meltalix.Utils.Workers;
using NHibernate;

namespace Meltalix
{
    /// <summary>Wyszukiwanie faktur nabywcy (NIP lub nazwa) w firmach Fk wszystkich klientów biura.</summary>
    public partial class SearchInFkForm : Form
    {
        private readonly ISession session;
        private readonly IProgramFKClass fk;

        public SearchInFkForm(ISession session, IProgramFKClass fk)
        {
            InitializeComponent();
            this.session = session;
            this.fk = fk;
            // The default range runs from January 1 of the current year to today.
            odPicker.Value = new DateTime(DateTime.Today.Year, 1, 1);
            doPicker.Value = DateTime.Today;
        }

        private void SzukajButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // .Date drops the pickers' time part and the filters are trimmed; the grid is
                // cleared only after Search returns, so a failing search leaves the previous
                // results on screen.
                var wynik = new SearchInFk(session).Search(fk, odPicker.Value.Date, doPicker.Value.Date, nipBox.Text.Trim(), nazwaBox.Text.Trim());
                wynikGrid.Rows.Clear();
                foreach (var item in wynik)
                    wynikGrid.Rows.Add(item.KlientName, item.KlientLoginFk, item.Dokumenty.Count);
                wynikLabel.Text = wynik.Count == 0 ? "Nie znaleziono faktur w firmach klientów." : "Klientów z fakturami: " + wynik.Count;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
