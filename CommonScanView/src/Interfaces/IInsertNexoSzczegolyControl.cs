using System;
using Common.InsertNexo.Classes;

namespace Common.Scan.Interfaces
{
    /// <summary>Szczegóły zapisu VAT nexo w oknie sprawdzania faktury (rodzaj zapisu: sprzedaż prosta, ...).</summary>
    public interface IInsertNexoSzczegolyControl
    {
        /// <summary>Ustawia miesiąc naliczenia VAT z daty dokumentu.</summary>
        void ChangeDataDokumentu(DateTime dt);

        /// <summary>Przenosi ustawienia do zapisu VAT tworzonego w nexo.</summary>
        void CommitData(RejestrVatInsertNexoItem rvat);

        bool ValidateData();

        /// <summary>Zapisuje ustawienia w nowych danych faktury.</summary>
        void NewFaktura(DalreFen.DaneFaktury.Faktura f);
    }
}
