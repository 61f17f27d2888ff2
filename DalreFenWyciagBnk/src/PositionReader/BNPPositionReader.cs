/*
 * Position reader shared by three BNP bank types. It changes how the counterparty is taken from
 * the first group and strips a leading number-and-dot prefix from groups.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.BNPParibas, BankEnum.BNP_Raiffeisen, BankEnum.BNP_BGZ)]
    public class BNPPositionReader : PositionReader, IPositionReader
    {
        /// <summary>
        /// With two or more groups, the first is split into name and address. If the text left in
        /// group is non-empty and is a prefix of the original, it becomes the name and every split
        /// piece goes to the address; otherwise the first piece is the name. With no split, the
        /// group's first line is the name and the remaining lines are the address. The first group
        /// is then removed.
        /// </summary>
        protected override void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            if (groups == null || groups.Count <= 1)
                return;
            string group = groups[0];
            var nameAdres = WyciagToolsItems.GetNameAddressByText(ref group);
            if (nameAdres.Count > 0)
            {
                if (!string.IsNullOrEmpty(group) && groups[0].StartsWith(group))
                {
                    newPozycja.NazwaKontrahenta = group;

                }
                else
                {
                    newPozycja.NazwaKontrahenta = nameAdres[0].Replace("\n", " ");
                    nameAdres.RemoveAt(0);
                }
                newPozycja.AdresKontrahenta = string.Join(" ", nameAdres);
            }
            else
            {
                nameAdres = group.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                newPozycja.NazwaKontrahenta = nameAdres[0].Replace("\n", " ");
                nameAdres.RemoveAt(0);
                newPozycja.AdresKontrahenta = string.Join(" ", nameAdres);
            }
            groups.RemoveAt(0);
        }

        protected override string ClearGroup(string value)
        {
            value = base.ClearGroup(value);
            // Example: "12 .Przelew" matches one to three digits, a space and a dot at the start,
            // so it becomes " Przelew".
            string[] regexList = new string[] { @"^\d{1,3} [.]" };
            for (int i = 0; i < regexList.Length; i++)
                value = Regex.Replace(value, regexList[i], " ");
            return value;
        }
    }
}
