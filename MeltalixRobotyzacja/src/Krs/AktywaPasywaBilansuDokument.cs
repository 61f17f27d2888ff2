/*
 * Builds the placeholder-to-value map for the "Aktywa i pasywa bilansu" Word template from the
 * financial statement held in the base-class field jednostka, then passes it to MakeFile and
 * returns outputFile. Generate chooses one of two builders by typ. Each builder reads the header
 * dates, the company name, balance sheet amounts and the net result. KwotaB feeds the "...Od" keys
 * and KwotaA feeds the "...Do" keys. Generate then appends up to four beneficial owner names taken
 * from wspolnicy.
 */
using Meltalix.Business.CRBR_v4;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Meltalix.Robotyzacja.KrsSchema.JM;
using JJ = Meltalix.Robotyzacja.KrsSchema.JI;
using Common.Functions;

namespace Meltalix.Robotyzacja.Krs
{
    public class AktywaPasywaBilansuDokument : KrsFileCore
    {
        /// <summary>
        /// Format used for the dataOd and dataDo template values.
        /// </summary>
        private readonly string dateFormat = "dd.MM.yyyy";

        public override string Nazwa => "Aktywa i pasywa bilansu";

        public AktywaPasywaBilansuDokument() : base("Aktywa i pasywa bilansu.docx")
        {
        }

        public override string Generate()
        {
            // Stays DateTime.Today only when typ is neither Mala nor Inna; in that case res holds
            // nothing but the empty udzialowiec keys.
            DateTime dataKrs = DateTime.Today;
            Dictionary<string, string> res = new Dictionary<string, string>();

            if (typ == TypJednostkiKrs.Mala)
            {
                res = GenerateJednostkaMala(out dataKrs);
            }
            else if (typ == TypJednostkiKrs.Inna)
            {
                res = GenerateJednostkaInna(out dataKrs);
            }

            // Pre-fills udzialowiec1 to udzialowiec4 with empty strings, so every owner
            // placeholder gets a value even when fewer than four owners exist.
            for (int i = 1; i <= 4; i++)
            {
                res.Add($"udzialowiec{i}", string.Empty);
            }
            // k counts names across all shareholders, not per shareholder. For example, two
            // shareholders with three owners each give udzialowiec1-3 from the first and
            // udzialowiec4 from the second. After that every inner loop breaks at once, because k
            // stays at 4.
            int k = 0;
            foreach (var f in wspolnicy)
            {
                foreach (var o in f.ListaBeneficjentowRzeczywistych)
                {
                    if (k >= 4) { break; }
                    res[$"udzialowiec{k + 1}"] = GetImieNazwisko(o);
                    k++;
                }
            }

            MakeFile(dataKrs, res);
            return outputFile;
        }

        /// <summary>
        /// Items and ItemsElementName are parallel arrays, and the enum entry at index i tells what
        /// Items[i] holds. If a tag repeats, the last one wins. A missing first name or surname
        /// leaves an empty part, so the result can start or end with a space.
        /// </summary>
        private string GetImieNazwisko(BeneficjentRzeczywistyTyp b)
        {
            string imie = string.Empty;
            string nazwisko = string.Empty;

            for (int i = 0; i < b.Items.Length; i++)
            {
                if (b.ItemsElementName[i] == ItemsChoiceType1.Imie)
                {
                    imie = b.Items[i].ToString();
                }
                else if (b.ItemsElementName[i] == ItemsChoiceType1.Nazwisko)
                {
                    nazwisko = b.Items[i].ToString();
                }
            }

            return $"{imie} {nazwisko}";
        }

