/*
 * Pairs a Przesylka with its addressee. On each read of Kontakt, the addressee is fetched through
 * the session from the table chosen by Przesylka.KontaktTyp.
 */
using Common.Enums;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Controllers;
using NHibernate;

namespace Meltalix.Kancelaria.Items
{
    public class KorespondencjaItem
    {
        public string ApiGuid { get; set; } = string.Empty;
        /// <summary>
        /// Left null by the parameterless constructor. In that case, reading Kontakt for a
        /// Kontrahent or PoczatkowyFilterAdresaci shipment throws NullReferenceException.
        /// </summary>
        private readonly ISession session;

        public KorespondencjaItem(ISession session)
        {
            this.session = session;
        }

        public KorespondencjaItem()
        {
        }

        public Przesylka Przesylka { get; set; }

        public Kontakt Kontakt
        {
            get
            {
                return GetKontakt();
            }
        }

        /// <summary>
        /// Every read queries the session. Kontrahent shipments yield a new unsaved Kontakt built
        /// by KontaktFromKontrahent, and any other KontaktTyp yields null.
        /// </summary>
        private Kontakt GetKontakt()
        {
            if (Przesylka == null)
            {
                return null;
            }

            if (Przesylka.KontaktTyp == KontaktTyp.Kontrahent)
            {
                return AdresaciController.KontaktFromKontrahent(session.Get<Kontrahenci>(Przesylka.KontaktId));
            }
            else if (Przesylka.KontaktTyp == KontaktTyp.PoczatkowyFilterAdresaci)
            {
                return session.Get<Kontakt>(Przesylka.KontaktId);
            }

            return null;
        }
    }
}
