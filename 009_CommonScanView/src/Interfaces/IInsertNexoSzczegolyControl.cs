using System;
using Common.InsertNexo.Classes;
using DevExpress.XtraGrid.Views.Grid;

namespace Common.Scan.Interfaces
{
    /// <summary>Szczegóły zapisu VAT nexo w oknie sprawdzania faktury (rodzaj zapisu: sprzedaż prosta, ...).</summary>
    public interface IInsertNexoSzczegolyControl
    {
        /// <summary>Widok pozycji VAT.</summary>
        GridView GridView { get; }

        decimal RazemBrutto { get; }

        /// <summary>Miesiąc naliczenia VAT.</summary>
        DateTime OkresVat { get; }

        /// <summary>Ustawia miesiąc naliczenia VAT z daty dokumentu.</summary>
        void ChangeDataDokumentu(DateTime dt);

        /// <summary>Przenosi ustawienia do zapisu VAT tworzonego w nexo.</summary>
        void CommitData(RejestrVatInsertNexoItem rvat);

        /// <summary>Wypełnia listy słownikami nexo.</summary>
        void SetDataSources();

        bool ValidateData();

        /// <summary>Pokazuje dane zapisane w fakturze.</summary>
        void SetScanSource(DalreFen.DaneFaktury.Faktura f);

        /// <summary>Zapisuje ustawienia w nowych danych faktury.</summary>
        void NewFaktura(DalreFen.DaneFaktury.Faktura f);
    }
}