        /// <summary>
        /// The cast throws if jednostka is not a JednostkaMala. Apart from dataOd and dataDo, keys
        /// are added only when Item is the financial-statement introduction variant; otherwise the
        /// map holds just the two dates.
        /// </summary>
        private Dictionary<string, string> GenerateJednostkaMala(out DateTime dataKrs)
        {
            JednostkaMala j = (JednostkaMala)jednostka;
            dataKrs = j.Naglowek.OkresOd;
            Dictionary<string, string> res = new Dictionary<string, string>()
            {
                { "dataOd", j.Naglowek.OkresOd.DateToString(dateFormat) },
                { "dataDo", j.Naglowek.OkresDo.DateToString(dateFormat) },
            };
            if (j.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala jm = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)j.Item;
                res.Add("nazwaFirmy", jm.P_1.P_1A.NazwaFirmy);
                // Item1 is cast directly, so this branch expects the balance sheet there whenever
                // Item is the introduction variant.
                BilansJednostkaMala bilans = (BilansJednostkaMala)j.Item1;

                res.Add("nettoSrodkiTrwale", bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA.DecimalToString());
                res.Add("kapitalZapasowyOd", bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB.DecimalToString());
                res.Add("kapitalZapasowyDo", bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA.DecimalToString());
                // The sign of the change in supplementary capital decides which key gets the
                // value. KwotaA 150 and KwotaB 100 give Plus 50 and Min 0. KwotaA 80 and KwotaB
                // 100 give Plus 0 and Min 20.
                var zmiana = bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA - bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB;
                if (zmiana >= 0)
                {
                    res.Add("kapitalZapasowyPlus", zmiana.DecimalToString());
                    res.Add("kapitalZapasowyMin", 0m.DecimalToString());
                }
                else
                {
                    res.Add("kapitalZapasowyPlus", 0m.DecimalToString());
                    res.Add("kapitalZapasowyMin", Math.Abs(zmiana).DecimalToString());
                }

                res.Add("rozlKwotaOd", bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB.DecimalToString());
                res.Add("rozlKwotaDo", bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA.DecimalToString());

                res.Add("pasywaOd", bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB.DecimalToString());
                res.Add("pasywaDo", bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA.DecimalToString());

                // Item2 may hold either the small-unit or the other-unit profit and loss type; the
                // "as" casts leave the non-matching one null. The result line is J for both
                // small-unit variants, L for the other-unit comparative variant and O for its cost
                // variant. If no branch matches, wynikNetto is not added.
                RZiSJednostkaMala rzis = j.Item2 as RZiSJednostkaMala;
                JJ.RZiSJednostkaInna rzisInna = j.Item2 as JJ.RZiSJednostkaInna;
                if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    RZiSJednostkaMalaRZiSPor rzisPor = (RZiSJednostkaMalaRZiSPor)rzis.Item;
                    res.Add("wynikNetto", rzisPor.J.KwotaA.DecimalToString());
                }
                else if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    RZiSJednostkaMalaRZiSKalk rzisKalk = (RZiSJednostkaMalaRZiSKalk)rzis.Item;
                    res.Add("wynikNetto", rzisKalk.J.KwotaA.DecimalToString());
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(JJ.RZiSJednostkaInnaRZiSPor))
                {
                    res.Add("wynikNetto", ((JJ.RZiSJednostkaInnaRZiSPor)rzisInna.Item).L.KwotaA.DecimalToString());
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(JJ.RZiSJednostkaInnaRZiSKalk))
                {
                    res.Add("wynikNetto", ((JJ.RZiSJednostkaInnaRZiSKalk)rzisInna.Item).O.KwotaA.DecimalToString());
                }
            }

            return res;
        }

        /// <summary>
        /// Mirrors GenerateJednostkaMala for the other-unit schema, without the introduction-type
        /// check. Every key except wynikNetto is always added here. The cast throws if jednostka is
        /// not a JI JednostkaInna.
        /// </summary>
        private Dictionary<string, string> GenerateJednostkaInna(out DateTime dataKrs)
        {
            JJ.JednostkaInna j = (JJ.JednostkaInna)jednostka;
            dataKrs = j.Naglowek.OkresOd;
            Dictionary<string, string> res = new Dictionary<string, string>()
            {
                { "dataOd", j.Naglowek.OkresOd.DateToString(dateFormat) },
                { "dataDo", j.Naglowek.OkresDo.DateToString(dateFormat) },
            };

            res.Add("nazwaFirmy", j.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy);

            res.Add("nettoSrodkiTrwale", j.Bilans.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA.DecimalToString());
            res.Add("kapitalZapasowyOd", j.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB.DecimalToString());
            res.Add("kapitalZapasowyDo", j.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA.DecimalToString());
            var zmiana = j.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaA - j.Bilans.Pasywa.Pasywa_A.Pasywa_A_II.KwotaB;
            if (zmiana >= 0)
            {
                res.Add("kapitalZapasowyPlus", zmiana.DecimalToString());
                res.Add("kapitalZapasowyMin", 0m.DecimalToString());
            }
            else
            {
                res.Add("kapitalZapasowyPlus", 0m.DecimalToString());
                res.Add("kapitalZapasowyMin", Math.Abs(zmiana).DecimalToString());
            }

            res.Add("rozlKwotaOd", j.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaB.DecimalToString());
            res.Add("rozlKwotaDo", j.Bilans.Aktywa.Aktywa_B.Aktywa_B_IV.KwotaA.DecimalToString());

            res.Add("pasywaOd", j.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaB.DecimalToString());
            res.Add("pasywaDo", j.Bilans.Pasywa.Pasywa_B.Pasywa_B_IV.KwotaA.DecimalToString());

            // wynikNetto comes from line L of the comparative variant or line O of the cost
            // variant. If Item is neither, the key is left out.
            if (j.RZiS.Item.GetType() == typeof(JJ.RZiSJednostkaInnaRZiSPor))
            {
                JJ.RZiSJednostkaInnaRZiSPor rzisPor = (JJ.RZiSJednostkaInnaRZiSPor)j.RZiS.Item;
                res.Add("wynikNetto", rzisPor.L.KwotaA.DecimalToString());
            }
            else if (j.RZiS.Item.GetType() == typeof(JJ.RZiSJednostkaInnaRZiSKalk))
            {
                JJ.RZiSJednostkaInnaRZiSKalk rzisKalk = (JJ.RZiSJednostkaInnaRZiSKalk)j.RZiS.Item;
                res.Add("wynikNetto", rzisKalk.O.KwotaA.DecimalToString());
            }

            return res;
        }
    }
}
