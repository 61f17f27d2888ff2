using System;
using System.Collections.Generic;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Meltalix.Data.ProgramFkItems
{
    /// <summary>Zapis VAT wprowadzany do programu Fk przez <see cref="IRejestrVatFKClass"/>.</summary>
    public class RejestrVatFkItem : RejestrVatBase, IRejestrVat, IAddedObject
    {
        /// <summary>Symbol rejestru VAT.</summary>
        public string Rejestr { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>Data sprzedaży (zakupu: otrzymania).</summary>
        public DateTime DataOperacji { get; set; }
        /// <summary>Okres (miesiąc) VAT.</summary>
        public DateTime OkresVat { get; set; }
        public KontrahentItem Podmiot { get; set; }
        /// <summary>Kwoty w stawkach (IdStawka - ID stawki z <see cref="IRejestrVatFKClass.StawkiVat"/>).</summary>
        public List<PozycjaVatBase> Pozycje { get; set; } = new List<PozycjaVatBase>();
        /// <summary>Identyfikator kategorii dokumentu w programie Fk (Optima); pusty - bez kategorii.</summary>
        public string Kategoria { get; set; }
        /// <summary>Kategoria dokumentu także na jego pozycjach VAT (Optima).</summary>
        public bool OdwzorowanieKategorii { get; set; }
    }
}
