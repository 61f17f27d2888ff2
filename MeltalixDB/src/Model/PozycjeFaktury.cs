/*
 * Stores one line of a scanned invoice, linked to its DaneFaktury through column ID_Faktura.
 */
namespace Meltalix.DB.Model
{
    /// <summary>Pozycja faktury.</summary>
    public class PozycjeFaktury
    {
        public virtual int ID { get; set; }
        public virtual DaneFaktury Faktura { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string PKWIU { get; set; }
        public virtual string Jednostka { get; set; }
        public virtual string Kategoria { get; set; }
        /// <summary>
        /// Quantity, prices and amounts are separate stored values; nothing here computes netto,
        /// VAT or brutto from the others, so any agreement between them depends on whoever sets
        /// them.
        /// </summary>
        public virtual decimal Ilosc { get; set; }
        public virtual decimal CenaJednostkowaBrutto { get; set; }
        public virtual decimal CenaJednostkowaNetto { get; set; }
        public virtual decimal StawkaVat { get; set; }
        public virtual decimal WartoscVat { get; set; }
        public virtual decimal WartoscNetto { get; set; }
        public virtual decimal WartoscBrutto { get; set; }
    }
}
