/*
 * A detail panel for a simple sale: a grid of VAT rows (rate, net, VAT, gross) with footer sums,
 * plus editors for the accrual month, three flags, transaction, register, JPK codes, document type
 * and currency. SetDataSources fills the lookups from the InsertNexo lists. SetScanSource then
 * restores editor state from a saved Faktura, and NewFaktura writes it back in the same shape,
 * keyed by control Name. ValidateData checks the required fields before CommitData copies the
 * choices into a RejestrVatInsertNexoItem.
 */
using Common.InsertNexo.Classes;
using Common.InsertNexo.Items;
using Common.Scan.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Meltalix.Data.Items;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    public partial class SprzedazProstaView : SzczegolyCoreView, IInsertNexoSzczegolyControl
    {
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.pozycjeView;
            }
        }

        /// <summary>
        /// Sums KwotaBrutto over the bound rows, giving 0 when the grid is empty; rows of 123.00
        /// and 24.60 give 147.60.
        /// </summary>
        public decimal RazemBrutto
        {
            get
            {
                return this.pozycjaVatInsertNexoBindingSource
                    .Cast<PozycjaVatInsertNexo>()
                    .ToList()
                    .Sum(a => a.KwotaBrutto);
            }
        }

        public DateTime OkresVat
        {
            get
            {
               return this.miesiacNaliczeniaEdit.DateTime;;
            }
        }

        public SprzedazProstaView()
        {
            InitializeComponent();
            // Hands the designer-created binding source to the base class field; this must follow
            // InitializeComponent, which is where the source is created.
            pozycjeBindingSource = pozycjaVatInsertNexoBindingSource;
        }

        public void ChangeDataDokumentu(DateTime dt)
        {
            // The date is passed through CustomDateTime.FirstMonthDay before it becomes the
            // accrual month.
            this.miesiacNaliczeniaEdit.DateTime = Functions.CustomDateTime.FirstMonthDay(dt);
        }

        public void CommitData(RejestrVatInsertNexoItem rvat)
        {
            rvat.MiesiacOdliczenia = miesiacNaliczeniaEdit.DateTime;
            rvat.OdliczajVatPoZaplacie = this.naliczajVatPoZaplacieCheck.Checked;
            rvat.ProporcjaBazowa = this.proporcjaBazowaCheck.Checked;
            // GetSelectedDataRow cast with "as" yields null when nothing is selected or the row
            // has another type, so Transakcja, Rejestr and Waluta may be null here.
            rvat.Transakcja = transakcjaEdit.GetSelectedDataRow() as TransakcjaVatNexoItem;
            rvat.Rejestr = rejestrEdit.GetSelectedDataRow() as RejestrVatNexoItem;
            rvat.KodyJpkVat = this.procedutyJpkInput.SelectedKodyJpk;
            rvat.GrupyAsortymentuJpk = this.grupyAsortymentuJpkEdit.SelectedKodyJpk;
            rvat.Waluta = walutaEdit.GetSelectedDataRow() as ValueItem;
        }

        public void SetDataSources()
        {
            this.stawkiVatItem.DataSource = this.InsertNexo.NazwyStawekVat;
            // ForceInitialize applies the new data source at once, so EditValues set later, as in
            // SetScanSource, resolve to rows and display names.
            this.stawkiVatItem.ForceInitialize();
            this.transakcjaEdit.Properties.DataSource = this.InsertNexo.TransakcjeSprzedazy;
            this.transakcjaEdit.Properties.ForceInitialize();
            this.rejestrEdit.Properties.DataSource = this.InsertNexo.RejestryVatSprzedazy;
            this.rejestrEdit.Properties.ForceInitialize();
            this.procedutyJpkInput.SetKodyJpkSource(this.InsertNexo.ProceduryJpk);
            this.grupyAsortymentuJpkEdit.SetKodyJpkSource(this.InsertNexo.GrupyAsortymentuJpk);
            this.typDokumentuJpkEdit.Properties.DataSource = this.InsertNexo.TypyDokumentowJpkSprzedaz;
            this.typDokumentuJpkEdit.Properties.ForceInitialize();
            this.walutaEdit.Properties.DataSource = this.InsertNexo.Waluty;
            this.walutaEdit.Properties.ForceInitialize();
        }

        public bool ValidateData()
        {
            // Errors are collected rather than returned early, so every missing field is marked in
            // one pass.
            this.errorProvider.ClearErrors();
           
            // The accrual month is only required when VAT is not accrued on payment.
            if (this.miesiacNaliczeniaEdit.EditValue == null && !this.naliczajVatPoZaplacieCheck.Checked)
            {
                this.errorProvider.SetError(this.miesiacNaliczeniaEdit, "Wybierz miesiąc naliczenia");
            }

            if (this.transakcjaEdit.EditValue == null)
            {
                this.errorProvider.SetError(this.transakcjaEdit, "Wybierz transackję");
            }

            if (this.pozycjaVatInsertNexoBindingSource.Count == 0)
            {
                this.errorProvider.SetError(this.pozycjeGrid, "Dodaj co najmniej jedną pozycje");
            }

            return !this.errorProvider.HasErrors;
        }

        public void SetScanSource(DalreFen.DaneFaktury.Faktura f)
        {
            // Saved values are matched by control Name; renaming a control breaks the round trip
            // with NewFaktura. A missing entry defaults this flag to false, but the next two flags
            // to true.
            var item = f.Items.FirstOrDefault(q => q.Name == this.naliczajVatPoZaplacieCheck.Name);
            this.naliczajVatPoZaplacieCheck.Checked = item != null && (bool)item.Item;
            item = f.Items.FirstOrDefault(q => q.Name == this.proporcjaBazowaCheck.Name);
            this.proporcjaBazowaCheck.Checked = item == null || (bool)item.Item;
            item = f.Items.FirstOrDefault(q => q.Name == this.wplywNaRozliczenieVatCheck.Name);
            this.wplywNaRozliczenieVatCheck.Checked = item == null || (bool)item.Item;
            item = f.Items.FirstOrDefault(q => q.Name == this.transakcjaEdit.Name);
            // With no saved entry, the transaction defaults to "DK" and the JPK document type
            // below to 0.
            this.transakcjaEdit.EditValue = item != null ? item.Item : "DK";
            // An empty register falls back to the sales register whose Kod is "RS".
            this.rejestrEdit.EditValue = string.IsNullOrEmpty(f.Rejestr) ? this.InsertNexo.RejestryVatSprzedazy.FirstOrDefault(a => a.Kod == "RS").Kod : f.Rejestr;
            item = f.Items.FirstOrDefault(q => q.Name == this.typDokumentuJpkEdit.Name);
            this.typDokumentuJpkEdit.EditValue = item != null ? item.Item : 0;
            item = f.Items.FirstOrDefault(q => q.Name == this.grupyAsortymentuJpkEdit.Name);
            if (item != null)
            {
                // Groups are stored as one semicolon-joined string, the form NewFaktura writes.
                var str = item.Item.ToString().Split(';').ToList();
                this.grupyAsortymentuJpkEdit.SelectItemsByKod(str);
            }
            this.procedutyJpkInput.SelectItemsByKod(f.KodyJpkVAT.Select(a => a.Text).ToList());
            // A null WaluteId selects the currency whose Value is "PLN".
            this.walutaEdit.EditValue = f.WaluteId ?? this.InsertNexo.Waluty.FirstOrDefault(a => a.Value.Equals("PLN")).Id;


            // Grid rows are loaded last, after the editor state has been restored.
            this.InitPozycje(f);
        }

        public void NewFaktura(DalreFen.DaneFaktury.Faktura f)
        {
            // With no month chosen, OkresVAT is stored as an empty string.
            f.OkresVAT = this.miesiacNaliczeniaEdit.EditValue != null ? Functions.Converters.DateToString(this.miesiacNaliczeniaEdit.DateTime) : "";
            // Entries are appended to Items and KodyJpkVAT without clearing them first, so each
            // call adds a fresh set of entries.
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = naliczajVatPoZaplacieCheck.Name, Item = this.naliczajVatPoZaplacieCheck.Checked });
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = proporcjaBazowaCheck.Name, Item = this.proporcjaBazowaCheck.Checked });
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = wplywNaRozliczenieVatCheck.Name, Item = this.wplywNaRozliczenieVatCheck.Checked});
            f.RozliczajWDeklaracjiVAT = this.wplywNaRozliczenieVatCheck.Checked;
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = transakcjaEdit.Name, Item = transakcjaEdit.EditValue });
            f.Rejestr = Convert.ToString(this.rejestrEdit.EditValue);
            f.WaluteId = this.walutaEdit.EditValue;
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = typDokumentuJpkEdit.Name, Item = typDokumentuJpkEdit.EditValue });
            foreach (var item in procedutyJpkInput.SelectedKodyJpk)
            {
                f.KodyJpkVAT.Add(new DalreFen.DaneFaktury.KodJpkVatClass() { Text = item.Kod });
            }
            if (this.grupyAsortymentuJpkEdit.SelectedKodyJpk.Count > 0)
            {
                // This entry is written only when at least one group is selected, so SetScanSource
                // leaves the group selection unchanged when it is missing; the codes X and Y are
                // stored as "X;Y".
                f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = grupyAsortymentuJpkEdit.Name, Item = string.Join(";", this.grupyAsortymentuJpkEdit.SelectedKodyJpk.Select(s => s.Kod)) });
            }
        }
    }
}
