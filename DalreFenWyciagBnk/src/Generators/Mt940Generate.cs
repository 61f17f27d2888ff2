/*
 * Turns a bank statement, given as an object or as JSON read by WyciagBankowy.DeserializeObject,
 * into MT940 text. The header carries the account, statement number and opening balance. Each
 * position follows as a :61: line plus a :86: block. The footer writes the closing balance twice,
 * as :62F: and :64:. Amounts go through Kwota, so their sign appears only as a D or C marker.
 */
using System;
using System.Globalization;
using System.Linq;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk.Generators
{
    public static class Mt940Generate
    {
        public static string ToMt940(this string json)
        {
            WyciagBankowy import = WyciagBankowy.DeserializeObject(json);
            return ToMt940(import);
        }
        public static string ToMt940(this WyciagBankowy import)
        {
            string buffer = GetHeader(import);
            // Positions are written by booking date; OrderBy is stable, so entries on the same day
            // keep their input order.
            var ops = import.Pozycje.OrderBy(x => x.DataKsiegowania);

            foreach (var op in ops)
            {
                buffer += GetPozycja(op);
            }

            buffer += GetFooter(import);

            return buffer;
        }

        private static string GetHeader(WyciagBankowy import)
        {
            string buffer = string.Empty;
            buffer += ":20:" + "\n";
            buffer += ":25:PL" + import.NrKontaWlasciciela + "\n";
            buffer += ":28C: " + import.NrWyciagu + "\n";
            // Negative balances get D and everything else, zero included, C; the date written is
            // the period end, OkresDo.
            buffer += $":60F:{(import.SaldoPoczatkowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Kwota(import.SaldoPoczatkowe)}\n";

            return buffer;
        }

        private static string GetFooter(WyciagBankowy import)
        {
            string buffer = string.Empty;
            buffer += $":62F:{(import.SaldoKoncowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Kwota(import.SaldoKoncowe)}\n";
            buffer += $":64:{(import.SaldoKoncowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Kwota(import.SaldoKoncowe)}\n";

            return buffer;
        }

        /// <summary>Kwota tak, jak ją zapisuje MT940: bez znaku (ten niesie znacznik D/C), z przecinkiem dziesiętnym.</summary>
        private static string Kwota(decimal kwota)
        {
            // For -1234.5 this gives 1234,50: the invariant culture fixes the dot, which is then
            // swapped for a comma.
            return Math.Abs(kwota).ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
        }

        private static string GetPozycja(Pozycja op)
        {
            string buffer = string.Empty;
            // The booking date is written twice, as yyMMdd and then as MMdd, and the amount is
            // unsigned, so the direction rests on ZnakOperacji.
            buffer += $":61:{op.DataKsiegowania:yyMMdd}{op.DataKsiegowania:MMdd}{op.ZnakOperacji()}N{Kwota(op.Kwota)}NTRFNOREF //\n";
            buffer += ":86:<00" + op.TypOperacji + "<\n";
            buffer += "<20" + op.Opis + "\n";
            buffer += "<27" + op.NazwaKontrahenta + "\n";
            buffer += "<29" + op.AdresKontrahenta + "\n";
            buffer += "<30" + op.NrBankuKontrahenta + "\n";
            buffer += "<31" + op.NrRahunkuKontrahenta + "\n";
            buffer += "<38" + op.NrKontaKontrahenta + "\n";

            return buffer;
        }
    }
}
