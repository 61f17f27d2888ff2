/*
 * A WinForms control for choosing several JPK_VAT code items. The button opens a context menu with
 * one checkable entry per source item, each toggle updates the selected set, and the read-only
 * text box shows the chosen names joined by "; " in source order. Call SetKodyJpkSource before
 * SelectItemsByKod, since both clear the selection and only source items can be selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Meltalix.Business;
using Meltalix.Data.Items;

namespace Common.Scan.View.Inputs
{
    /// <summary>Wybór kilku kodów JPK_VAT (procedur albo grup towarowych): lista do zaznaczania pod przyciskiem, wybrane w polu obok.</summary>
    public partial class KodyJpkInput : UserControl
    {
        private List<KodJPKVatItem> source = new List<KodJPKVatItem>();
        /// <summary>
        /// Membership uses the items' HashSet equality, so selections only count for objects in
        /// source.
        /// </summary>
        private readonly HashSet<KodJPKVatItem> selected = new HashSet<KodJPKVatItem>();
        private bool readOnly;

        public KodyJpkInput()
        {
            InitializeComponent();
        }

        public ContextApp Context { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // Only the button is disabled; the text box is always read-only.
                wybierzButton.Enabled = !value;
            }
        }

        /// <summary>Zaznaczone kody, w kolejności listy.</summary>
        public List<KodJPKVatItem> SelectedKodyJpk => source.Where(selected.Contains).ToList();

        public void SetKodyJpkSource(List<KodJPKVatItem> kody)
        {
            // A null list becomes empty, so the menu and SelectedKodyJpk still work.
            source = kody ?? new List<KodJPKVatItem>();
            selected.Clear();
            ShowSelected();
        }

        /// <summary>Zaznacza kody o podanych symbolach (Kod).</summary>
        public void SelectItemsByKod(List<string> kody)
        {
            selected.Clear();
            // Items with an empty Kod are never selected: with source A (Kod "X"), B (Kod "") and
            // kody ["X", ""], only A is selected.
            foreach (var kod in source.Where(k => !string.IsNullOrEmpty(k.Kod) && kody.Contains(k.Kod)))
                selected.Add(kod);
            ShowSelected();
        }

        private void ShowSelected()
        {
            wybraneEdit.Text = string.Join("; ", SelectedKodyJpk.Select(k => k.Nazwa));
        }

        private void WybierzButton_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click so its check marks follow the current selected
            // set.
            kodyMenu.Items.Clear();
            foreach (var kod in source)
            {
                var item = new ToolStripMenuItem(kod.Nazwa) { CheckOnClick = true, Checked = selected.Contains(kod), Tag = kod };
                item.CheckedChanged += (s, a) =>
                {
                    var k = (KodJPKVatItem)((ToolStripMenuItem)s).Tag;
                    if (((ToolStripMenuItem)s).Checked)
                        selected.Add(k);
                    else
                        selected.Remove(k);
                    ShowSelected();
                };
                kodyMenu.Items.Add(item);
            }
            kodyMenu.Show(wybierzButton, 0, wybierzButton.Height);
        }

        private void KodyMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Keeping the menu open after an item click lets several codes be toggled; it closes
            // on any other reason, such as a click outside.
            e.Cancel = e.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
        }
    }
}
