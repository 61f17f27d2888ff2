/*
 * Lists the given categories and closes with OK only when one is selected; double-clicking the
 * list and the Przypisz button share one handler, and Kategoria returns the selection.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Common.FK.Items;

namespace Common.Optima.Dialogs
{
    /// <summary>Wybór kategorii dokumentów z listy kategorii programu Fk.</summary>
    public partial class PrzypiszKategorieDialog : Form
    {
        public PrzypiszKategorieDialog(List<KategoriaKodOpisClass> kategorie)
        {
            InitializeComponent();
            kategorieList.DataSource = kategorie;
        }

        /// <summary>Wybrana kategoria.</summary>
        public KategoriaKodOpisClass Kategoria => kategorieList.SelectedItem as KategoriaKodOpisClass;

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            // With no selection the dialog stays open.
            if (Kategoria != null)
                DialogResult = DialogResult.OK;
        }
    }
}
