/*
 * Edits the VAT-register part of an invoice for a program exposing IRejestrVatFKClass: a register
 * from the program's list, a VAT month, and rate rows edited in a grid. The constructor fills all
 * three from the Faktura. The caller then checks ValidateData, writes the values back with
 * NewFaktura and builds the entry to post with NowyZapis. The rows are PozycjaVatBase items held
 * in a BindingList that the grid edits in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using DalreFen.DaneFaktury;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.ViewControl
{
    /// <summary>
    /// Szczegóły zapisu VAT programu Fk z <see cref="IRejestrVatFKClass"/> (enova, Symfonia): rejestr, okres VAT
    /// i kwoty w stawkach programu (VAT liczony z netto i stawki, do poprawienia).
    /// </summary>
    public partial class RejestrVatFkView : UserControl
    {
        /// <summary>
        /// The program's rates, shared by the combo column and every row, and used to map rate
        /// names to IDs in both directions.
        /// </summary>
        private readonly List<StawkaVat> stawki;
        private readonly BindingList<PozycjaVatBase> pozycje = new BindingList<PozycjaVatBase>();

        public RejestrVatFkView(IRejestrVatFKClass program, TypRejestru typ, Faktura f, DateTime okresRoboczy)
        {
            InitializeComponent();
            stawki = program.StawkiVat;
            rejestrEdit.Items.AddRange(program.GetRejestryVat(typ).ToArray());
            // Keeps the invoice's register if the program lists it, otherwise the first one, or
            // null when the list is empty.
            rejestrEdit.SelectedItem = rejestrEdit.Items.Contains(f.Rejestr ?? string.Empty) ? f.Rejestr : rejestrEdit.Items.Cast<object>().FirstOrDefault();
            // OkresVAT must be exactly "yyyy-MM-dd"; any other value falls back to the working
            // period.
            okresEdit.Value = DateTime.TryParseExact(f.OkresVAT, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var okres) ? okres : okresRoboczy;
            stawkaColumn.DataSource = stawki;
            stawkaColumn.ValueMember = nameof(StawkaVat.ID);
            stawkaColumn.DisplayMember = nameof(StawkaVat.Nazwa);
            foreach (var p in f.PozycjeVat)
                pozycje.Add(new PozycjaVatBase(stawki) { IdStawka = stawki.FirstOrDefault(s => s.Nazwa == p.Stawka)?.ID, KwotaNetto = p.Netto, KwotaVat = p.Vat });
            // Gives the user at least one row to type into.
            if (pozycje.Count == 0)
                pozycje.Add(new PozycjaVatBase(stawki));
            pozycjeGrid.AutoGenerateColumns = false;
            pozycjeGrid.DataSource = pozycje;
            // Repaints the whole row after a cell changes, so its other cells are redrawn from the
            // bound item.
            pozycjeGrid.CellValueChanged += (s, e) => pozycjeGrid.InvalidateRow(e.RowIndex);
            // Input the column cannot convert, such as text in Netto, is rejected without an
            // exception being thrown.
            pozycjeGrid.DataError += (s, e) => e.ThrowException = false;
        }

        public string Rejestr => rejestrEdit.SelectedItem as string;

        /// <summary>
        /// Any day picked in the month picker is normalised to the first day of that month.
        /// </summary>
        public DateTime OkresVat => CustomDateTime.FirstMonthDay(okresEdit.Value);

        /// <summary>Wypełnione pozycje (ze stawką albo kwotą).</summary>
        public List<PozycjaVatBase> Pozycje => pozycje.Where(p => p.IdStawka != null || p.KwotaNetto != 0 || p.KwotaVat != 0).ToList();

        /// <summary>Czy jest rejestr i co najmniej jedna pozycja, a każda ma stawkę.</summary>
        public bool ValidateData()
        {
            // Commits the cell still being edited, so Pozycje sees its value.
            pozycjeGrid.EndEdit();
            return Rejestr != null && Pozycje.Count > 0 && Pozycje.All(p => p.IdStawka != null);
        }

        /// <summary>Zapisuje szczegóły w nowych danych faktury.</summary>
        public void NewFaktura(Faktura f)
        {
            f.Rejestr = Rejestr;
            f.OkresVAT = OkresVat.ToString("yyyy-MM-dd");
            // Each rate ID is mapped back to its name. Equals compares the boxed IDs by value.
            f.PozycjeVat = Pozycje.Select(p => new PozycjaVatFaktury { Stawka = stawki.FirstOrDefault(s => Equals(s.ID, p.IdStawka))?.Nazwa, Netto = p.KwotaNetto, Vat = p.KwotaVat, Brutto = p.KwotaBrutto }).ToList();
        }

        private void DodajButton_Click(object sender, EventArgs e)
        {
            pozycje.Add(new PozycjaVatBase(stawki));
        }

        private void UsunButton_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell; does nothing when there is no current row.
            if (pozycjeGrid.CurrentRow?.DataBoundItem is PozycjaVatBase p)
                pozycje.Remove(p);
        }

        /// <summary>Zapis VAT do wprowadzenia z danych faktury i szczegółów.</summary>
        public RejestrVatFkItem NowyZapis(TypRejestru typ, Faktura f)
        {
            // DataWystawienia must be set. When there is no sale date, the operation date falls
            // back to the issue date.
            return new RejestrVatFkItem
            {
                Typ = typ,
                NumerDokumentu = f.NumerFaktury,
                DataWystawienia = f.DataWystawienia.Value,
                DataOperacji = f.DataSprzedazy ?? f.DataWystawienia.Value,
                OkresVat = OkresVat,
                Rejestr = Rejestr,
                Pozycje = Pozycje
            };
        }
    }
}
