/*
 * Each analyzer fills one header field of a WyciagBankowy from the recognized lines.
 * AnalizeItemBase.DoAnalize walks every line of every result in order and stops the whole search
 * at the first line where AnalizeLine returns true. A false return moves on to the next line. The
 * saldo analyzers also record the index of the matching line within its own result.
 */
using System.Linq;
using System.Text.RegularExpressions;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using DalreFen.WyciagBnk.Items;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    /// <summary>Rachunek właściciela: pierwszy numer rachunku od góry pierwszej strony; z niego bank.</summary>
    public class NrKontaWlasAnalize : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            // Returning true here ends the search. The first line on any page other than 1
            // therefore stops it, leaving the account number empty if page 1 had none.
            if (line.PageNumber != 1)
                return true;
            string text = line.Text;
            // The number is removed from the local copy of the text, not from the line.
            var nr = NumerKonta.GetNrKontaZLini(ref text);
            if (nr == null)
                return false;
            Wyciag.NrKontaWlasciciela = nr;
            // For example, a number whose digits 3-6 are 1600 maps to BNPParibas, and any 8xxx
            // maps to BankSpoldzielczy. A bank missing from BankEnum gives 0, which is Unknown.
            Wyciag.RodzajBanku = (BankEnum)NumerKonta.GetNrBanku(nr);
            return true;
        }
    }

    /// <summary>Waluta rachunku ("Waluta: EUR"), domyślnie PLN.</summary>
    public class WalutaAnalizer : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            // Because the match ignores case, [A-Z]{3} also accepts lowercase codes, so "waluta:
            // eur" is stored as "EUR". Without a match the default PLN stays.
            var m = Regex.Match(line.Text, @"(?:Waluta|Currency)\s*:?\s*([A-Z]{3})\b", RegexOptions.IgnoreCase);
            if (m.Success)
                Wyciag.Waluta = m.Groups[1].Value.ToUpperInvariant();
            return m.Success;
        }
    }

    /// <summary>Numer wyciągu ("Wyciąg nr 1/2023", "Numer wyciągu: 1", "Statement no. 1").</summary>
    public class NrWyciaguAnalize : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            // The first token after the label is captured, so "Wyciąg nr 1/2023" stores "1/2023".
            var m = Regex.Match(line.Text, @"(?:Wyci[ąa]g\s+(?:nr|numer)\.?|Numer\s+wyci[ąa]gu|Statement\s+no\.?)\s*:?\s*(\S+)", RegexOptions.IgnoreCase);
            if (m.Success)
                Wyciag.NrWyciagu = m.Groups[1].Value;
            return m.Success;
        }
    }

    /// <summary>Okres wyciągu: pierwsza i druga data z wiersza okresu.</summary>
    public class OkresAnalize : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            var daty = WyciagToolsItems.GetDatesOkres(line.Text, out _);
            if (daty.Count == 0)
                return false;
            // With a single date only OkresOd is set, and OkresDo keeps its previous value.
            Wyciag.Okres.OkresOd = daty.First();
            if (daty.Count > 1)
                Wyciag.Okres.OkresDo = daty[1];
            return true;
        }
    }

    /// <summary>Saldo początkowe: pierwsza kwota pierwszego wiersza salda początkowego.</summary>
    public class SaldoPoczAnalize : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            string text = line.Text;
            var kwoty = WyciagToolsItems.GetAmountsByText(ref text);
            // The saldo test uses the untouched line text, while the amounts come from the copy.
            // Both must be present for the line to count.
            if (!WyciagToolsItems.IsSaldoPocz(line.Text) || kwoty.Count == 0)
                return false;
            Wyciag.SaldoPoczatkowe = kwoty.First();
            // This is the index inside the result being scanned. DoAnalize restarts the index for
            // each result.
            Wyciag.PozSaldoPocz = index;
            return true;
        }
    }

    /// <summary>Saldo końcowe: ostatnia kwota pierwszego wiersza salda końcowego.</summary>
    public class SaldoKoncoweAnalize : AnalizeItemBase
    {
        protected override bool AnalizeLine(LineItem line, int index)
        {
            string text = line.Text;
            var kwoty = WyciagToolsItems.GetAmountsByText(ref text);
            if (!WyciagToolsItems.IsSaldoKon(line.Text) || kwoty.Count == 0)
                return false;
            // The last amount is taken, unlike the opening balance, which takes the first.
            Wyciag.SaldoKoncowe = kwoty.Last();
            Wyciag.PozSaldoKon = index;
            return true;
        }
    }
}
