using System.Collections.Generic;
using Common.FK.Items;
using Meltalix.Data.Items;

namespace Common.Insert.Classes
{
    /// <summary>Kontrahent do założenia w InsERT GT: dane kontrahenta i jego ustawienia w GT.</summary>
    public class KontrahentInsertItem : KontrahentItem
    {
        /// <summary>Rodzaj zakupu w ewidencji VAT zakupu.</summary>
        public int? RodzajID { get; set; }

        /// <summary>Sposób odliczenia VAT w ewidencji zakupu.</summary>
        public int? OdliczeniaID { get; set; }

        /// <summary>Grupa kontrahentów (Wartosc - id grupy w GT).</summary>
        public DaneClass Grupa { get; set; }

        public string PESEL { get; set; }

        public string StronaWWW { get; set; }

        /// <summary>Numer konta analitycznego; pusty - kreator nada następny wolny.</summary>
        public string KontoAnalityczne { get; set; }

        public SlownikInsertItem KategoriaSprzedazy { get; set; }

        public SlownikInsertItem EwidencjaSprzedaz { get; set; }

        public SlownikInsertItem KategoriaZakupu { get; set; }

        public SlownikInsertItem EwidencjaZakup { get; set; }

        public SlownikInsertItem Panstwo { get; set; }

        public List<KontoBankoweItem> KontaBankowe { get; set; } = new List<KontoBankoweItem>();
    }
}
