using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Utils.Senders
{
    public class SenderCore
    {
        protected static List<Szablony> SearchSzablon(RodzajSzablonu typ, List<Szablony> temp)
        {
            temp = temp.Where(q => q.Rodzaj == typ.DescriptionAttr()).ToList();
            return temp;
        }

        /// <summary>
        /// Funkcja zamienia tekst tresc zwracajac wiadomosc bez znakow kluczowych
        /// </summary>
        /// <param name="tresc">Tresc szablonu ze znakami kluczowymi</param>
        /// <param name="values">Wartosci podstawiane za znaki kluczowe</param>
        /// <returns>Wiadomosc do wyslania</returns>
        public static string GetMessage(string tresc, Dictionary<string, string> values)
        {

            string temp = tresc;

            foreach (var val in values)
            {
                temp = temp.Replace(val.Key, val.Value);
            }

            return temp;

        }
    }
}
