using System;
using System.Collections.Generic;

namespace Common.MojeBiuro.Class
{
    /// <summary>Wydatek w MojeBiuro: dokument kosztowy kontrahenta wpisany do rejestru VAT zakupu.</summary>
    public class Expense
    {
        public int Id { get; set; }
        /// <summary>Kontrahent (sprzedawca) w firmie MojeBiuro.</summary>
        public int ContractorId { get; set; }
        /// <summary>Pełny numer dokumentu.</summary>
        public string Fullnumber { get; set; }
        /// <summary>Data wystawienia dokumentu.</summary>
        public DateTime Date { get; set; }
        /// <summary>Data ujęcia w rejestrze VAT (pierwszy dzień miesiąca odliczenia).</summary>
        public DateTime VatregisterDate { get; set; }
        /// <summary>Sumy pozycji; wylicza je MojeBiuro przy zapisie.</summary>
        public decimal? Netto { get; set; }
        public decimal? Brutto { get; set; }
        public List<ExpenseItem> Items { get; set; } = new List<ExpenseItem>();
    }

    /// <summary>Kwoty wydatku w jednej stawce VAT ("23", "8", "5", "0", "zw", "np").</summary>
    public class ExpenseItem
    {
        public string VatRate { get; set; }
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
    }
}
