/*
 * Carries one VAT register entry as input for RejestrVatInsertNexoCretor: its dates, counterparty,
 * classification values, JPK settings and VAT lines. The creator casts its input to this type,
 * copies the header fields into a new record and folds the lines in Pozycje into the record's
 * default positions.
 */
using System;
using System.Collections.Generic;
using Common.FK.Items;
using Common.InsertNexo.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Classes
{
    public class RejestrVatInsertNexoItem : Meltalix.Data.ProgramFkItems.RejestrVatBase, IRejestrVat, IAddedObject
    {
        public DateTime? DataDokumentu { get; set; }
        public DateTime DataWystawienia { get; set; }
        /// <summary>
        /// DataZakDost and DataOtrzymania are copied by the creator only when set. When null, the
        /// model keeps its own values.
        /// </summary>
        public DateTime? DataZakDost { get; set; }
        public DateTime? DataOtrzymania { get; set; }
        public KontrahentItem Podmiot { get; set; }
        public DaneIdKodClass Opis { get; set; }
        /// <summary>
        /// The creator assigns this value directly, null included.
        /// </summary>
        public DateTime? MiesiacOdliczenia { get; set; }
        public bool OdliczajVatPoZaplacie { get; set; }
        public bool WplywNaRozliczenieVat { get; set; }
        public DaneClass RodzajZakupu { get; set; }
        public DaneClass RodzajOdliczenia { get; set; }
        public TransakcjaVatNexoItem Transakcja { get; set; }
        public RejestrVatNexoItem Rejestr { get; set; }
        public DaneClass EkspoatacjaPojazdu { get; set; }
        public ValueItem Waluta { get; set; }
        public ValueItem CelZakupu { get; set; }
        public ValueItem TypDokumentuJpk { get; set; }
        public bool ProporcjaBazowa { get; set; }
        /// <summary>
        /// Starts empty, so callers can append codes without a null check.
        /// </summary>
        public List<KodJPKVatItem> GrupyAsortymentuJpk { get; set; } = new List<KodJPKVatItem>();

        /// <summary>
        /// Starts empty, so callers can append lines without a null check. Each line's IdStawka
        /// must match exactly one default position in the created record, and lines with the same
        /// rate add up there.
        /// </summary>
        public List<PozycjaVatInsertNexo> Pozycje { get; set; } = new List<PozycjaVatInsertNexo>();
    }
}
