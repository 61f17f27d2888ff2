using Meltalix.Data.Items;
using System;

namespace Meltalix.Data.Interfaces
{
    /// <summary>Zawiera informacje o deklaracjach klienta.</summary>
    public interface IDekalracjeFK
    {
        DeklStatus Vat7 { get; set; }
        DeklStatus Pit4 { get; set; }
        DeklStatus Pit5 { get; set; }
        DeklStatus Vat27 { get; set; }
        DeklStatus Pit5L { get; set; }
        DeklStatus VatUE { get; set; }
        DeklStatus Jpk { get; set; }
        DeklStatus JpkV7 { get; set; }
        DeklStatus Vat9M { get; set; }
        DeklStatus ZusDRA { get; set; }
        DeklStatus PPK { get; set; }
        DeklStatus VIU_DO { get; set; }
        DeklStatus VAT8 { get; set; }

        /// <summary>Pobiera statusy złożonych deklaracji we systemie Fk klienta.</summary>
        /// <param name="start">Od Miesiąca</param>
        /// <param name="stop">Do miesiąca</param>
        /// <param name="klient">Klient Fk</param>
        void LoadDeklaracje(DateTime start, DateTime stop, string klient);
    }
}
