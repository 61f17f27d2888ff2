/*
 * Builds address-book lists from two NHibernate sources, Kontakt rows and Kontrahenci rows loaded
 * through DataLoaders.LoadKontrahenci. LoadAdresaci returns Kontakt entities, turning each
 * Kontrahenci into an unsaved Kontakt through KontaktFromKontrahent. Adresaci returns AdresatItem
 * display rows through FromKontakt and FromKontrahent. Items derived from Kontrahenci carry that
 * record's integer ID and a Guid string computed from it by ToGuid, so one Kontrahenci record
 * always yields the same Guid. Every query runs on the session passed to the constructor.
 */
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Kancelaria.Controllers
{
    public class AdresaciController
    {
        /// <summary>
        /// Supplied by the caller and never disposed here, so its lifetime and transactions belong
        /// to the caller.
        /// </summary>
        private readonly ISession session;

        public AdresaciController(ISession session)
        {
            this.session = session;
        }

        public List<Kontakt> LoadAdresaci()
        {
            // The result mixes Kontakt entities loaded from the session with Kontakt objects built
            // from Kontrahenci that only copy their ID, so an ID alone does not tell the two
            // sources apart.
            var kontakty = session.Query<Kontakt>().ToList();
            var kontrahenci = DataLoaders.LoadKontrahenci(session, true, false, Common.Enums.TypPodmiotuDB.None);
            kontakty.AddRange(kontrahenci.Select(q => KontaktFromKontrahent(q)));
            return kontakty;
        }

        public List<AdresatItem> Adresaci()
        {
            var rows = new List<AdresatItem>();
            var kontakty = session.Query<Kontakt>().ToList();
            rows.AddRange(kontakty.Select(q => FromKontakt(q)));


            // The two loads differ only in the second argument (true here, false below).
            // LoadAdresaci uses only the true form, so Adresaci can hold Kontrahenci rows that
            // LoadAdresaci leaves out.
            var osoby = DataLoaders.LoadKontrahenci(session, true, false, Common.Enums.TypPodmiotuDB.None);
            rows.AddRange(osoby.Select(q => FromKontrahent(q)));
            var firmy = DataLoaders.LoadKontrahenci(session, false, false, Common.Enums.TypPodmiotuDB.None);
            rows.AddRange(firmy.Select(q => FromKontrahent(q)));

            return rows;
        }

        /// <summary>
        /// The PoczatkowyFilterAdresaci tag is what KorespondencjaItem.GetKontakt checks to load
        /// the record back as a Kontakt by KontaktId.
        /// </summary>
        public static AdresatItem FromKontakt(Kontakt q)
        {
            return new AdresatItem()
            {              
                KontaktId = q.ID,
                KontaktTyp = Common.Enums.KontaktTyp.PoczatkowyFilterAdresaci,
                NazwaFirmy = q.Nazwa,
                Imie = q.Imie,
                Nazwisko = q.Nazwisko,
                KodPocztowy = q.KodPocztowy,
                Miejscowosc = q.Miejscowosc,
                NrDomu = q.NrDomu,
                NrLokalu = q.NrLokalu,
                Poczta = q.Poczta,
                Ulica = q.Ulica,
                Guid = q.Guid,
                Telefon = q.Telefon,
            };
        }

        /// <summary>
        /// Imie and Nazwisko stay at their empty defaults, so AdresatItem.Nazwa falls back to a
        /// single space when Nazwa is empty. The Kontrahent tag sends GetKontakt to the Kontrahenci
        /// table.
        /// </summary>
        public static AdresatItem FromKontrahent(Kontrahenci q)
        {
            return new AdresatItem()
            {              
                KontaktId = q.ID,
                KontaktTyp = Common.Enums.KontaktTyp.Kontrahent,
                NazwaFirmy = q.Nazwa,
                KodPocztowy = q.KodPocztowy,
                Ulica = q.Ulica,
                Poczta = q.Poczta,
                NrLokalu = q.NrLokalu,
                NrDomu = q.NrDomu,
                Miejscowosc = q.Miejscowosc,
                Guid = ToGuid(q.ID).ToString(),
                Telefon = q.Telefon
            };
        }

        /// <summary>
        /// TypPodmiotu is always Nabywca. The ID is copied from the Kontrahenci record, so the
        /// object shares its key with that row even though it is not loaded from the session.
        /// </summary>
        public static Kontakt KontaktFromKontrahent(Kontrahenci q)
        {
            var z = new Kontakt()
            {
                Nazwa = q.Nazwa,
                KodPocztowy = q.KodPocztowy,
                Miejscowosc = q.Miejscowosc,
                NrDomu = q.NrDomu,
                NrLokalu = q.NrLokalu,
                Poczta = q.Poczta,
                Ulica = q.Ulica,
                TypPodmiotu = Common.Enums.TypPodmiotu.Nabywca,
                Telefon = q.Telefon,
                Guid = ToGuid(q.ID).ToString(),
            };

            z.ID = q.ID;
            return z;
        }

        /// <summary>
        /// Only the first four of the sixteen bytes are set, in BitConverter's platform byte order.
        /// On a little-endian machine the value 5 gives bytes 05 00 00 00 followed by zeros, which
        /// Guid reads as 00000005-0000-0000-0000-000000000000. The value -1 gives
        /// ffffffff-0000-0000-0000-000000000000.
        /// </summary>
        public static Guid ToGuid(int value)
        {
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
    }
}
