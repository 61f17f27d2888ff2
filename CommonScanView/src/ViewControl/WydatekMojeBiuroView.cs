using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common.Functions;
using Common.MojeBiuro;
using DalreFen.DaneFaktury;

namespace Common.Scan.View.ViewControl
{
    /// <summary>
    /// Szczegóły wydatku MojeBiuro w oknie sprawdzania faktury zakupu: miesiąc ujęcia w rejestrze VAT (domyślnie okres roboczy)
    /// i kwoty w stawkach VAT (VAT wyliczany z netto i stawki, do poprawienia).
    /// </summary>
    public partial class WydatekMojeBiuroView : UserControl
    {
        private readonly BindingList<PozycjaVatFaktury> pozycje;

        public WydatekMojeBiuroView(Faktura f, DateTime okresRoboczy)
        {
            InitializeComponent();
            stawkaColumn.Items.AddRange(MojeBiuroClass.StawkiVat);
            pozycje = new BindingList<PozycjaVatFaktury>(f.PozycjeVat.Select(p => new PozycjaVatFaktury { Stawka = p.Stawka, Netto = p.Netto, Vat = p.Vat, Brutto = p.Brutto }).ToList());
            pozycjeGrid.AutoGenerateColumns = false;
            pozycjeGrid.DataSource = pozycje;
            miesiacVatEdit.Value = DateTime.TryParseExact(f.OkresVAT, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var okres) ? okres : okresRoboczy;
        }

        /// <summary>Pozycje z kwotami (wiersze bez kwot, np. nowy wiersz siatki, się pomija).</summary>
        private IEnumerable<PozycjaVatFaktury> Wypelnione => pozycje.Where(p => p.Netto != 0 || p.Vat != 0);

        /// <summary>Błąd danych do poprawienia; null, gdy można wprowadzić.</summary>
        public string Sprawdz()
        {
            if (!Wypelnione.Any())
                return "Wpisz kwoty w stawkach VAT.";
            if (Wypelnione.Any(p => !MojeBiuroClass.StawkiVat.Contains(p.Stawka)))
                return "Wybierz stawkę VAT każdej pozycji.";
            return null;
        }

        /// <summary>Zapisuje kwoty i miesiąc VAT w nowych danych faktury.</summary>
        public void NewFaktura(Faktura f)
        {
            f.PozycjeVat = Wypelnione.ToList();
            f.OkresVAT = CustomDateTime.FirstMonthDay(miesiacVatEdit.Value).ToString("yyyy-MM-dd");
        }

        private void PozycjeGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= pozycje.Count)
                return;
            var p = pozycje[e.RowIndex];
            if (e.ColumnIndex != vatColumn.Index)
                p.Vat = decimal.TryParse(p.Stawka, NumberStyles.Number, CultureInfo.InvariantCulture, out var stawka) ? Math.Round(p.Netto * stawka / 100m, 2, MidpointRounding.AwayFromZero) : 0m;
            p.Brutto = p.Netto + p.Vat;
            pozycjeGrid.InvalidateRow(e.RowIndex);
        }
    }
}
