/*
 * Reads the table of statement positions. Analize splits the lines into blocks with
 * PodzielNaPozycje and computes column starts once from all of those lines. It then parses each
 * block with CzytajPozycje, passing along a running balance that decides the sign of unsigned
 * amounts. Lang, set by Init, drives date detection in every step. Pozycje, OkresOd and OkresDo
 * are replaced on each Analize call. The protected virtual hooks (AddStartEnd, GetWordsInLine,
 * ClearGroup, ReadKontrahentaByGroup, ReadTitlle) are where a bank-specific subclass changes
 * grouping or field assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using DalreFen.WyciagBnk.Items;

namespace DalreFen.WyciagBnk.PositionReader
{
    /// <summary>
    /// Czytnik pozycji dla każdego banku. Pozycja zaczyna się wierszem z datą na początku, następne wiersze bez daty należą do niej.
    /// Słowa pozycji dzielone są na grupy według kolumn tabeli; grupy bez treści (same daty, same kwoty) odpadają,
    /// z pierwszej grupy z rodzajem operacji brany jest rodzaj, potem kontrahent (ReadKontrahentaByGroup) i tytuł (ReadTitlle).
    /// Banki z innym układem kolumn nadpisują te metody.
    /// </summary>
    public class PositionReader : IPositionReader
    {
        protected string Waluta = "PLN";
        protected string Lang = "pl";
        /// <summary>Dodatkowe wzorce stopki strony banku.</summary>
        protected string[] EndPageWords = new string[0];

        public WyciagBankowy WyciagBankowy { get; set; }
        public Dictionary<int, Pozycja> Pozycje { get; private set; } = new Dictionary<int, Pozycja>();
        public int PozycjeCountMap
        {
            get { return Pozycje.Count; }
        }
        public DateTime OkresOd { get; private set; }
        public DateTime OkresDo { get; private set; }

        public virtual void Init(string waluta, string lang)
        {
            Waluta = waluta;
            // A null or empty language falls back to "pl".
            Lang = string.IsNullOrEmpty(lang) ? "pl" : lang;
        }

        public virtual bool IsStartList(string line, out string lang)
        {
            lang = "pl";
            // A Polish header needs the whole word "Data" plus one amount heading. Optional
            // diacritics accept OCR text without them, so "Data Opis Obciazenia" still matches.
            // English needs "Date" and "Amount".
            if (Regex.IsMatch(line, @"\bData\b", RegexOptions.IgnoreCase) && Regex.IsMatch(line, @"\b(?:Kwota|Obci[ąa][żz]enia|Uznania)\b", RegexOptions.IgnoreCase))
                return true;
            if (Regex.IsMatch(line, @"\bDate\b", RegexOptions.IgnoreCase) && Regex.IsMatch(line, @"\bAmount\b", RegexOptions.IgnoreCase))
            {
                lang = "en";
                return true;
            }
            return false;
        }

        public void Analize(List<LineItem> lines, decimal saldoPocz, decimal saldoKon)
        {
            Pozycje = new Dictionary<int, Pozycja>();
            var bloki = PodzielNaPozycje(lines);
            // Every block is split using the same column starts, computed from every line of every
            // block.
            var kolumny = Kolumny(bloki.SelectMany(b => b));
            decimal saldo = saldoPocz;
            for (int i = 0; i < bloki.Count; i++)
            {
                // The closing balance is passed only for the last block, and only when it is
                // non-zero. A zero closing balance counts as unknown.
                var p = CzytajPozycje(bloki[i], kolumny, ref saldo, i == bloki.Count - 1 && saldoKon != 0 ? saldoKon : (decimal?)null);
                if (p != null)
                    Pozycje.Add(Pozycje.Count + 1, p);
            }
            // With no positions both dates are DateTime.MinValue, the value WyciagBankowy treats
            // as unknown.
            OkresOd = Pozycje.Count > 0 ? Pozycje.Values.Min(p => p.DataKsiegowania) : DateTime.MinValue;
            OkresDo = Pozycje.Count > 0 ? Pozycje.Values.Max(p => p.DataKsiegowania) : DateTime.MinValue;
        }

        /// <summary>Dzieli wiersze na pozycje, pomijając stopki stron i powtórzone nagłówki tabeli.</summary>
        private List<List<LineItem>> PodzielNaPozycje(List<LineItem> lines)
        {
            var bloki = new List<List<LineItem>>();
            List<LineItem> blok = null;
            bool stopka = false;
            int stronaStopki = 0;
            foreach (var line in lines)
            {
                string text = line.Text.Trim();
                string bezKwot = text;
                WyciagToolsItems.GetAmountsByText(ref bezKwot);
                bool data = ZaczynaSieData(text);
                // A repeated table header on a later page ends footer skipping and is itself
                // dropped. The header test runs on the text with amounts removed.
                if (IsStartList(bezKwot, out _))
                {
                    stopka = false;
                    continue;
                }
                // After a footer, lines are skipped until a header or a date-led line on a later
                // page. For example, with a footer on page 2, date lines still on page 2 stay
                // skipped and the first one on page 3 resumes reading.
                if (stopka && !(data && line.PageNumber > stronaStopki))
                    continue;
                stopka = false;
                if (WyciagToolsItems.IsEndPage(text, EndPageWords))
                {
                    stopka = true;
                    stronaStopki = line.PageNumber;
                    continue;
                }
                // A date-led line opens a new position, and later lines without a date attach to
                // it. Lines before the first date-led line are dropped because blok is still null.
                if (data)
                {
                    blok = new List<LineItem>();
                    bloki.Add(blok);
                }
                blok?.Add(line);
            }
            return bloki;
        }

        private bool ZaczynaSieData(string text)
        {
            var poz = WyciagToolsItems.GetPozDatyByLine(text, Lang);
            // The line starts with a date when the first date found is at position 0 or 1.
            return poz.Count > 0 && poz[0] <= 1;
        }

        private Pozycja CzytajPozycje(List<LineItem> blok, List<int> kolumny, ref decimal saldo, decimal? saldoKon)
        {
            var p = new Pozycja();
            string pierwszy = blok[0].Text.Trim();
            WyciagToolsItems.KwotaVatByLine(ref pierwszy);
            // Only the first line of a block supplies dates and amounts. Ordering by position
            // makes the leftmost date the operation date and the rightmost the booking date, and
            // with one date both are equal.
            var daty = WyciagToolsItems.GetDatyByLine(ref pierwszy, Lang).OrderBy(d => d.Key).Select(d => d.Value).ToList();
            var kwoty = WyciagToolsItems.GetAmountsByText(ref pierwszy);
            if (daty.Count == 0 || kwoty.Count == 0)
                return null;
            p.DataOperacji = daty.First();
            p.DataKsiegowania = daty.Last();

            // Kwota bez minusa jest obciążeniem, gdy tak wynika z salda po operacji (kolumna salda albo saldo końcowe po ostatniej pozycji).
            decimal kwota = kwoty.First();
            decimal? saldoPo = kwoty.Count > 1 ? kwoty.Last() : saldoKon;
            // For example, with a running balance of 1000, an amount of 200 and a balance column
            // of 800: 1000 - 200 = 800 and 1000 + 200 ≠ 800, so the amount becomes -200. Without a
            // balance column, outside the last block, the amount is kept as read.
            if (kwota > 0 && saldoPo.HasValue && saldo - kwota == saldoPo && saldo + kwota != saldoPo)
                kwota = -kwota;
            p.Kwota = kwota;
            // The running balance takes the balance column when one is present; otherwise it is
            // computed.
            saldo = saldoPo ?? saldo + kwota;

            // Account numbers are removed before grouping, and the first one is stored on the
            // position as a side effect.
            var wiersze = blok.Select(l => BezRachunku(l, p)).ToList();
            // Cell starts per line are passed to AddStartEnd. The base class ignores them, but
            // overrides may use them.
            var indexLine = wiersze.Select(l => Komorki(l).Select(k => (int)Math.Floor(k.First().X)).ToList()).ToList();
            var index = AddStartEnd(kolumny, indexLine).ToArray();
            var dictGroup = new Dictionary<int, string>();
            // Every boundary gets an entry so += in GetWordsInLine has a value. Keys go in
            // ascending order, and the int.MaxValue entry stays empty.
            foreach (var k in index)
                dictGroup[k] = string.Empty;
            GetWordsInLine(wiersze, dictGroup, index);
            // Groups left with only dates, digits and separators are dropped, including the amount
            // column.
            var grupy = dictGroup.Values.Select(ClearGroup).Where(MaTresc).ToList();

            // Only the first group recognized as an operation type is used. The type text is taken
            // out of that group, runs of whitespace are collapsed, and the group is removed if
            // nothing else remains.
            for (int i = 0; i < grupy.Count; i++)
            {
                if (!WyciagToolsItems.IsTypeOperation(grupy[i]))
                    continue;
                string grupa = grupy[i];
                p.TypOperacji = Regex.Replace(WyciagToolsItems.GetTypeOperation(ref grupa, out _), @"\s+", " ");
                grupa = grupa.Replace("#", "");
                if (string.IsNullOrWhiteSpace(grupa))
                    grupy.RemoveAt(i);
                else
                    grupy[i] = grupa;
                break;
            }
            // The order matters: the counterparty takes the first remaining group, and the title
            // gets whatever is left.
            ReadKontrahentaByGroup(ref p, ref grupy);
            ReadTitlle(ref p, ref grupy);
            return p;
        }

        /// <summary>Zabiera z wiersza numer rachunku kontrahenta (do pozycji) i zwraca wiersz bez jego słów.</summary>
        private static LineItem BezRachunku(LineItem line, Pozycja p)
        {
            string text = line.Text;
            var nr = NumerKonta.GetNrKontaZLini(ref text);
            if (nr == null)
                return line;
            if (string.IsNullOrEmpty(p.NrKontaKontrahenta))
            {
                p.NrKontaKontrahenta = nr;
                // The regex in GetNrKontaZLini guarantees 26 digits. For example,
                // 12345678901234567890123456 gives bank 34567890 and account 1234567890123456.
                p.NrBankuKontrahenta = nr.Substring(2, 8);
                p.NrRahunkuKontrahenta = nr.Substring(10);
            }
            var words = line.Words.ToList();
            for (int s = 0; s < words.Count; s++)
            {
                string cyfry = string.Empty;
                int e = s;
                // Consecutive all-digit words (optionally with a PL prefix) are joined until they
                // reach the number's length. Only a run that equals it exactly is removed, and
                // only the first such run.
                while (e < words.Count && cyfry.Length < nr.Length && Regex.IsMatch(words[e].Text, @"^(?:PL)?\d+$", RegexOptions.IgnoreCase))
                    cyfry += Regex.Replace(words[e++].Text, @"\D", "");
                if (cyfry == nr)
                {
                    words.RemoveRange(s, e - s);
                    break;
                }
            }
            // A new LineItem is built, leaving the caller's line unchanged. Text is rebuilt with
            // single spaces from the remaining words.
            return new LineItem { PageNumber = line.PageNumber, Words = words, Text = string.Join(" ", words.Select(w => w.Text)) };
        }

        /// <summary>Komórki wiersza: ciągi słów rozdzielone odstępem większym od wysokości słowa.</summary>
        private static List<List<WordItem>> Komorki(LineItem line)
        {
            var komorki = new List<List<WordItem>>();
            if (line.Words.Count == 0)
                return komorki;
            // The gap threshold is the median word height, taking the upper one for an even count.
            // For example, heights 10, 12 and 14 give 12.
            double odstep = line.Words.Select(w => w.Height).OrderBy(h => h).ElementAt(line.Words.Count / 2);
            WordItem poprz = null;
            foreach (var w in line.Words.OrderBy(w => w.X))
            {
                // The gap is measured from the previous word's right edge, so a space wider than
                // the threshold starts a new cell.
                if (poprz == null || w.X - (poprz.X + poprz.Width) > odstep)
                    komorki.Add(new List<WordItem>());
                komorki.Last().Add(w);
                poprz = w;
            }
            return komorki;
        }

        /// <summary>Komórka z samą kwotą (cyfry i separatory).</summary>
        private static bool JestKwota(string text)
        {
            // The text must contain only digits, whitespace, '.', ',', '+' and '-', and must parse
            // to at least one amount.
            return !Regex.IsMatch(text, @"[^\s\d.,+\-]") && WyciagToolsItems.GetAmountsByText(ref text).Count > 0;
        }

        /// <summary>Początki kolumn tabeli: początki komórek tekstowych wszystkich wierszy (zbliżone łączone) i początek kolumn kwot.</summary>
        private static List<int> Kolumny(IEnumerable<LineItem> lines)
        {
            var komorki = lines.SelectMany(Komorki).ToList();
            var kolumny = new List<int>();
            if (komorki.Count == 0)
                return kolumny;
            // The tolerance is the mean height over every word in every cell.
            double tolerancja = komorki.SelectMany(k => k).Select(w => w.Height).Average();
            double ostatni = double.MinValue;
            foreach (var x in komorki.Where(k => !JestKwota(string.Join(" ", k.Select(w => w.Text)))).Select(k => k.First().X).OrderBy(x => x))
            {
                // Each start is compared with the previous start rather than with the column's
                // first start, so chains of close starts merge. For example, with tolerance 10,
                // starts 50, 55, 62 and 200 give columns 50 and 200.
                if (x - ostatni > tolerancja)
                    kolumny.Add((int)Math.Floor(x));
                ostatni = x;
            }
            var kwoty = komorki.Where(k => JestKwota(string.Join(" ", k.Select(w => w.Text)))).Select(k => k.First().X).ToList();
            if (kwoty.Count > 0)
                kolumny.Add((int)Math.Floor(kwoty.Min()));
            // Distinct covers an amount start that coincides with a text column.
            return kolumny.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>Grupa z treścią: poza datami ma coś więcej niż cyfry i separatory kwot.</summary>
        private bool MaTresc(string grupa)
        {
            string text = grupa;
            WyciagToolsItems.GetDatyByLine(ref text, Lang);
            // For example, "12.03.2023 1 200,00" has no content once its date is removed.
            return Regex.IsMatch(text, @"[^\s\d.,+\-]");
        }

        /// <summary>Granice grup: początki kolumn i koniec wiersza.</summary>
        protected virtual List<int> AddStartEnd(List<int> index, List<List<int>> indexLine)
        {
            var granice = new List<int>(index);
            // int.MaxValue closes the last range, so words right of the last column start still
            // land in the last group.
            granice.Add(int.MaxValue);
            return granice;
        }

        /// <summary>Dopisuje do grupy każdej kolumny słowa wiersza z jej zakresu, wiersz po wierszu ("\n" na końcu każdego).</summary>
        protected virtual void GetWordsInLine(List<LineItem> linesPoz, Dictionary<int, string> dictGroup, int[] index)
        {
            foreach (var line in linesPoz)
                for (int i = 0; i < index.Length - 1; i++)
                {
                    // The ranges are half-open. Words left of the first column start fall into no
                    // group and are dropped.
                    var words = line.Words.Where(w => w.X >= index[i] && w.X < index[i + 1]);
                    // A "\n" is added for every line, even an empty one, so each group keeps the
                    // line structure that the readers split on later.
                    dictGroup[index[i]] += string.Join(" ", words.Select(w => w.Text)).Trim() + "\n";
                }
        }

        protected virtual string ClearGroup(string value)
        {
            return value;
        }

        /// <summary>Kontrahent z pierwszej grupy (nazwa, adres), gdy po niej zostaje tytuł; grupa jest zabierana.</summary>
        protected virtual void ReadKontrahentaByGroup(ref Pozycja p, ref List<string> groups)
        {
            // At least two groups are needed so a title remains after the counterparty is taken.
            if (groups == null || groups.Count < 2)
                return;
            string group = groups[0];
            var nameAdres = WyciagToolsItems.GetNameAddressByText(ref group);
            if (nameAdres.Count == 0)
                nameAdres = groups[0].Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            p.NazwaKontrahenta = nameAdres[0];
            p.AdresKontrahenta = string.Join(" ", nameAdres.Skip(1));
            groups.RemoveAt(0);
        }

        /// <summary>Tytuł z pozostałych grup, wiersze rozdzielone spacją.</summary>
        protected virtual void ReadTitlle(ref Pozycja p, ref List<string> grupy)
        {
            // The lines of all remaining groups are trimmed and, if non-empty, joined with single
            // spaces.
            p.Opis = string.Join(" ", grupy.SelectMany(g => g.Split('\n')).Select(s => s.Trim()).Where(s => s.Length > 0));
        }
    }
}
