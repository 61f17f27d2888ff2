/*
 * Fills the 'Sprawozdanie z dzialalnosci' template by merging three sources: figures from the
 * financial statement object (jednostka), registry data from GUS (podmiotDane, pkd), and
 * beneficial-owner lists from CRBR (wspolnicy). Generate first runs the branch for typ, which
 * casts jednostka, sets the period start used for the year folder, and returns header,
 * income-statement and capital values. It then appends the registry fields, the predominant PKD
 * lines and the numbered owner lines before calling MakeFile. Every key is added with
 * Dictionary.Add, so no key may be produced twice.
 */
using BIRService.Models;
using Common.Functions;
using Meltalix.Business.ExternalApi;
using Meltalix.Robotyzacja.KrsSchema.JM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Robotyzacja.Krs
{
    public class SprawozdanieZDzialalnosciDokument : KrsFileCore
    {
        public override string Nazwa { get { return "Sprawozdanie z dzialalnosci"; } }

        public SprawozdanieZDzialalnosciDokument() : base("Sprawozdanie z dzialalnosci.docx") { }

        public override string Generate()
        {
            base.Generate();

            Dictionary<string, string> vars = new Dictionary<string, string>();
            // Stays the current date only when typ is neither Mala nor Inna. In that case vars is
            // empty before the registry keys below are added.
            DateTime dataKrs = DateTime.Now;
            if (typ == TypJednostkiKrs.Mala)
            {
                vars = GenerateJednostkaMala(out dataKrs);
            }
            else if (typ == TypJednostkiKrs.Inna)
            {
                vars = GenerateJednostkaInna(out dataKrs);
            }
            // If podmiotDane is null after a GUS failure, these keys are still added, but with
            // null values.
            vars.Add("dzienWpisuKRS", podmiotDane?.Dane.DataWpisuDoRejEwid);
            vars.Add("formaPrawna", podmiotDane?.Dane.FormaPrawna);
            vars.Add("adres", podmiotDane?.Dane.AdresLinia);
            // A null pkd is treated as empty. Only predominant items (Przewazajace == 1) are
            // listed, one per line as '- {Kod} - {Nazwa}', joined with newlines and with no
            // trailing newline. If nothing matches, the value is an empty string.
            vars.Add("pkd", String.Join("\n", (pkd ?? new List<PkdItem>()).Where(x => x.Przewazajace == 1).Select(z => "- " + z.Kod + " - " + z.Nazwa)));
            var udzialy = string.Empty;
            var czlonkowieZarzadu = string.Empty;
            // poz numbers the owners across all related entities, e.g. two entities with 2 and 1
            // beneficiaries give items 1), 2) and 3).
            int poz = 1;
            // wspolnicy is an empty list when CRBR failed and the user continued, which leaves
            // both texts empty.
            foreach (var wspolnik in wspolnicy)
            {
                foreach (var beneficjent in wspolnik.ListaBeneficjentowRzeczywistych)
                {
                    var imie = CRBRApi.GetValue(beneficjent, Business.CRBR_v4.ItemsChoiceType1.Imie);
                    var nazwisko = CRBRApi.GetValue(beneficjent, Business.CRBR_v4.ItemsChoiceType1.Nazwisko);
                    // The share count and nominal value stay as '---' in the text. Each
                    // beneficiary also becomes a tab-indented line in czlonkowieZarzadu.
                    udzialy += $"{poz}) Wspólnik {imie} {nazwisko} posiada --- udziałów o łącznej wartości nominalnej ---.\n";
                    czlonkowieZarzadu += $"\t- {imie} {nazwisko}\n";
                    poz++;
                }
            }
            // TrimEnd removes the newline that follows the last entry.
            vars.Add("czlonkowieZarzadu", czlonkowieZarzadu.TrimEnd('\n'));
            vars.Add("udzialyWSpolce", udzialy.TrimEnd('\n'));
            // The first predominant PKD gives the activity wording in lower case. Without one, the
            // dzialalnosc key is absent.
            var pkdGlowny = pkd?.FirstOrDefault(x => x.Przewazajace == 1);
            if (pkdGlowny != null)
            {
                vars.Add("dzialalnosc", pkdGlowny.Nazwa.ToLower());
            }
            // The year folder comes from the period start returned by the branch.
            MakeFile(dataKrs, vars);
            return outputFile;
        }

        private Dictionary<string, string> GenerateJednostkaMala(out DateTime dataKrs)
        {
            Dictionary<string, string> vars = new Dictionary<string, string>();

            // Direct cast: jednostka must be a JednostkaMala when typ is Mala.
            JednostkaMala jm = (JednostkaMala)jednostka;
            dataKrs = jm.Naglowek.OkresOd;
            vars = new Dictionary<string, string>
                    {
                        { "data",  Converters.DateToString(jm.Naglowek.DataSporzadzenia) }
                    };
            // Without the introduction section only 'data' is returned, so the statement, capital
            // and identification keys are all missing.
            if (jm.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala wps = (JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala)jm.Item;
                // okres joins the friendly forms of both introduction dates with ' do '.
                vars.Add("okres", wps.P_3.DataOd.ToFriendlyDate() + " do " + wps.P_3.DataDo.ToFriendlyDate());
                // In this schema KRS is read from P_1D and NIP from P_1C, whereas the other-unit
                // path uses P_1E and P_1D.
                vars.Add("krs", wps.P_1.P_1D);
                vars.Add("dataOd", Converters.DateToString(wps.P_3.DataOd));
                vars.Add("dataDo", Converters.DateToString(wps.P_3.DataDo));
                vars.Add("nazwaFirmy", wps.P_1.P_1A.NazwaFirmy);
                vars.Add("nip", wps.P_1.P_1C);
                vars.Add("sadMiejscowosc", wps.P_1.P_1A.Siedziba.Miejscowosc);
                var rzis = jm.Item2 as RZiSJednostkaMala;
                var rzisInna = jm.Item2 as Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInna;
                // Both small-unit variants use rows A–J in the same order. The other-unit
                // comparative variant shifts the financial rows to G and H and puts gross, tax and
                // net at I, J and L. Its cost variant supplies only sales, gross (L) and net (O).
                // When no variant matches, none of these keys is added.
                if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSPor))
                {
                    var rzisp = (RZiSJednostkaMalaRZiSPor)rzis.Item;
                    vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzisp.A.KwotaA));
                    vars.Add("kosztyDzialalnosci", ExtApiMeltalix.Decimal2Str(rzisp.B.KwotaA));
                    vars.Add("przychodyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisp.D.KwotaA));
                    vars.Add("kosztyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisp.E.KwotaA));
                    vars.Add("przychodyFinansowe", ExtApiMeltalix.Decimal2Str(rzisp.F.KwotaA));
                    vars.Add("kosztyFinansowe", ExtApiMeltalix.Decimal2Str(rzisp.G.KwotaA));
                    vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzisp.H.KwotaA));
                    vars.Add("podatekDochodowy", ExtApiMeltalix.Decimal2Str(rzisp.I.KwotaA));
                    vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzisp.J.KwotaA));
                }
                else if (rzis != null && rzis.Item.GetType() == typeof(RZiSJednostkaMalaRZiSKalk))
                {
                    var rzisk = (RZiSJednostkaMalaRZiSKalk)rzis.Item;
                    vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzisk.A.KwotaA));
                    vars.Add("kosztyDzialalnosci", ExtApiMeltalix.Decimal2Str(rzisk.B.KwotaA));
                    vars.Add("przychodyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisk.D.KwotaA));
                    vars.Add("kosztyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisk.E.KwotaA));
                    vars.Add("przychodyFinansowe", ExtApiMeltalix.Decimal2Str(rzisk.F.KwotaA));
                    vars.Add("kosztyFinansowe", ExtApiMeltalix.Decimal2Str(rzisk.G.KwotaA));
                    vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzisk.H.KwotaA));
                    vars.Add("podatekDochodowy", ExtApiMeltalix.Decimal2Str(rzisk.I.KwotaA));
                    vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzisk.J.KwotaA));
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor))
                {
                    var rzisp = (Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor)rzisInna.Item;
                    vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzisp.A.KwotaA));
                    vars.Add("kosztyDzialalnosci", ExtApiMeltalix.Decimal2Str(rzisp.B.KwotaA));
                    vars.Add("przychodyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisp.D.KwotaA));
                    vars.Add("kosztyOperacyjne", ExtApiMeltalix.Decimal2Str(rzisp.E.KwotaA));
                    vars.Add("przychodyFinansowe", ExtApiMeltalix.Decimal2Str(rzisp.G.KwotaA));
                    vars.Add("kosztyFinansowe", ExtApiMeltalix.Decimal2Str(rzisp.H.KwotaA));
                    vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzisp.I.KwotaA));
                    vars.Add("podatekDochodowy", ExtApiMeltalix.Decimal2Str(rzisp.J.KwotaA));
                    vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzisp.L.KwotaA));
                }
                else if (rzisInna != null && rzisInna.Item.GetType() == typeof(Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk))
                {
                    var rzisk = (Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk)rzisInna.Item;
                    vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzisk.A.KwotaA));
                    vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzisk.L.KwotaA));
                    vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzisk.O.KwotaA));
                }
                // Item1 may be either balance type, and both read share capital from Pasywa_A_I.
                // Any other type leaves kapitalPodstawowy out.
                if (jm.Item1.GetType() == typeof(BilansJednostkaMala))
                {
                    var bilans = (BilansJednostkaMala)jm.Item1;
                    vars.Add("kapitalPodstawowy", ExtApiMeltalix.Decimal2Str(bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA));
                }
                else if (jm.Item1.GetType() == typeof(BilansJednostkaInna))
                {
                    var bilans = (BilansJednostkaInna)jm.Item1;
                    vars.Add("kapitalPodstawowy", ExtApiMeltalix.Decimal2Str(bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA));
                }

            }

            return vars;
        }

        private Dictionary<string, string> GenerateJednostkaInna(out DateTime dataKrs)
        {
            Dictionary<string, string> vars = new Dictionary<string, string>();

            // Direct cast: jednostka must be a JednostkaInna when typ is Inna. Here the period
            // comes from the header, not from the introduction.
            Meltalix.Robotyzacja.KrsSchema.JI.JednostkaInna ji = (Meltalix.Robotyzacja.KrsSchema.JI.JednostkaInna)jednostka;
            dataKrs = ji.Naglowek.OkresOd;
            vars = new Dictionary<string, string>
                    {
                        { "data",  Converters.DateToString(ji.Naglowek.DataSporzadzenia) },
                        { "sadMiejscowosc",  ji.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.Siedziba.Miejscowosc },
                        { "okres",  ji.Naglowek.OkresOd.ToFriendlyDate() +" do " + ji.Naglowek.OkresDo.ToFriendlyDate() },
                        { "krs", ji.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1E },
                        { "dataOd", Converters.DateToString(ji.Naglowek.OkresOd)},
                        { "dataDo", Converters.DateToString(ji.Naglowek.OkresDo) },
                        { "nazwaFirmy", ji.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy },
                        { "nip", ji.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D }
                    };
            // The row mapping matches the other-unit branches of GenerateJednostkaMala. If Item is
            // neither variant, no statement keys are added.
            if (ji.RZiS.Item.GetType() == typeof(Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor))
            {
                var rzis = (Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSPor)ji.RZiS.Item;
                vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzis.A.KwotaA));
                vars.Add("kosztyDzialalnosci", ExtApiMeltalix.Decimal2Str(rzis.B.KwotaA));
                vars.Add("przychodyOperacyjne", ExtApiMeltalix.Decimal2Str(rzis.D.KwotaA));
                vars.Add("kosztyOperacyjne", ExtApiMeltalix.Decimal2Str(rzis.E.KwotaA));
                vars.Add("przychodyFinansowe", ExtApiMeltalix.Decimal2Str(rzis.G.KwotaA));
                vars.Add("kosztyFinansowe", ExtApiMeltalix.Decimal2Str(rzis.H.KwotaA));
                vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzis.I.KwotaA));
                vars.Add("podatekDochodowy", ExtApiMeltalix.Decimal2Str(rzis.J.KwotaA));
                vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzis.L.KwotaA));
            }
            else if (ji.RZiS.Item.GetType() == typeof(Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk))
            {
                var rzisk = (Meltalix.Robotyzacja.KrsSchema.JI.RZiSJednostkaInnaRZiSKalk)ji.RZiS.Item;
                vars.Add("przychodyZeSprzedazy", ExtApiMeltalix.Decimal2Str(rzisk.A.KwotaA));
                vars.Add("wynikBrutto", ExtApiMeltalix.Decimal2Str(rzisk.L.KwotaA));
                vars.Add("wynikNetto", ExtApiMeltalix.Decimal2Str(rzisk.O.KwotaA));
            }
            // Unlike the small-unit path, the balance is read without a type check, so
            // kapitalPodstawowy is always added once this line is reached.
            vars.Add("kapitalPodstawowy", ExtApiMeltalix.Decimal2Str(ji.Bilans.Pasywa.Pasywa_A.Pasywa_A_I.KwotaA));
            return vars;
        }
    }
}
