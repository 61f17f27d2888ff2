/*
 * Fills the 'Przychody i koszty oraz WF' template for a small (Mala) or other (Inna) reporting
 * unit. Generate picks a branch by typ, and that branch casts the stored jednostka to the matching
 * schema type. The branch reads the header dates, company name, sales, financial result and
 * income-tax figures into placeholder values, and returns the period start and end. The period end
 * then drives a USD and EUR rate lookup from NBP, and the period start selects the KRS year folder
 * passed to MakeFile.
 */
using Common.Functions;
using Meltalix.Business.ExternalApiResults;
using Meltalix.Business.RESTApi;
using Meltalix.Robotyzacja.KrsSchema.JI;
using Meltalix.Robotyzacja.KrsSchema.JM;
using System;
using System.Collections.Generic;
using RZiSJednostkaInna = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInna;
using RZiSJednostkaInnaRZiSPor = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor;
using RZiSJednostkaInnaRZiSKalk = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk;

namespace Meltalix.Robotyzacja.Krs
{
    public class PrzychodyKosztyWfDokument : KrsFileCore
    {
        public override string Nazwa { get { return "Przychody i koszty oraz WF"; } }

        /// <summary>
        /// Dates in this document are written day-month-year, e.g. day 5 of month 3 becomes
        /// 05-03-yyyy.
        /// </summary>
        private readonly string dateFormat = "dd-MM-yyyy";
        public PrzychodyKosztyWfDokument()
            : base("Przychody i koszty oraz WF.docx")
        {

        }

        public override string Generate()
        {
            // These defaults survive only when typ is neither Mala nor Inna. In that case vars
            // stays empty, the rates are fetched for today, and the file goes to the current
            // year's folder.
            DateTime dataKrs = DateTime.Now;
            DateTime okresDo = DateTime.Now;
            Dictionary<string, string> vars = new Dictionary<string, string>();
            if (typ == TypJednostkiKrs.Mala)
            {
                vars = GenerateJednostkaMala(out dataKrs, out okresDo);
            }
            else if (typ == TypJednostkiKrs.Inna)
            {
                vars = GenerateJednostkaInna(out dataKrs, out okresDo);
            }
            // Rates are added to the same dictionary after the branch, so their keys must not
            // clash with branch keys; Dictionary.Add throws on a duplicate.
            GetKursy(okresDo, vars);
            MakeFile(dataKrs, vars);
            return outputFile;
        }

