/*
 * Fills the "Inne objasnienia" Word template with just two values, the year of the reporting
 * period start and the company name. Generate picks a builder by typ and then writes the file
 * through MakeFile with the period start date. It returns outputFile.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Meltalix.Robotyzacja.KrsSchema.JM;
using JI = Meltalix.Robotyzacja.KrsSchema.JI;
using Meltalix.Business.CRBR_v4;

namespace Meltalix.Robotyzacja.Krs
{
    public class InneObjasnieniaDokument : KrsFileCore
    {
        public override string Nazwa => "Inne objasnienia";

        public InneObjasnieniaDokument() : base("Inne objasnienia.docx")
        {
        }

        public override string Generate()
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            // DateTime.Now remains only when typ matches neither branch. In that case MakeFile
            // receives an empty map.
            DateTime dataKrs = DateTime.Now;
            if (typ == TypJednostkiKrs.Mala)
            {
                res = GenerateJednostkaMala(out dataKrs);
            }
            else if (typ == TypJednostkiKrs.Inna)
            {
                res = GenerateJednostkaInna(out dataKrs);
            }

            MakeFile( dataKrs, res);
            return outputFile;
        }

        private Dictionary<string, string> GenerateJednostkaMala(out DateTime dataKrs)
        {
            JednostkaMala j = (JednostkaMala)jednostka;
            Dictionary<string, string> res = new Dictionary<string, string>();
            dataKrs = j.Naglowek.OkresOd;
            // For small units both keys are added only when Item is the introduction variant;
            // otherwise MakeFile gets an empty map.
            if (j.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala jm = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)j.Item;
                res.Add("rok", j.Naglowek.OkresOd.Year.ToString());
                res.Add("nazwaFirmy", jm.P_1.P_1A.NazwaFirmy);
            }

            return res;
        }

        /// <summary>
        /// Unlike the small-unit path, this always adds both "rok" and "nazwaFirmy", and the cast
        /// throws for any other unit type.
        /// </summary>
        private Dictionary<string, string> GenerateJednostkaInna(out DateTime dataKrs)
        {
            JI.JednostkaInna j = (JI.JednostkaInna)jednostka;
            Dictionary<string, string> parametry = new Dictionary<string, string>();
            dataKrs = j.Naglowek.OkresOd;
            parametry.Add("rok", j.Naglowek.OkresOd.Year.ToString());
            parametry.Add("nazwaFirmy", j.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy);
            return parametry;
        }
    }
}
