/*
 * Holds one VAT line whose VAT amount is recomputed from the shared rate list whenever the rate ID
 * or the net amount is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Meltalix.Data.Items;

namespace Meltalix.Data.ProgramFkItems
{
    /// <summary>Pozycja VAT zapisu: stawka i kwoty; VAT wyliczany z netto i stawki.</summary>
    public class PozycjaVatBase
    {
        private readonly List<StawkaVat> stawki;
        private object idStawka;
        private decimal kwotaNetto;

        public PozycjaVatBase(List<StawkaVat> stawki)
        {
            this.stawki = stawki;
        }

        public object IdStawka
        {
            get { return idStawka; }
            set { idStawka = value; PrzeliczVat(); }
        }

        public decimal KwotaNetto
        {
            get { return kwotaNetto; }
            set { kwotaNetto = value; PrzeliczVat(); }
        }

        /// <summary>
        /// Can be set directly, but any later change of rate or net amount overwrites it.
        /// </summary>
        public decimal KwotaVat { get; set; }

        public decimal KwotaBrutto => KwotaNetto + KwotaVat;

        private void PrzeliczVat()
        {
            // If no rate has an ID equal to idStawka, for example when it is null, VAT becomes 0.
            var stawka = stawki.FirstOrDefault(s => Equals(s.ID, idStawka));
            // The product is rounded to 2 decimals with halves away from zero, so 2.345 becomes
            // 2.35.
            KwotaVat = stawka == null ? 0 : Math.Round(kwotaNetto * stawka.WartoscProcent, 2, MidpointRounding.AwayFromZero);
        }
    }
}
