using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Core.View.Dialogs
{
    /// <summary>Wybór jednej pozycji z listy obiektów pokazanych w tabeli.</summary>
    public partial class DynamicParametersDialog : Form
    {
        public DynamicParametersDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ustawia okno: tytuł, opis listy, pozycje i pokazywane kolumny (nazwy właściwości; gdy ich brak,
        /// kolumna <paramref name="displayMember"/>). Pozycję wybraną zwraca <see cref="SelectedItem"/>.
        /// </summary>
        public void Init(string caption, string label, List<object> items, string displayMember, string valueMember, string[] visibleColumns)
        {
            Text = caption;
            itemsLabel.Text = label;
            var columns = visibleColumns != null && visibleColumns.Length > 0 ? visibleColumns : new[] { displayMember };
            itemsGrid.Rows.Clear();
            itemsGrid.Columns.Clear();
            foreach (var col in columns)
                itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = col, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            foreach (var item in items)
            {
                var row = itemsGrid.Rows[itemsGrid.Rows.Add(columns.Select(c => item.GetType().GetProperty(c)?.GetValue(item)).ToArray())];
                row.Tag = item;
            }
            okButton.Enabled = items.Count > 0;
        }

        /// <summary>Wybrana pozycja.</summary>
        public object SelectedItem
        {
            get { return itemsGrid.CurrentRow?.Tag; }
        }

        private void ItemsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                DialogResult = DialogResult.OK;
        }
    }
}
