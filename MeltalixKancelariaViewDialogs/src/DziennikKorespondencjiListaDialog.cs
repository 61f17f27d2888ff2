/*
 * Shows incoming correspondence log entries in a read-only grid, newest first by creation date.
 * Add opens the entry dialog with null. Edit, or a double-click on a data row, opens it with the
 * current entry. The list is reloaded from the database only when that dialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Meltalix.Business;
using Meltalix.DB.Model;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>Dziennik korespondencji przychodzącej: lista wpisów, dodawanie i zmiana wpisu.</summary>
    public partial class DziennikKorespondencjiListaDialog : Form
    {
        private readonly ContextApp context;

        public DziennikKorespondencjiListaDialog(ContextApp context)
        {
            this.context = context;
            InitializeComponent();
            Wczytaj();
        }

        private void Wczytaj()
        {
            // ToList runs the query once. Each reload replaces the bound list as a whole.
            dziennikBindingSource.DataSource = context.DbSession.Query<DziennikKorespondencji>()
                .OrderByDescending(d => d.DataUtworzenia).ToList();
        }

        private void Pokaz(DziennikKorespondencji dk)
        {
            using (var dialog = new DziennikKorespondencjiDialog(dk) { Context = context })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Wczytaj();
            }
        }

        private void DodajBtn_Click(object sender, EventArgs e)
        {
            Pokaz(null);
        }

        private void EdytujBtn_Click(object sender, EventArgs e)
        {
            // Nothing happens when no entry is current, for example on an empty list.
            if (dziennikBindingSource.Current is DziennikKorespondencji dk)
                Pokaz(dk);
        }

        private void DziennikGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double-click there is ignored.
            if (e.RowIndex >= 0)
                EdytujBtn_Click(sender, e);
        }
    }
}
