using System;
using Meltalix.DB.Model;

namespace Meltalix.Data.Items
{
    /// <summary>Reprezentuje stwakę vat</summary>
    public class StawkaVat
    {
        /// <summary>Unikalny identyfikator stawki w bazie.</summary>
        public object ID { get; set; }

        /// <summary>Wartość</summary>
        public decimal Wartosc { get; set; }

        /// <summary>Wartość wyrażona w dziesietnej reprezentacji procenta.</summary>
        public decimal WartoscProcent { get { return Math.Round((this.Wartosc / 100), 2); } }

        /// <summary>Pełna nazwa</summary>
        public string Nazwa { get; set; } = string.Empty;

        /// <summary>Reprezentacja string-owa obiektu</summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", ID, Nazwa);
        }
    }
}
