/*
 * Holds one client's profitability figures: document counts, per-unit prices, work time and extra
 * costs. Cost, profit, ratio and hourly income are derived from these each time they are read.
 * Init loads the client and its tax descriptions, InitParams sets the unit prices, and Reset
 * clears the time-based fields so the same item can be refilled.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Linq;

namespace Common.Stats.Items
{
    public class RentownoscItem
    {
        public Kontrahenci Klient { get; protected set; }
        public string PodatekZasadaStr { get; protected set; }
        public string PodatekDochodowyRodzaj { get; set; } = "------";
        public decimal KwotaZafakturowania { get; set; }

        public int DokumentyFkZakup { get; set; }
        public int DokumentyFkSprzedaz { get; set; }
        public int DokumentyFk { get { return DokumentyFkZakup + DokumentyFkSprzedaz; } }

        public int DokumentySkanowaneIlosc { get; set; }
        /// <summary>
        /// Set only through InitParams. Until then it is 0, so KosztSkanowania is 0 too.
        /// </summary>
        public decimal KosztSkanowaniaSzt { get; private set; }
        public decimal KosztSkanowania { get { return DokumentySkanowaneIlosc * KosztSkanowaniaSzt; } }

        public int DokumentyEva { get; set; }
        public int DokumentyPoprawioneZakup { get; set; }
        public int DokumentyPoprawioneSprzedaz { get; set; }
        /// <summary>
        /// Counts Eva documents together with corrected purchase and sale documents.
        /// </summary>
        public int DokumentyPoprawione { get { return DokumentyPoprawioneSprzedaz + DokumentyPoprawioneZakup + DokumentyEva;  } }

        public decimal KosztPoprawianiaSzt { get; private set; }
        public decimal KosztPoprawiania { get { return DokumentyPoprawione * KosztPoprawianiaSzt; } }

        public decimal CzasPracyKsiegowanie { get; set; }
        public decimal CzasPracyPoprawianie { get; set; }

        public string KosztRejestracjiCalcTxt { get; set; } = string.Empty;
        public decimal KosztRejestracji { get; set; }
        
        public string KosztPracyRCPCalcTxt { get; set; } = string.Empty;
        public int CzasRCPMinut { get; set; }
        public decimal KosztPracyRCP { get; set; }

        /// <summary>
        /// Sum of the four costs rounded to 2 places, e.g. 120 + 80 + 0 + 50 gives 250.00.
        /// </summary>
        public decimal KosztPracy { get { return Math.Round((KosztSkanowania + KosztPoprawiania + KosztRejestracji + KosztPracyRCP), 2); } }
        public decimal Przychod { get { return PoliczPrzychod(); } }
        public decimal Zyskownosc { get { return Math.Round(KwotaZafakturowania - KosztPracy, 2); } }
        /// <summary>
        /// Profit as a share of the invoiced amount: 1000 invoiced minus 600 cost gives 400, so
        /// 0.4. When nothing is invoiced it returns 0 and skips the division.
        /// </summary>
        public decimal Efektywnosc
        {
            get
            {
                if (KwotaZafakturowania != 0)
                {
                    return Math.Round(Zyskownosc / KwotaZafakturowania, 2);
                }
                return 0;
            }
        }

        private decimal PoliczPrzychod()
        {
            // All three times are taken as minutes. For example, 90 + 30 + 0 = 120 minutes, which
            // is 2 hours, so 1000 invoiced gives 500 per hour.
            var czasRejMinut = CzasPracyKsiegowanie + CzasPracyPoprawianie + CzasRCPMinut;

            if (czasRejMinut == 0) return 0;

            var czas = TimeSpan.FromMinutes(Convert.ToDouble(czasRejMinut));

            return Math.Round(KwotaZafakturowania / Convert.ToDecimal(czas.TotalHours),2);
        }

        /// <summary>
        /// Document counts, CzasRCPMinut and unit prices are left as they are.
        /// </summary>
        public void Reset()
        {
            CzasPracyKsiegowanie = 0;
            KosztRejestracji = 0;

            CzasPracyPoprawianie = 0;
            KosztPracyRCP = 0;

            KosztRejestracjiCalcTxt = string.Empty;
            KosztPracyRCPCalcTxt = string.Empty;
        }
        public void InitParams(decimal kosztPoprawiania, decimal kosztSkanowania)
        {
            KosztPoprawianiaSzt = kosztPoprawiania;
            KosztSkanowaniaSzt = kosztSkanowania;
        }
        public void Init(Kontrahenci knt, ISession session)
        {
            Klient = knt;
            // Refresh reloads the client from the session so its tax parameters reflect the
            // database.
            session.Refresh(knt);

            // Only the first parameter set with StatusHistoryczny equal to 1 is used. If there is
            // none, both tax texts keep their previous values.
            var parametry = knt.PodatnikParametry.FirstOrDefault(x => x.StatusHistoryczny == 1);

            if (parametry == null) return;

            if (parametry.StatusPodatnika.HasValue)
            {
                PodatekZasadaStr = Tools.DescriptionAttr(parametry.StatusPodatnika);
                switch (parametry.StatusPodatnika.Value)
                {
                    case RodzajDzialalnosci.DG:
                    case RodzajDzialalnosci.CIT:
                        SetPodatekDochodowyRodzaj(parametry.PodatekZasada);
                        break;
                    // For this status the tax rule comes from the first partner. With no partners
                    // the text stays unchanged.
                    case RodzajDzialalnosci.SC:
                        var wspolnik = parametry.PodatnikWspolnicy.FirstOrDefault();
                        if (wspolnik != null)
                            SetPodatekDochodowyRodzaj(wspolnik.PodatekDochodowyZasada);
                        break;
                    // Other statuses keep the description set above but leave the income-tax text
                    // as it was.
                    default:
                        return;
                }
            }
        }
        private void SetPodatekDochodowyRodzaj(PodatekDochodowy? pd)
        {
            // A missing rule sets the text back to the dash placeholder.
            if (!pd.HasValue)
            {
                PodatekDochodowyRodzaj = "------";
                return;
            }
            PodatekDochodowyRodzaj = Tools.DescriptionAttr(pd.Value);
        }
    }
}
