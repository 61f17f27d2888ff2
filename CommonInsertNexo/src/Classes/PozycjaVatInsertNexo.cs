/*
 * A VAT line that passes the given rate list to its base, starts with the rate named "23" and adds
 * register, transaction and deduction-month fields.
 */
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.InsertNexo.Classes
{
    public class PozycjaVatInsertNexo : PozycjaVatBase
    {
        public PozycjaVatInsertNexo(List<StawkaVat> stawki_vat) : base(stawki_vat)
        {
            // The list must hold an entry named "23": FirstOrDefault returns null otherwise, and
            // reading ID then throws.
            IdStawka = stawki_vat.FirstOrDefault(a => a.Nazwa == "23").ID;
        }

        public int RejestrVat { get; set; }
        public int TransackajaVat { get; set; }
        public DateTime MiesiacOdliczenia { get; set; }
    }
}
