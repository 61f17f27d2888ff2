/*
 * Picks pieces out of bank statement text: balance labels, page-end markers, operation types,
 * names and addresses, period dates, amounts and account numbers. The pattern tables at the top
 * are all matched ignoring case. Amounts, and dates when the raw line has none, are searched in a
 * ClearText copy where look-alike letters become digits. Several methods take the line by ref and
 * remove or blank what they found, so the caller keeps the rest. GetTypeOperation walks the four
 * operation tables in order through SzukajTyp, and GetDatesOkres hands the text to GetDatyByLine
 * with a culture picked from the period wording.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Common.Functions;

namespace DalreFen.WyciagBnk.Helpers
{
    public static class WyciagToolsItems
    {
        /// <summary>
        /// GetTypeOperation tries this table first, so a transfer match wins over the card, fee and
        /// other tables even when those would match too.
        /// </summary>
        private static readonly string[] typPrzelew = new string[]
        {
            @"(?:SP\s|PP/)?((?:PRZELEW|Elixir|UZNANIE|PRZEL\.?))((?:WYCHODZ[ĄA]CY|PRZYCHODZ[ĄA]CY|W[ŁL]ASNY|WYS[ŁL]ANY|OTRZYMANY|ZEWNĘTRZNY))?(\D*)?((?:WYCHODZ[ĄA]CY|PRZYCHODZ(?:[ĄA]CY|\.)|W[ŁL]ASNY|WYS[ŁL]ANY|OTRZYMANY|ZEWNĘTRZNY|ELIXIR|ANUL\.?|MI[ĘE]DZYBANKOWY|INTERPAY|TECHN\.?|M\/B|WALUT\.|INTERNETOWY|INTERNET|MPP|ZUS|SEPA|PODATKOWY|PODATKOWEGO|MP|ZAGRANICZNY|rachunku|rachunek|Banku))\s?(?!VAT)",
            @"(SP\s)?((?:PRZELEW(?!\n)|PRZ))\s(\D*)(?!Kwota)((?:US|VAT|SP|S-P|SPLIT-PAYMENT|S-P|PAYMENT))",
            @"(WEWNĘTRZNE)(\D*)? ((?:OBCIĄŻENIE|UZNANIE))",
            @"((?:Płatno[śs]ci|Płatno[śs][ćc]))(\D*)? ((?:online))"
        };

        /// <summary>
        /// Card, cash machine and BLIK wordings, tried second.
        /// </summary>
        private static readonly string[] typKarta = new string[]
        {
            @"(WP[ŁL]ATA)(\D*)((?:BANKOMACIE|GOTÓWKOWA|WP[ŁL]ATOMACIE))",
            @"(WYP[ŁL]ATA)(\D*)((?:SIECI|BANKOMACIE|KARTĄ|got[óo]wki))",
            @"((?:TRANSAKCJA|TRANS|TR\.))(\D*)((?:DEBET|PŁATNICZĄ|KARTĄ|KART))",
            @"(ZAKUP)(\D*)((?:INTERNET|KRAJU|KARTY))",
            @"((?:Płatno[śs]ci|Płatno[śs][ćc]))(\D*)?((?:kart[ąa]))",
            @"PŁATNOŚĆ BLIK"
        };

        /// <summary>
        /// Fee and commission wordings, tried third; the bare OPŁATA and Prowizja entries catch
        /// what the longer patterns miss.
        /// </summary>
        private static readonly string[] typOplatyBanku =
        {
            @"((?:KAPITALIZACJA|KAPIT\.))(\D*)(OBCI[ĄA][ŻZ]ENIE)",
            @"((?:OBCIĄŻENIE|OBCIĄŻ\.|OBC\.))(\D*)((?:ZAGRANICZNY|ZAGR|WALUT\.))",
            @"(OP[ŁL]AT[AY]|Op[łl]\.)(\D*)?((?:DOWOL|ZDEFINIOWANY|ZDEF|ANUL|LIMIT|RACHUNKU|KARTĘ|PAKIET|EGZEKUCJI|konta|przelew|Okresowe|grupowe|debetowej|bankowych|Banku)\.?)",
            @"((?:POBRANIE))(\D*)((?:Prowizji))",
            @"(OP[ŁL]ATA)",
            @"((?:PROWIZJ[EA]|Prow|PR))(\D*)?((?:OKRESOWO|KREDYTU|AUT|MASOWE|ZEW|memorial|LIN|KRAJOWY)\.?)",
            @"Prowizja"
        };

        /// <summary>
        /// Tried last, so bare words such as PRZELEW or UZNANIE only decide the type when no
        /// earlier table matched.
        /// </summary>
        private static readonly string[] typInne =
        {
            @"((?:PRZEKSI[ĘE]GOWANIE))(\D*)((?:MPP|VAT))",
            @"(KOREKTA)(\D*)?(AUT\.?)",
            @"(Polecenie)(\D*)?((?:przelewu|OBCIĄŻENIE))",
            @"(FX)(\D)*((?:WYSŁANY|OTRZYMANY))",
            @"PRZELEW",
            @"F-ra VAT Ma",
            @"F-ra VAT Wn",
            @"NIESPŁAC PROW",
            @"UZNANIE",
            @"PRZEJ[ĘE]CIE ODPOWIEDZIALNO[ŚS]CI"
        };

        /// <summary>
        /// Optional sign, digits and exactly two decimals, starting at the line start or after
        /// whitespace and not followed by another separator or digit. The first pattern allows any
        /// one character between groups of three digits, so 1 234,56 is one number; the second
        /// takes unbroken digits.
        /// </summary>
        private static readonly string[] number_regex = new string[]
        {
            @"(?:^|\s)(-|[+])?\d{1,3}(?:[\s\S,.]\d{3})*([.,][0-9]{2})(?![.,\d])",
            @"(?:^|\s)(-|[+])?\d{0,3}(?:\d{3})*([.,][0-9]{2})(?![.,\d])"
        };

        /// <summary>
        /// Numeric dates in day-first or year-first order with various separators, plus month names
        /// followed by a year; a match only counts if it also parses with formats_date.
        /// </summary>
        private static readonly string[] patterns_date = new string[]
        {
            @"(?:\s|^)\d{2}[-,—.\/]\d{2}[-,—.\/]\d{4}",
            @"\d{4}[-,—\/.]\d{2}[-,—\/.]\d{2}(?:\s|$)",
            @"(?:\D|^)\d{2}[-,—.\/]\d{2}[-,—.\/]\d{2}(?:\s|$)",
            @"\d{1,2}[.]\d{1,2}[.]\d{2}(?:\s|$)",
            @"[a-zńź]{3,}\s\d{1,2}[\s,.]?\s\d{2,4}",
            @"[a-zńź]{3,}\s\d{2,4}"
        };

        /// <summary>
        /// The last two formats need month names, so which language parses depends on the culture
        /// picked through dictCulture.
        /// </summary>
        private static readonly string[] formats_date = new string[]
         {
            "d/M/yyyy",
            "dd/MM/yyyy",
            "dd-MM-yyyy","dd-M-yyyy",
            "yy-MM-dd","yyyy-MM-dd",
            "dd.MM.yyyy","dd.MM.yy","yy.MM.dd","yyyy/MM/dd",
            "dd/MM/yy",
            "yyyy.MM.dd",
            "d MM yyyy","dd MM yyyy","dd M yyyy",
            "d.M.yy","d/MM/yy","dd-MM-yy",
            "MMM d, yyyy","MMMM yyyy", //en
        };

        /// <summary>
        /// Lookups of any code not listed fall back to pl-PL.
        /// </summary>
        private static readonly Dictionary<string, string> dictCulture = new Dictionary<string, string>
        {
            { "pl","pl-PL" },
            { "en","en-US" },
        };

        /// <summary>
        /// Applied to a matched amount so that GetNumberByText can treat the last comma as the
        /// decimal point.
        /// </summary>
        private static readonly Dictionary<string, string> replacmentNumber = new Dictionary<string, string>
        {
            { "\u00A0", "" }, //non-breaking space
            { "\u202F", "" }, //narrow non-breaking space
            { "\u2000", "" }, //en quad
            { "\u2001", "" }, //em quad
            { "\u2003", "" }, //em space
            { " ", "" },
            { (char)10 + "", " " },
            { ".", "," },
        };

        /// <summary>
        /// Letters that look like digits become those digits, spaces around dots are closed up and
        /// #, line feeds and the euro sign become spaces. Because letters change everywhere, the
        /// cleaned copy is only used for searching and is never returned.
        /// </summary>
        private static readonly Dictionary<string, string> replacmentTxt = new Dictionary<string, string>
        {
            { "i", "1" },
            { "l", "1" },
            { "s", "5" },
            { "o", "0" },
            { "q", "4" },
            { "u", "0" },
            { "I", "1" },
            { "L", "1" },
            { "S", "5" },
            { "O", "0" },
            { "Q", "4" },
            { "U", "0" },
            { ". ", "." },
            { " .", "." },
            { "—", "-" },
            { ".-", ". -" },
            { "#", " " },
            { "" + (char)10 + "", " " },
            { "€", " " },
        };

        /// <summary>
        /// True as soon as any opening or previous balance label appears; the bare word początkowe
        /// or poprzednie is enough.
        /// </summary>
        public static bool IsSaldoPocz(string text)
        {
            string[] txts = new string[]
            {
                @"Saldo[\s]+pocz[ąa]tkowe[\s]*:*",
                @"pocz[ąa]tkowe",
                @"Saldo[\s]+poprz[eę]dni[eę][\s]*:*",
                @"poprz[eę]dni[eę]",
                @"Opening balance"
            };

            for (int i = 0; i < txts.Length; i++)
            {
                string pocz_regex = txts[i];
                MatchCollection mc = Regex.Matches(text, pocz_regex, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (m.Success)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// True as soon as any closing balance label appears; the bare word końcowe is enough.
        /// </summary>
        public static bool IsSaldoKon(string text)
        {
            string[] txts = new string[]
            {
                @"Saldo[\s]+ko[ńn]cowe[\s]*:*",
                @"ko[ńn]cowe",
                @"Closing balance"
            };

            for (int i = 0; i < txts.Length; i++)
            {
                string pocz_regex = txts[i];
                MatchCollection mc = Regex.Matches(text, pocz_regex, RegexOptions.IgnoreCase);
                if (mc.Count > 0)
                { 
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For a match such as VAT:23,00, every occurrence of the first found match in linia is
        /// replaced with # and true is returned; otherwise linia is left alone.
        /// </summary>
        internal static bool KwotaVatByLine(ref string linia)
        {
            string[] pattern = new string[]
            {
                @"VAT[\/:]-*\d+(?:[.,][0-9]{2})",
                @"VAT[\/:]-*\d{1,3}(?:[\s,.]\d{3})*(?:[.,][0-9]{2})"
            };

            for (int i = 0; i < pattern.Length; i++)
            {
                MatchCollection mc = Regex.Matches(linia, pattern[i], RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (m.Success)
                    {
                        linia = linia.Replace(m.Value, "#");
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each pattern is tried on the original text; for its first match, every non-empty trimmed
        /// group is cut once out of a copy and kept with line feeds turned into spaces. The pattern
        /// that yielded the most parts wins and text becomes what that pattern left over. With no
        /// match the list is empty and text is unchanged.
        /// </summary>
        public static List<string> GetNameAddressByText(ref string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return new List<string>();
            }

            string textOrg = text;
            string[] pattern = new string[]
            {
                @"(\D*)[\r\n\s]*((?:ul\.?|ws\.|al\.|pl\.|ALEJE|ULICA|plac|\n|\r\n))(\D+)(\d+)(.*)[\r\n\s]*(\d{2}[-]\d{3})\s?(\w+)",
                @"(\D*)[\r\n\s]*((?:ul\.?|ws\.|al\.|pl\.|ALEJE|ULICA|plac)(?:\n|\r\n|\s)?)(\D+)(\d+)(.*)[\r\n\s]*(\d{2}[-]\d{3})\s?(\w+)",
                @"(.*)\s+(\D+)(\d+)[\r\n\s]*(\d{2}[-]\d{3})\s*(\D+)?",
                @"(\D*)[\r\n\s]+((?:ul\.?|ws\.|al\.|pl\.|aleje|ulica|plac|\n|\r\n))(\D+)(\d+)(.*),?\s(\D+)",
                @"(\D*)[\r\n\s]+(\d{2}[-]\d{3})\s*(\D+)[\r\n\s]+((?:ul\.?|ws\.|al\.|pl\.|ALEJE|ULICA|plac|\n|\r\n))(\D+)(\d+)(.*)+",
                @"(\D*)[\r\n\s]+((?:ul\.?|ws\.|al\.|pl\.|aleje|ulica|plac|\n|\r\n))(\D+)(\d+)(.*)",

                @"(.*)\s+(\D+)\s+(\d+)[\r\n\s]*(\d{2}.\d{3})\s*(\D+)",
                @"(.*)\s+((?:st|O).*\d*)?\s(\d{3}\s\d{2})\s*(\D+)",
                @"(\D+)(\d+)(\d{2}-\d{3})(\D+)"
            };

            string[] line = new string[pattern.Length];
            List<string>[] list = new List<string>[pattern.Length];

            for (int i = 0; i < pattern.Length; i++)
            {
                // Every pattern starts from the untouched text, so leftovers of different patterns
                // never mix.
                text = textOrg;
                MatchCollection mc = Regex.Matches(text, pattern[i], RegexOptions.IgnoreCase);
                List<string> lista = new List<string>();

                foreach (Match m in mc)
                {
                    if (!m.Success)
                    { 
                        continue; 
                    }

                    for (int x = 1; x < m.Groups.Count; x++)
                    {
                        string val = m.Groups[x].Value.Trim();
                        if (!String.IsNullOrEmpty(val))
                        { 
                            text = ReplaceFirst(text, val, "");
                            lista.Add(val.Replace("\n", " ")); 
                        }
                    }

                    text = text.Trim();
                    list[i] = lista;
                    break;
                }

                line[i] = text;
            }

            Dictionary<int, int> linlen = new Dictionary<int, int>();
            for (int i = 0; i < list.Length; i++)
            {
                int len = list[i] != null ? list[i].Count : 0;
                linlen.Add(i, len);
            }

            // OrderByDescending is stable, so ties go to the earliest pattern; when nothing
            // matched all counts are zero and index 0 is picked, whose leftover is still the
            // original text.
            int idx = linlen.OrderByDescending(x => x.Value).First().Key;

            List<string> lines = list[idx] ?? new List<string>();
            text = line[idx] ?? textOrg;

            return lines;
        }

        /// <summary>
        /// Unlike string.Replace, only the first occurrence of old is swapped for newChar.
        /// </summary>
        private static string ReplaceFirst(string txt, string old, string newChar)
        {
            var pos = txt.IndexOf(old);
            txt = txt.Substring(0, pos) + newChar + txt.Substring(pos + old.Length, txt.Length - (old.Length + pos));
            return txt;
        }

        public static bool IsTypeOperation(string text)
        {
            string[][] typAll = new string[][]
            {
                WyciagToolsItems.typPrzelew,
                WyciagToolsItems.typKarta,
                WyciagToolsItems.typOplatyBanku,
                WyciagToolsItems.typInne
            };

            foreach (var typy in typAll)
            {
                for (int i = 0; i < typy.Length; i++)
                {
                    string reg = typy[i];
                    MatchCollection mc= Regex.Matches(text, @reg, RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        if (m.Success)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first operation wording found, replaced by # in text, with the matched text
        /// in orgValue; empty when no table matches. For OPŁATA ZA KARTĘ the transfer and card
        /// tables find nothing, the fee pattern starting with OP[ŁL]AT matches, and text becomes #.
        /// </summary>
        public static string GetTypeOperation(ref string text, out string orgValue)
        {
            string typ = "";
            orgValue = "";
            string[][] typyAll = new string[][]
            {
                WyciagToolsItems.typPrzelew,
                WyciagToolsItems.typKarta,
                WyciagToolsItems.typOplatyBanku,
                WyciagToolsItems.typInne
            };

            int z = 0;
            // SzukajTyp returns true when it found nothing, so the loop advances only while
            // searches fail and stops at the first table with a match.
            while(z < typyAll.Length && SzukajTyp(typyAll[z], ref text, out typ, out orgValue))
            {
                z++;
            }

            return typ;
        }

        /// <summary>
        /// Tries one table's patterns in order and stops at the first that matches, whose text
        /// becomes the type; true means nothing was found.
        /// </summary>
        private static bool SzukajTyp(string[] typy, ref string text, out string typ, out string orgValue)
        {
            typ = "";
            orgValue = "";

            for (int i = 0; i < typy.Length; i++)
            {
                string reg = typy[i];                
                MatchCollection mc = Regex.Matches(text, @reg, RegexOptions.IgnoreCase);

                if (mc.Count <= 0)
                {
                    continue;
                }

                Match m = mc[0];
                if (!m.Success)
                {
                    continue;
                }

                if (m.Groups.Count > 1)
                {
                    if (String.IsNullOrEmpty(typ.Trim())) typ = m.Value;
                    if (text.IndexOf(typ) < 0)
                    {
                        for (int x = 1; x < m.Groups.Count; x++)
                        {
                            string val = m.Groups[x].Value.Trim();
                            if (!String.IsNullOrEmpty(val)) typ += " " + val;
                        }
                    }
                }
                else
                {
                    typ = m.Value;
                }

                // Every occurrence of the match is replaced with #, so later searches on the line
                // skip it.
                text = text.Replace(m.Value.Trim(), "#");
                orgValue = m.Value.Trim();
                break;
            }

            // Spaces beside hyphens are closed up: WYS - ZAGR becomes WYS-ZAGR.
            typ = typ.Replace(" -", "-").Replace("- ", "-").Trim();

            return String.IsNullOrEmpty(typ);
        }

        /// <summary>
        /// Looks for a Polish za okres or od ... do phrase, then a miesiąc phrase, then an English
        /// from ... to phrase. For the first one found, every date GetDatyByLine parses in the
        /// whole text is returned, not just those inside the phrase. With no phrase the list is
        /// empty and lang stays pl.
        /// </summary>
        public static List<DateTime> GetDatesOkres(string text, out string lang)
        { 
            var dat = new List<DateTime>();

            lang = "pl";

            List<string> reg = new List<string>()
            {
                @"za\s*okres\s*od.+do.+",
                @"za\s*okres\s*.+\s*-\s*.+",
                @"od\s.+\s\d{2,4}\sdo\s.+\s\d{2,4}",
                @"za(\s,*)okres[\s,*]\S+\s+",
            };

            for (int i = 0; i < reg.Count; i++)
            {
                string re = reg[i];
                MatchCollection mc = Regex.Matches(text, @re, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (!m.Success)
                    {
                        continue;
                    }

                    // text is passed by value, so the blanking done by GetDatyByLine only touches
                    // this local copy.
                    dat = GetDatyByLine(ref text).Values.ToList();
                    return dat;
                }
            }

            MatchCollection mc1 = Regex.Matches(text, @"miesi[aą]c\s*.+", RegexOptions.IgnoreCase);
            foreach (Match m in mc1)
            {
                if (!m.Success)
                {
                    continue;
                }

                dat = GetDatyByLine(ref text).Values.ToList();

                // One date in a month phrase gets the month's last day as the end: a date in
                // February of a non-leap year adds the 28th of that February.
                if (dat.Count == 1)
                {
                    int daysInMonth = DateTime.DaysInMonth(dat[0].Year, dat[0].Month);
                    DateTime dateDo = new DateTime(dat[0].Year, dat[0].Month, daysInMonth);
                    dat.Add(dateDo);
                }
                
                return dat;
            }

            reg = new List<string>()
            {
                @"from\s.+\s\d{2,4}\sto\s.+\s\d{2,4}",
            };

            for (int i = 0; i < reg.Count; i++)
            {
                string re = reg[i];
                MatchCollection mc = Regex.Matches(text, @re, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (!m.Success)
                    {
                        continue;
                    }

                    // English wording switches parsing to en-US, which English month names need.
                    dat = GetDatyByLine(ref text, "en").Values.ToList();
                    lang = "en";
                    return dat;
                }
            }

            return dat;
        }

        /// <summary>
        /// True when any listed marker appears, such as page numbers, electronic-document notes,
        /// closing or carried-over balances and guarantee-fund notices, or any pattern from
        /// endPageInBank.
        /// </summary>
        public static bool IsEndPage(string text, string[] endPageInBank)
        {
            var pttListPart = new List<string>
            {
                @"stron(a|ie)?[\s:]*\s*\d+(\s*[z\/]\s*\d+)*",
                @"Dokument\swygenerowany\selektronicznie",
                @"Dokument\s+elektroniczny\s+.*na\s*podstawie",
                @"Saldo\s+do\s+.*przeniesienia",
                @"Saldo[\s]+ko[ńn]cowe[\s]*:*",
                @"ko[ńn]cowe",
                @"data.*dok",
                @"([ŚS]rodki)(.*)?(zgromadzone)(.*)?(równowarto[sś][cć])",
                @"(Dokument)(.*)?(elektroniczny)?(.*)?(sporządzony)",
                @"Copyright",
                @"IBAN",
                @"typ rachunku",
                @"Bankowy Fundusz Gwarancyjny",
                @"Fundusz Gwarancyjny",
                @"Wyciąg z rachunku",
                @"obrot[oó]w\s+-?\d+"
            };

            // endPageInBank must not be null, since List.AddRange throws on null.
            pttListPart.AddRange(endPageInBank);

            foreach (string reg in pttListPart)
            {
                MatchCollection mc = Regex.Matches(text, reg, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (m.Success)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the amounts of a line ordered by position. For a line ending in -1 234,56 the
        /// first pattern takes -1 234,56, GetNumberByText makes it 1234,56 for
        /// Converters.DecimalTryParse, and the leading minus turns the amount negative.
        /// </summary>
        public static List<decimal> GetAmountsByText(ref string liniaOrg)
        {
            var amounts = new Dictionary<int, decimal>();

            string linia = ClearText(liniaOrg);

            var pttList = WyciagToolsItems.number_regex;

            for (int i = 0; i < pttList.Length; i++)
            {
                string reg = pttList[i];
                MatchCollection mc = Regex.Matches(linia, @reg, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (!m.Success)
                    { 
                        continue; 
                    }

                    string txt = GetNumberByText(m.Value);

                    decimal kwota = 0;
                    // A match with no integer digits, such as ,56 alone, yields text starting with
                    // a comma and is skipped.
                    if (txt.Length <= 0 || txt[0] == ',' || !Converters.DecimalTryParse(txt, ref kwota))
                    { 
                        continue; 
                    }

                    if (m.Value.Trim().StartsWith("-"))
                        kwota = -1 * kwota;

                    // Amounts of ten million or more are dropped, negatives always pass, and the
                    // match is blanked below either way, so the second pattern cannot take it
                    // again.
                    if (kwota < (decimal)10000000)
                        amounts.Add(m.Index, kwota);

                    // Same-length blanking keeps later positions aligned with the line; liniaOrg
                    // loses every occurrence of the match, but only where ClearText left that text
                    // unchanged.
                    linia = linia.Replace(m.Value, new string(' ', m.Value.Length));
                    liniaOrg = liniaOrg.Replace(m.Value, "").Trim();
                }
            }

            return amounts.OrderBy(x => x.Key).Select(x => x.Value).ToList();
        }

        /// <summary>
        /// Like GetAmountsByText, but keyed by the position just past each match with the raw
        /// matched text as value. Nothing is blanked, so both patterns can find one number; a find
        /// ending at an existing key is ignored.
        /// </summary>
        public static Dictionary<int, string> GetPozKwotByLine(string liniaOrg)
        {
            var amounts = new Dictionary<int, string>();

            string linia = ClearText(liniaOrg);

            var pttList = WyciagToolsItems.number_regex;

            for (int i = 0; i < pttList.Length; i++)
            {
                string reg = pttList[i];
                MatchCollection mc = Regex.Matches(linia, @reg, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    if (!m.Success)
                    { 
                        continue; 
                    }

                    string txt = GetNumberByText(m.Value);

                    decimal kwota = 0;
                    if (txt.Length <= 0 || txt[0] == ',' || !Converters.DecimalTryParse(txt, ref kwota))
                    { 
                        continue; 
                    }

                    // The sign only feeds the ten-million check below.
                    int po = m.Index + m.Value.Length;
                    if (m.Value.Trim().StartsWith("-"))
                        kwota = -1 * kwota;

                    if (kwota < (decimal)10000000 && !amounts.ContainsKey(po))
                        amounts.Add(po, m.Value);
                }
            }

            return amounts;
        }

        /// <summary>
        /// Returns dates keyed by position and blanks each in liniaOrg, which is trimmed at the
        /// end. Each pattern runs on the raw line, and on the ClearText copy only when the raw line
        /// has no match; a match must parse exactly with formats_date in the culture for lang.
        /// </summary>
        public static Dictionary<int, DateTime> GetDatyByLine(ref string liniaOrg, string lang = "pl")
        {
            string loc;
            if (!dictCulture.TryGetValue(lang, out loc))
            {
                loc = "pl-PL";
            }

            var dat = new Dictionary<int, DateTime>();
            string linia = ClearText(liniaOrg);

            var pttList = WyciagToolsItems.patterns_date;
        
            for (int i = 0; i < pttList.Length; i++)
            {
                string reg = pttList[i];

                Regex r = new Regex(@reg, RegexOptions.IgnoreCase);
                var mc = r.Matches(liniaOrg);
                if(mc.Count == 0)
                    mc = r.Matches(linia);

                foreach (Match m in mc)
                {
                    DateTime d = new DateTime();
                    if (!DateTime.TryParseExact(m.Value.Replace("\n", " ").Trim(), 
                        WyciagToolsItems.formats_date,
                        new CultureInfo(loc),
                        DateTimeStyles.None,
                        out d))
                    {
                        continue;
                    }

                    // Dates from now on are skipped; today's date, parsed as midnight, normally
                    // passes.
                    if (d >= DateTime.Now)
                    { 
                        continue; 
                    }

                    int po = m.Index;
                    if (po < 0)
                    { 
                        continue; 
                    }

                    dat.Add(po, d);

                    // Overwriting with equal-length spaces in both strings stops later patterns
                    // from matching the date again and keeps positions meaningful.
                    linia = linia.Replace(m.Value.Replace("\n", " ").Trim(), new string(' ', m.Value.Replace("\n", " ").Trim().Length));
                    liniaOrg = liniaOrg.Replace(m.Value.Trim(), new string(' ', m.Value.Trim().Length));
                }
            }

            liniaOrg = liniaOrg.Trim();
            return dat;
        }

        /// <summary>
        /// Positions of parseable past dates in the ClearText copy, sorted. Nothing is blanked, so
        /// one date can be reported twice: 05.03.21 between spaces fits the third pattern at the
        /// space and the fourth one character later.
        /// </summary>
        public static List<int> GetPozDatyByLine(string liniaOrg, string lang = "pl")
        {
            var pozycje = new List<int>();

            string linia = ClearText(liniaOrg);

            string loc;
            if (!dictCulture.TryGetValue(lang, out loc))
            {
                loc = "pl-PL";
            }

            var pttList = WyciagToolsItems.patterns_date;

            for (int i = 0; i < pttList.Length; i++)
            {
                string reg = pttList[i];
                MatchCollection mc = Regex.Matches(linia, @reg, RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    DateTime d = new DateTime();
                    if (!DateTime.TryParseExact(m.Value.Trim(), 
                        WyciagToolsItems.formats_date,
                        new CultureInfo(loc),
                        DateTimeStyles.None,
                        out d))
                    {
                        continue;
                    }

                    if (d >= DateTime.Now)
                    { 
                        continue; 
                    }

                    pozycje.Add(m.Index);
                }
            }

            return pozycje.OrderBy(x => x).ToList();
        }

        /// <summary>
        /// For -1.234,56 the normalized text is -1,234,56; the decimals are 56 and the backward
        /// walk collects 4, 3, 2 and 1, skipping commas and dots, and stops at the minus, giving
        /// 1234,56. Empty when the part after the last comma is not an integer.
        /// </summary>
        private static string GetNumberByText(string text)
        {
            text = ClearNumberTxt(text);

            int idx = text.LastIndexOf(',');
            string fract = text.Substring(idx + 1);
            int num;
            if(!int.TryParse(fract, out num))
            {
                return String.Empty;
            }

            string cint = String.Empty;

            for (int i = idx - 1; i > -1; i--)
            { 
                if(Char.IsDigit(text[i]))
                {
                    cint += text[i];
                }
                else if(text[i] != ',' && text[i] != '.')
                {
                    break;
                }
            }

            cint = Reverse(cint) + "," + fract;
            return cint;
        }

        private static string ClearNumberTxt(string text)
        {
            foreach (var r in replacmentNumber)
                text = text.Replace(r.Key, r.Value);

            return text;
        }

        private static string ClearText(string text)
        {
            foreach (var r in replacmentTxt)
                text = text.Replace(r.Key, r.Value);

            // A space goes between a letter with a dot and a following digit, so Nr.12 becomes Nr.
            // 12.
            text = Regex.Replace(text, @"([a-zA-Z]\.)(\d)", "$1 $2");

            return text;
        }

        private static string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            System.Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Null or blank input gives an empty string. Each run of up to two letters and digits with
        /// spaces is rewritten as the first two digits, then blocks of four each followed by a
        /// space, except a shorter last block. PL12345678901234567890123456 becomes PL12 3456 7890
        /// 1234 5678 9012 3456 with a trailing space. Runs under two digits are skipped, runs are
        /// joined with nothing between, and without any the input is returned.
        /// </summary>
        public static string GetNrKontaFormat(string text)
        {
            string rb = "";
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            if (string.IsNullOrEmpty(text.Trim()))
            {
                return "";
            }

            Regex re = new Regex(@"([A-Z]{0,2})([\s\d]+)", RegexOptions.IgnoreCase);
            MatchCollection mc = re.Matches(text);

            foreach (Match m in mc)
            {
                string num = m.Groups[2].Value.Replace(" ", "");
                if (num.Length < 2)
                {
                    continue;
                }
                rb += m.Groups[1].Value;
                rb += num.Substring(0, 2) + " ";
                for (int x = 2; x < num.Length; x += 4)
                {
                    if(x + 4 > num.Length)
                    {
                        rb += num.Substring(x, num.Length - x);
                    }
                    else
                    { 
                        rb += num.Substring(x, 4) + " ";
                    }
                }
            }

            if(!string.IsNullOrEmpty(rb))
            { 
                return rb; 
            }

            return text;
        }

        /// <summary>
        /// Rewrites up to two letters, two digits, eight digits and four blocks of four with single
        /// spaces between parts: PL12345678901234567890123456 becomes PL 12 34567890 1234 5678 9012
        /// 3456. Matches are joined with nothing between; without one the input is returned.
        /// </summary>
        public static string GetNrKontaFormatBS(string text)
        {
            string rb = "";
            Regex re = new Regex(@"([A-Z]{0,2})(\d{2})\s?(\d{8})\s?(\d{4})\s?(\d{4})\s?(\d{4})\s?(\d{4})", RegexOptions.IgnoreCase);
            MatchCollection mc = re.Matches(text);

            foreach (Match m in mc)
            {
                for(int x = 1; x < m.Groups.Count; x++)
                {
                    rb += m.Groups[x].Value;
                    if(x < m.Groups.Count - 1)
                    { 
                        rb += " ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(rb))
            {
                return rb;
            }

            return text;
        }
    }
}
