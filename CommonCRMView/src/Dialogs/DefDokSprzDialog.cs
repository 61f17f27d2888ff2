/*
 * When the form loads, fills the checklist with the sales document definitions from fk. OK joins
 * the ids of the checked items into DefDok and closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.CRM.View.Dialogs
{
    /// <summary>Wybór domyślnych dokumentów sprzedaży spośród definicji dokumentów firmy programu Fk.</summary>
    public partial class DefDokSprzDialog : Form
    {
        private readonly IProgramFKClass fk;

        public DefDokSprzDialog(IProgramFKClass fk)
        {
            InitializeComponent();
            this.fk = fk;
        }

        /// <summary>Symbole wybranych definicji, rozdzielone średnikiem.</summary>
        public string DefDok { get; private set; } = string.Empty;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                definicjeList.Items.AddRange(fk.GetDefDokSprzedazy().ToArray());
            }
            catch (Exception ex)
            {
                // After a load error the message is shown and the dialog result becomes Cancel, so
                // callers do not read DefDok.
                CommonDialogs.MessageBoxError(ex);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Checked items must be ValueItem. Two checked ids such as 3 and 7 give "3;7"; none
            // checked gives an empty string.
            DefDok = string.Join(";", definicjeList.CheckedItems.Cast<ValueItem>().Select(d => d.Id));
            DialogResult = DialogResult.OK;
        }
    }
}