        private Dictionary<string, string> GenerateJednostkaMala(out DateTime dataKrs,out DateTime okresDo)
        {
            Dictionary<string, string> vars = new Dictionary<string, string>();

            // The cast throws InvalidCastException if jednostka is not a JednostkaMala, so typ
            // must match the object passed to Init.
            JednostkaMala jm = (JednostkaMala)jednostka;
            vars = new Dictionary<string, string>
                    {
                        { "data",  Converters.DateToString(jm.Naglowek.DataSporzadzenia,dateFormat) }
                    };
            dataKrs = jm.Naglowek.OkresOd;
            okresDo = jm.Naglowek.OkresDo;
            // Only a unit whose Item is the introduction section gets more than the 'data' key.
            // Otherwise the method returns that single entry, although dataKrs and okresDo are
            // already set.
            if (jm.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala wps = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jm.Item;
                vars.Add("rok", jm.Naglowek.OkresOd.Year.ToString());
                vars.Add("nazwaFirmy", wps.P_1.P_1A.NazwaFirmy);
                vars.Add("dataOd", Converters.DateToString(wps.P_3.DataOd,dateFormat));
                vars.Add("dataDo", Converters.DateToString(wps.P_3.DataDo, dateFormat));
                // Item2 may hold either the small-unit or the other-unit profit and loss type. The
                // as casts leave the non-matching one null, so each branch tests only one variant.
                RZiSJednostkaMala rzis = jm.Item2 as RZiSJednostkaMala;
                RZiSJednostkaInna rzisInna = jm.Item2 as RZiSJednostkaInna;
                decimal wynikFinansowy = 0;
                if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    var rzisp = (RZiSJednostkaMalaRZiSPor)rzis.Item;
                    vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisp.A.KwotaA));
                    vars.Add("wynikFinansowy", Converters.DecimalToString(rzisp.H.KwotaA));
                    wynikFinansowy = rzisp.H.KwotaA;
                }
                else if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    var rzisk = (RZiSJednostkaMalaRZiSKalk)rzis.Item;
                    vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisk.A.KwotaA));
                    vars.Add("wynikFinansowy", Converters.DecimalToString(rzisk.H.KwotaA));
                    wynikFinansowy = rzisk.H.KwotaA;
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
                {
                    var rzisp = (RZiSJednostkaInnaRZiSPor)rzisInna.Item;
                    vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisp.A.KwotaA));
                    vars.Add("wynikFinansowy", Converters.DecimalToString(rzisp.I.KwotaA));
                    wynikFinansowy = rzisp.I.KwotaA;
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
                {
                    var rzisk = (RZiSJednostkaInnaRZiSKalk)rzisInna.Item;
                    vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisk.A.KwotaA));
                    vars.Add("wynikFinansowy", Converters.DecimalToString(rzisk.L.KwotaA));
                    wynikFinansowy = rzisk.L.KwotaA;
                }
                // Item3 is cast directly, so any other type in that slot throws.
                JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala dinio = (JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)jm.Item3;
                vars.Add("wynikPodatkowy", Converters.DecimalToString(dinio.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10.RB));
                // roznica is the tax result minus the financial result, e.g. P_ID_10.RB of 1200
                // and wynikFinansowy of 1000 give 200. With no matching profit and loss data, it
                // equals P_ID_10.RB.
                vars.Add("roznica", Converters.DecimalToString(dinio.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10.RB - wynikFinansowy));
                vars.Add("podatekDochodowy", Converters.DecimalToString(dinio.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11.RB));
            }

            return vars;
        }

        private Dictionary<string, string> GenerateJednostkaInna(out DateTime dataKrs,out DateTime okresDo)
        {
            Dictionary<string, string> vars = new Dictionary<string, string>();

            // Unlike the small-unit path, every key here comes straight from the fixed sections of
            // JednostkaInna. dataOd and dataDo come from the header period rather than from the
            // introduction.
            Meltalix.Robotyzacja.KrsSchema.JI.JednostkaInna ji = (Meltalix.Robotyzacja.KrsSchema.JI.JednostkaInna)jednostka;
            vars = new Dictionary<string, string>
                    {
                        { "data",  Converters.DateToString(ji.Naglowek.DataSporzadzenia,dateFormat) }
                    };
            dataKrs = ji.Naglowek.OkresOd;
            okresDo = ji.Naglowek.OkresDo;
            vars.Add("rok", ji.Naglowek.OkresOd.Year.ToString());
            vars.Add("nazwaFirmy", ji.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy);
            vars.Add("dataOd", Converters.DateToString(ji.Naglowek.OkresOd, dateFormat));
            vars.Add("dataDo", Converters.DateToString(ji.Naglowek.OkresDo, dateFormat));
            decimal wynikFinansowy = 0;
            RZiSJednostkaInna rzis = ji.RZiS;
            if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                var rzisp = (RZiSJednostkaInnaRZiSPor)rzis.Item;
                vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisp.A.KwotaA));
                vars.Add("wynikFinansowy", Converters.DecimalToString(rzisp.I.KwotaA));
                wynikFinansowy = rzisp.I.KwotaA;
            }
            else if (rzis.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                var rzisk = (RZiSJednostkaInnaRZiSKalk)rzis.Item;
                vars.Add("sprzedazKrajowa", Converters.DecimalToString(rzisk.A.KwotaA));
                vars.Add("wynikFinansowy", Converters.DecimalToString(rzisk.L.KwotaA));
                wynikFinansowy = rzisk.L.KwotaA;
            }
            vars.Add("wynikPodatkowy", Converters.DecimalToString(ji.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10.RB));
            vars.Add("roznica", Converters.DecimalToString(ji.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10.RB - wynikFinansowy));
            vars.Add("podatekDochodowy", Converters.DecimalToString(ji.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11.RB));

            return vars;
        }

        /// <summary>
        /// Both rates are taken for the same date and formatted with four decimals ('n4'). Any
        /// exception is caught and ignored. If the USD call fails, neither key is added; if only
        /// the EUR call fails, kursUSD is kept.
        /// </summary>
        private void GetKursy(DateTime dt, Dictionary<string, string> vars)
        {
            try
            {
                NBPRestApi api = new NBPRestApi();

                NBPApiResult kurs = api.GetKursFromDate("USD", dt);
                vars.Add("kursUSD", Converters.DecimalToString(kurs.Kurs,"n4"));
                kurs = api.GetKursFromDate("EUR", dt);
                vars.Add("kursEuro", Converters.DecimalToString(kurs.Kurs,"n4"));
            }
            catch
            {
            }
        }
    }
}
