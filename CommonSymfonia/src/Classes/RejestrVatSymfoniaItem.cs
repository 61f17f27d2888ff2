/*
 * Holds one VAT document read from Symfonia; the gross total is not stored but computed on each
 * read as net plus VAT.
 */
using System;

namespace Common.Symfonia.Classes
{
    /// <summary>Dokument VAT odczytany z Symfonii.</summary>
    public class RejestrVatSymfoniaItem
    {
        public int ID { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime DataDokumentu { get; set; }
        public decimal RazemNetto { get; set; }
        public decimal RazemVat { get; set; }
        public decimal RazemBrutto => RazemNetto + RazemVat;
    }
}
