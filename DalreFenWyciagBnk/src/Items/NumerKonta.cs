using System;
using System.Text.RegularExpressions;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk.Items
{
    /// <summary>Numery rachunków (NRB / IBAN PL) w tekście wyciągu.</summary>
    public static class NumerKonta
    {
        private static readonly Regex nrb = new Regex(@"(?<![\d])(?:PL)?\s?\d{2}(?:\s?\d{4}){6}(?!\d)", RegexOptions.IgnoreCase);

        /// <summary>Znajduje w wierszu numer rachunku (z PL lub bez, ze spacjami lub bez), usuwa go z wiersza i zwraca same cyfry; null, gdy go nie ma.</summary>
        public static string GetNrKontaZLini(ref string line)
        {
            if (string.IsNullOrEmpty(line))
                return null;
            var m = nrb.Match(line);
            if (!m.Success)
                return null;
            line = line.Remove(m.Index, m.Length).Trim();
            return Regex.Replace(m.Value, @"\D", "");
        }

        /// <summary>Numer banku z NRB (cyfry 3-6) jako wartość <see cref="BankEnum"/>; 0, gdy banku nie ma w wyliczeniu.</summary>
        public static int GetNrBanku(string nrb)
        {
            var digits = Regex.Replace(nrb ?? string.Empty, @"\D", "");
            if (digits.Length < 6)
                return 0;
            int bank = int.Parse(digits.Substring(2, 4));
            if (bank / 1000 == 8)
                bank = (int)BankEnum.BankSpoldzielczy;
            return Enum.IsDefined(typeof(BankEnum), bank) ? bank : 0;
        }
    }
}
