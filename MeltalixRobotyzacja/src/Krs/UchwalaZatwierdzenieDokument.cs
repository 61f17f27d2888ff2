/*
 * Builds a dictionary of keyed text values from the financial-statement model in the inherited
 * jednostka and passes it, with Naglowek.OkresOd as the date, to the inherited MakeFile, then
 * returns outputFile. Generate chooses one of two readers by the inherited typ, then adds a
 * "wspolnicy" block with one signature line per beneficial owner. When the expected parts are
 * present, a reader adds the date from DataUchwal, the year, town, company name, the P_3 period
 * bounds, Aktywa.KwotaA under "kwota" and an RZiS amount under "kwotaZysk". The aliases bind
 * BilansJednostkaInna to JM and the RZiS types to JI, which are the types JednostkaMala declares
 * for Item1 and Item2.
 */
using Common.Functions;
using Meltalix.Robotyzacja.KrsSchema.JI;
using Meltalix.Robotyzacja.KrsSchema.JM;
using System;
using System.Collections.Generic;
using RZiSJednostkaInna = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInna;
using RZiSJednostkaInnaRZiSPor = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor;
using RZiSJednostkaInnaRZiSKalk = Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk;
using BilansJednostkaInna = Meltalix.Robotyzacja.KrsSchema.JM.BilansJednostkaInna;

namespace Meltalix.Robotyzacja.Krs
{
    public class UchwalaZatwierdzenieDokument : KrsFileCore
    {
        public override string Nazwa => "Uchwała - zatwiedzenie";
        /// <summary>
        /// Pattern handed to Converters.DateToString for the "data" value.
        /// </summary>
        readonly string dateFormat = "dd-MM-yyyy";
        public UchwalaZatwierdzenieDokument() : base("Uchwała - zatwiedzenie.docx") { }

        public override string Generate()
        {
            // Stays at the current time only when typ is neither Mala nor Inna; then the
            // dictionary holds just "wspolnicy".
            DateTime dataKrs = DateTime.Now;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (typ == TypJednostkiKrs.Mala)
            {
                dic = GenerateJednostkaMala(out dataKrs);
            }
            else if (typ == TypJednostkiKrs.Inna)
            {
                dic = GenerateJednostkaInna(out dataKrs);
            }

            string wspolnicy = string.Empty;
            foreach (var w in this.wspolnicy)
            {
                foreach (var b in w.ListaBeneficjentowRzeczywistych)
                {
                    var imie = Meltalix.Business.ExternalApi.CRBRApi.GetValue(b, Meltalix.Business.CRBR_v4.ItemsChoiceType1.Imie);
                    var nazwisko = Meltalix.Business.ExternalApi.CRBRApi.GetValue(b, Meltalix.Business.CRBR_v4.ItemsChoiceType1.Nazwisko);

                    // Each line is "imie nazwisko", fourteen spaces, a dotted line and "\n". An
                    // empty owner list contributes nothing.
                    wspolnicy += imie + " " + nazwisko + "              " + "...............................................................\n";
                }
            }
            // Add throws on a duplicate key, so neither reader may produce "wspolnicy".
            dic.Add("wspolnicy", wspolnicy);
            MakeFile(dataKrs, dic);
            return outputFile;
        }

