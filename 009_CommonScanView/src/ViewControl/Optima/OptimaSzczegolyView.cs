using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Items;
using Common.Optima;
using DalreFen.DaneFaktury;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.ViewControl.Optima
{
    /// <summary>Szczegóły zapisu rejestru VAT Optimy: rejestr, kategoria, miesiąc deklaracji VAT i kwoty w stawkach.</summary>
    public partial class OptimaSzczegolyView : UserControl
    {
        private const string BezKategorii = "(bez kategorii)";
        private readonly OptimaClass optima;
        private readonly BindingList<PozycjaVatBase> pozycje = new BindingList<PozycjaVatBase>();

        public OptimaSzczegolyView(OptimaClass optima, TypRejestruView typ, Faktura f, string defaultRejestr, DateTime okresVat)
        {
            InitializeComponent();
            this.optima = optima;
            var zakup = typ == TypRejestruView.Zakup;
            var rejestry = zakup ? optima.RejestryZakupu : optima.RejestrySprzedazy;
            rejestrCombo.Items.AddRange(rejestry.ToArray());
            rejestrCombo.SelectedItem = rejestry.Contains(f.Rejestr) ? f.Rejestr : rejestry.Contains(defaultRejestr) ? defaultRejestr : rejestry.FirstOrDefault();
            kategoriaCombo.Items.Add(BezKategorii);
            kategoriaCombo.Items.AddRange((zakup ? optima.KategorieListZakup : optima.KategorieListSprzedaz).ToArray());
            kategoriaCombo.SelectedItem = kategoriaCombo.Items.OfType<KategoriaKodOpisClass>().FirstOrDefault(k => k.ID.ToString() == f.Kategoria?.IdFk) ?? (object)BezKategorii;
            okresVatEdit.Value = okresVat;

            stawkaColumn.DataSource = optima.NazwyStawekVat;
            stawkaColumn.ValueMember = "ID";
            stawkaColumn.DisplayMember = "Nazwa";
            foreach (var p in f.PozycjeVat)
            {
                var pozycja = NowaPozycja(optima.NazwyStawekVat.FirstOrDefault(s => s.Nazwa == p.Stawka)?.ID);
                pozycja.KwotaNetto = p.Netto;
                pozycja.KwotaVat = p.Vat;
                pozycje.Add(pozycja);
            }
            if (pozycje.Count == 0)
                pozycje.Add(NowaPozycja("23"));
            pozycjeGrid.AutoGenerateColumns = false;
            pozycjeGrid.DataSource = pozycje;
        }

        public string Rejestr => rejestrCombo.SelectedItem as string;

        /// <summary>Kategoria dokumentu; null - bez kategorii.</summary>
        public KategoriaClass Kategoria => kategoriaCombo.SelectedItem is KategoriaKodOpisClass k ? new KategoriaClass { IdFk = k.ID.ToString(), Kod = k.Kod, Nazwa = k.Opis } : null;

        public DateTime OkresVat => new DateTime(okresVatEdit.Value.Year, okresVatEdit.Value.Month, 1);

        public List<PozycjaVatBase> Pozycje => pozycje.ToList();

        /// <summary>Kwoty w stawkach jako pozycje faktury.</summary>
        public List<PozycjaVatFaktury> PozycjeVat => pozycje.Select(p => new PozycjaVatFaktury { Stawka = Convert.ToString(p.IdStawka), Netto = p.KwotaNetto, Vat = p.KwotaVat, Brutto = p.KwotaBrutto }).ToList();

        /// <summary>Błędy szczegółów (pusta lista - dane poprawne).</summary>
        public List<string> Sprawdz()
        {
            var bledy = new List<string>();
            if (Rejestr == null)
                bledy.Add("Wybierz rejestr VAT.");
            if (pozycje.Count == 0 || pozycje.Any(p => p.IdStawka == null))
                bledy.Add("Podaj kwoty w stawkach VAT.");
            else if (pozycje.All(p => p.KwotaBrutto == 0))
                bledy.Add("Kwoty dokumentu są zerowe.");
            return bledy;
        }

        private PozycjaVatBase NowaPozycja(object stawka)
        {
            return new PozycjaVatBase(optima.NazwyStawekVat) { IdStawka = stawka };
        }

        private void DodajButton_Click(object sender, EventArgs e)
        {
            pozycje.Add(NowaPozycja("23"));
        }

        private void UsunButton_Click(object sender, EventArgs e)
        {
            if (pozycjeGrid.CurrentRow?.DataBoundItem is PozycjaVatBase p)
                pozycje.Remove(p);
        }

        /// <summary>Po zmianie stawki albo netto VAT jest liczony od nowa: odświeża wiersz.</summary>
        private void PozycjeGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < pozycje.Count)
                pozycje.ResetItem(e.RowIndex);
        }
    }
}
