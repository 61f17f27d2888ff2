/*
 * Stores an online invoice of an office client as an NHibernate entity mapped by the conventions
 * in DbSessionFactory, with its VAT lines kept in a child collection. Members are virtual so
 * NHibernate can proxy the class for lazy loading. The client reference is stored in column
 * ID_Kontrahenci. Saving or deleting an invoice cascades to its lines, and a line removed from the
 * list is deleted as an orphan.
 */
using System;
using System.Collections.Generic;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Faktura klienta biura wystawiona w usłudze fakturowania online, pobrana do bazy biura.</summary>
    public class FakturyOnline
    {
        public virtual int ID { get; set; }
        /// <summary>Identyfikator faktury w usłudze online.</summary>
        public virtual string Id_mob { get; set; }
        /// <summary>Klient biura (wystawca faktury).</summary>
        public virtual Kontrahenci Kontrahenci { get; set; }
        /// <summary>
        /// IsKorekta reads this value, so only the Korekta type marks the invoice as a correction.
        /// </summary>
        public virtual TypeFakturyOnline Typ { get; set; }
        public virtual string Numer { get; set; }
        public virtual DateTime? DataWystawienia { get; set; }
        public virtual DateTime? DataSprzedazy { get; set; }
        public virtual DateTime? TerminPlatnosci { get; set; }
        public virtual MetodaPlatnosciFvatOnline? MetodaPlatnosci { get; set; }
        public virtual string MiejsceWystawienia { get; set; }
        public virtual string NazwaKnt { get; set; }
        public virtual string UlicaKnt { get; set; }
        public virtual string NrDomuKnt { get; set; }
        public virtual string NrLokaluKnt { get; set; }
        public virtual string KodPocztowyKnt { get; set; }
        public virtual string PocztaKnt { get; set; }
        public virtual string MiejscowoscKnt { get; set; }
        public virtual string NIPKnt { get; set; }
        public virtual Identyfikator? Identyfikator { get; set; }
        public virtual decimal? NettoRazem { get; set; }
        public virtual decimal? VatRazem { get; set; }
        public virtual decimal? BruttoRazem { get; set; }
        public virtual bool Zaplacono { get; set; }
        public virtual string Notatki { get; set; }
        /// <summary>Kody GTU rozdzielone znakiem |.</summary>
        public virtual string KodyGTU { get; set; }
        /// <summary>Procedury VAT rozdzielone znakiem |.</summary>
        public virtual string ProceduryVat { get; set; }
        public virtual string NrFvatKorygowanej { get; set; }
        public virtual DateTime? DataFvatKorygowanej { get; set; }
        public virtual FakturyOnlineFlag FakturyOnlineFlag { get; set; }
        public virtual bool Zatwierdzona { get; set; }
        /// <summary>
        /// PozycjeVatOnline has no property pointing back to this class, so the key column is
        /// ID_FakturyOnline and is written from this side; a new object starts with an empty list
        /// instead of null.
        /// </summary>
        public virtual IList<PozycjeVatOnline> PozycjeVatOnline { get; set; } = new List<PozycjeVatOnline>();

        /// <summary>Czy dokument jest korektą.</summary>
        public virtual bool IsKorekta
        {
            get { return Typ == TypeFakturyOnline.Korekta; }
        }
    }
}
