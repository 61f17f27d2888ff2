using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.InsertNexo;
using Common.InsertNexo.Classes;

namespace Common.Scan.View.ViewControl
{
    /// <summary>
    /// Podstawa okien szczegółów zapisu VAT w programie Fk: panel ustawień (mainPanel) nad siatką pozycji VAT
    /// (pozycjeGrid) z przyciskami dodawania i usuwania pozycji.
    /// </summary>
    public partial class SzczegolyCoreView : UserControl
    {
        public SzczegolyCoreView()
        {
            InitializeComponent();
        }

        /// <summary>Zalogowany program nexo (słowniki).</summary>
        public InsertNexoClass InsertNexo { get; set; }

        /// <summary>Pozycje VAT (źródło siatki).</summary>
        protected BindingSource pozycjeBindingSource { get; set; }

        /// <summary>Pozycje VAT wpisane w siatce.</summary>
        public List<PozycjaVatInsertNexo> Pozycje => pozycjeBindingSource.Cast<PozycjaVatInsertNexo>().ToList();

        /// <summary>Wypełnia pozycje kwotami faktury w stawkach VAT programu (stawka po nazwie); bez kwot - jedna pusta pozycja.</summary>
        protected void InitPozycje(DalreFen.DaneFaktury.Faktura f)
        {
            pozycjeBindingSource.Clear();
            foreach (var p in f.PozycjeVat)
            {
                var pozycja = new PozycjaVatInsertNexo(InsertNexo.NazwyStawekVat);
                var stawka = InsertNexo.NazwyStawekVat.FirstOrDefault(s => s.Nazwa == p.Stawka);
                if (stawka != null)
                    pozycja.IdStawka = stawka.ID;
                pozycja.KwotaNetto = p.Netto;
                pozycja.KwotaVat = p.Vat;
                pozycjeBindingSource.Add(pozycja);
            }
            if (pozycjeBindingSource.Count == 0)
                pozycjeBindingSource.Add(new PozycjaVatInsertNexo(InsertNexo.NazwyStawekVat));
        }

        private void DodajButton_Click(object sender, EventArgs e)
        {
            pozycjeBindingSource.Add(new PozycjaVatInsertNexo(InsertNexo.NazwyStawekVat));
        }

        private void UsunButton_Click(object sender, EventArgs e)
        {
            var pozycja = pozycjeView.GetFocusedRow();
            if (pozycja != null)
                pozycjeBindingSource.Remove(pozycja);
        }
    }
}
