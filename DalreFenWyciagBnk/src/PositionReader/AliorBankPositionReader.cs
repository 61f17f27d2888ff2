/*
 * Alior Bank position reader, picked through its BankType attribute; it sets the footer phrase
 * that marks a page end and reads the counterparty from the first text group.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.AliorBank)]
    public class AliorBankPositionReader : PositionReader, IPositionReader
    {
        public override void Init(string waluta, string lang)
        {
            base.Init(waluta, lang);
            EndPageWords = new[] { "Infolinia Alior Banku" };
        }

        /// <summary>
        /// Needs two or more groups. The first group is split into name and address, with the whole
        /// group as the name when no split is found. That group is then removed so that later
        /// readers see only the rest.
        /// </summary>
        protected override void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            if (groups == null || groups.Count < 2)
                return;
            string group = groups.First();
            var nameAdres = WyciagToolsItems.GetNameAddressByText(ref group);
            if (nameAdres.Count > 0)
            {
                newPozycja.NazwaKontrahenta = nameAdres[0].Replace("\n", " ");
                nameAdres.RemoveAt(0);
                newPozycja.AdresKontrahenta = string.Join(" ", nameAdres);
            }
            else
                newPozycja.NazwaKontrahenta = group.Replace("\n", " ");
            groups.RemoveAt(0);
        }
    }
}
