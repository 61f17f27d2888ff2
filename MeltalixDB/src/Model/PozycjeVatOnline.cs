/*
 * Stores one line of an online invoice with nullable quantities and amounts, so missing values
 * stay null rather than zero.
 */
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Pozycja faktury online.</summary>
    public class PozycjeVatOnline
    {
        /// <summary>
        /// No property refers back to FakturyOnline; the owning invoice fills column
        /// ID_FakturyOnline when it saves its list.
        /// </summary>
        public virtual int ID { get; set; }
        public virtual string NazwaTowaru { get; set; }
        public virtual string PKWIU { get; set; }
        public virtual decimal? Ilosc { get; set; }
        public virtual string JednMiary { get; set; }
        public virtual decimal? CenaNetto { get; set; }
        public virtual decimal? CenaZakupu { get; set; }
        public virtual StawkaVatSymbol? StawkaVat { get; set; }
        public virtual decimal? WartoscNetto { get; set; }
        public virtual decimal? WartoscVat { get; set; }
        public virtual decimal? WartoscBrutto { get; set; }
    }
}
