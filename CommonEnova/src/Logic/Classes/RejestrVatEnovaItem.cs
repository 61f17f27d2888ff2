/*
 * One VAT record read from enova. The gross total is recomputed on each read as net plus VAT, so
 * it always agrees with both sums.
 */
using System;

namespace Common.Enova.Logic.Classes
{
    /// <summary>Zapis VAT (dokument ewidencji) odczytany z enova.</summary>
    public class RejestrVatEnovaItem
    {
        public int ID { get; set; }
        public string NumerDokumentu { get; set; }
        public DateTime DataOperacji { get; set; }
        public decimal RazemNetto { get; set; }
        public decimal RazemVat { get; set; }
        public decimal RazemBrutto => RazemNetto + RazemVat;
    }
}
