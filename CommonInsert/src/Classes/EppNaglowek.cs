/*
 * Values of one document that DoConvert writes into its [NAGLOWEK] record. Text is quoted, amounts
 * get four decimals, and dates use the compact format.
 */
using System;

namespace Common.Insert.Classes
{
    /// <summary>Nagłówek dokumentu w sekcji [NAGLOWEK] pliku EDI++.</summary>
    public class EppNaglowek
    {
        /// <summary>Typ dokumentu: FS - faktura sprzedaży, KFS - korekta faktury sprzedaży.</summary>
        public string TypDokumentu { get; set; } = "FS";
        /// <summary>
        /// Written unquoted as a plain integer.
        /// </summary>
        public int NrDokumentuInt { get; set; }
        public string NrDokumentuDostawcy { get; set; }
        public string NumerDokumentu { get; set; }
        public string NumerDocKorygowanego { get; set; }
        /// <summary>
        /// When null, the date field in the record is left empty.
        /// </summary>
        public DateTime? DataWystawieniaDokKorygowanego { get; set; }
        public string KodKontrahenta { get; set; }
        public string NazwaKontrahentaShort { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string MiastoKontrahenta { get; set; }
        public string KodPocztowyKontrahenta { get; set; }
        public string AdresKontrahenta { get; set; }
        public string NipKontrahenta { get; set; }
        public string PanstwoKontrahenta { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime DataSprzedazy { get; set; }
        /// <summary>
        /// Written as given. It is not checked against the number of [ZAWARTOSC] rows passed with
        /// this header.
        /// </summary>
        public int IloscPozycji { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscVAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        /// <summary>
        /// Written in its own field, separate from WartoscBrutto. The converter does not compute
        /// one from the other.
        /// </summary>
        public decimal WartoscDoZaplaty { get; set; }
    }
}