        private Dictionary<string, string> GenerateJednostkaMala(out DateTime dataKrs)
        {
            // The cast throws InvalidCastException when jednostka is not a JednostkaMala.
            JednostkaMala j = (JednostkaMala)jednostka;
            Dictionary<string, string> dic = new Dictionary<string, string>()
            {
                { "data", Converters.DateToString(DataUchwal,dateFormat) }
            };

            // Set before the type check, so the out value exists even when only "data" is
            // returned.
            dataKrs = j.Naglowek.OkresOd;
            // The exact type match means any other introduction type, including the JednostkaInna
            // variant, yields a dictionary with only "data".
            if (j.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala item = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)j.Item;
                dic.Add("rok", j.Naglowek.OkresOd.Year.ToString());
                dic.Add("miejscowosc", item.P_1.P_1B.Adres.Miejscowosc);
                dic.Add("nazwaFirmy", item.P_1.P_1A.NazwaFirmy);
                // ToFriendlyDate formats these dates, not dateFormat, so they can differ in style
                // from "data".
                dic.Add("dataOd", item.P_3.DataOd.ToFriendlyDate());
                dic.Add("dataDo", item.P_3.DataDo.ToFriendlyDate());
                // "dataBilansu" repeats P_3.DataDo, so it always equals "dataDo".
                dic.Add("dataBilansu", item.P_3.DataDo.ToFriendlyDate());
                // Item1 holds one of the two balance types that the XmlElement attributes allow.
                // If it holds neither, "kwota" is left out.
                if (j.Item1.GetType() == typeof(BilansJednostkaMala))
                {
                    var bilans = (BilansJednostkaMala)j.Item1;
                    dic.Add("kwota", Converters.DecimalToString(bilans.Aktywa.KwotaA));
                }
                else if (j.Item1.GetType() == typeof(BilansJednostkaInna))
                {
                    var bilans = (BilansJednostkaInna)j.Item1;
                    dic.Add("kwota", Converters.DecimalToString(bilans.Aktywa.KwotaA));
                }
                // as gives null for a mismatched type, so each branch below checks for null before
                // reading Item.
                RZiSJednostkaMala item2 = j.Item2 as RZiSJednostkaMala;
                RZiSJednostkaInna item2Inna = j.Item2 as RZiSJednostkaInna;
                // The else-if chain adds "kwotaZysk" at most once. The JM model reads J in both
                // variants, while the JI model reads L for RZiSPor and O for RZiSKalk.
                if (item2 != null && item2.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    var rz = (RZiSJednostkaMalaRZiSPor)item2.Item;
                    dic.Add("kwotaZysk", Converters.DecimalToString(rz.J.KwotaA));
                }
                else if (item2 != null && item2.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    var rz = (RZiSJednostkaMalaRZiSKalk)item2.Item;
                    dic.Add("kwotaZysk", Converters.DecimalToString(rz.J.KwotaA));
                }
                else if (item2Inna != null && item2Inna.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
                {
                    var rz = (RZiSJednostkaInnaRZiSPor)item2Inna.Item;
                    dic.Add("kwotaZysk", Converters.DecimalToString(rz.L.KwotaA));
                }
                else if (item2Inna != null && item2Inna.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
                {
                    var rz = (RZiSJednostkaInnaRZiSKalk)item2Inna.Item;
                    dic.Add("kwotaZysk", Converters.DecimalToString(rz.O.KwotaA));
                }
            }

            return dic;
        }

        private Dictionary<string, string> GenerateJednostkaInna(out DateTime dataKrs)
        {
            JednostkaInna j = (JednostkaInna)jednostka;
            Dictionary<string, string> dic = new Dictionary<string, string>()
            {
                { "data", Converters.DateToString(DataUchwal,dateFormat) }
            };

            // The period start date drives MakeFile's date here too, not DataUchwal.
            dataKrs = j.Naglowek.OkresOd;
            dic.Add("rok", j.Naglowek.OkresOd.Year.ToString());
            dic.Add("miejscowosc", j.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc);
            dic.Add("nazwaFirmy", j.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy);
            dic.Add("dataOd", j.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataOd.ToFriendlyDate());
            dic.Add("dataDo", j.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo.ToFriendlyDate());
            dic.Add("dataBilansu", j.WprowadzenieDoSprawozdaniaFinansowego.P_3.DataDo.ToFriendlyDate());
            // Read without a type check, because JednostkaInna exposes Bilans as a typed property
            // rather than a choice object.
            dic.Add("kwota", Converters.DecimalToString(j.Bilans.Aktywa.KwotaA));
            // When RZiS.Item matches neither variant, "kwotaZysk" is left out while "kwota" is
            // still set.
            if (j.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSPor))
            {
                RZiSJednostkaInnaRZiSPor item = (RZiSJednostkaInnaRZiSPor)j.RZiS.Item;
                dic.Add("kwotaZysk", Converters.DecimalToString(item.L.KwotaA));
            }
            else if (j.RZiS.Item.GetType() == typeof(RZiSJednostkaInnaRZiSKalk))
            {
                RZiSJednostkaInnaRZiSKalk item = (RZiSJednostkaInnaRZiSKalk)j.RZiS.Item;
                dic.Add("kwotaZysk", Converters.DecimalToString(item.O.KwotaA));
            }

            return dic;
        }
    }
}
