using System;
using System.Collections.Generic;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Common.Optima
{
    /// <summary>Zapis rejestru VAT do wprowadzenia w Optimie.</summary>
    public class RejestrVatOptimaItem : RejestrVatBase
    {
        /// <summary>Nazwa rejestru VAT firmy.</summary>
        public string Rejestr { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>Data operacji (wpływu) dokumentu.</summary>
        public DateTime DataOperacji { get; set; }
        /// <summary>Miesiąc deklaracji VAT.</summary>
        public DateTime OkresVat { get; set; }
        public KontrahentItem Podmiot { get; set; }
        /// <summary>Identyfikator kategorii zapisu; null - bez kategorii.</summary>
        public object KategoriaId { get; set; }
        /// <summary>Kategoria zapisu przenoszona na jego pozycje VAT.</summary>
        public bool OdwzorowanieKategorii { get; set; }
        public List<PozycjaVatBase> Pozycje { get; set; } = new List<PozycjaVatBase>();
    }
}
