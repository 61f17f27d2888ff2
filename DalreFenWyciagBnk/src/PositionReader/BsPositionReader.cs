/*
 * Position reader registered for BankEnum.BankSpoldzielczy. It reads words only in the columns
 * after the first (up to three) plus the row end. It takes the counterparty from the last group
 * while keeping that group's final line, and uses the last group as the title.
 */
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.BankSpoldzielczy)]
    public class BsPositionReader : PositionReader, IPositionReader
    {
        /// <summary>
        /// Works on the last group, or the only one. Its final line is set aside and the rest is
        /// parsed for name and address. The group is then rebuilt from what is left in strView plus
        /// the set-aside line. Example: for "ABC\nul. X 1\nTytul", "Tytul" is kept and "ABC\nul. X
        /// 1" is parsed. In the fallback path the first line becomes the name and is removed from
        /// the rebuilt group.
        /// </summary>
        protected override void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            if (groups == null || groups.Count == 0)
                return;
            int posArr = 0;
            if (groups.Count > 1)
                posArr = groups.Count - 1;
            string[] splitGroup = groups[posArr].Split('\n');
            var nView = splitGroup.Take(splitGroup.Length - 1);
            var nOldView = splitGroup.Last();
            string strView = string.Join("\n", nView);
            var nameAdres = WyciagToolsItems.GetNameAddressByText(ref strView);
            if (nameAdres.Count > 0)
            {
                newPozycja.NazwaKontrahenta = nameAdres[0].Replace("\n", " ");
                nameAdres.RemoveAt(0);
                newPozycja.AdresKontrahenta = string.Join(" ", nameAdres);
            }
            else
            {
                nameAdres = strView.Split(new string[] { "\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                if (nameAdres.Count > 0)
                {
                    newPozycja.NazwaKontrahenta = nameAdres[0];
                    nameAdres.RemoveAt(0);
                    strView = string.Join("\n", nameAdres);
                }
            }
            groups[posArr] = strView + "\n" + nOldView;
        }

        /// <summary>
        /// Keeps at most the first three column starts and appends the last value of the first
        /// line's index. Example: [10,50,90,130] with indexLine[0] ending in 400 gives
        /// [10,50,90,400].
        /// </summary>
        protected override List<int> AddStartEnd(List<int> index, List<List<int>> indexLine)
        {
            List<int> indexView = new List<int>();
            for (int i = 0; i < index.Count && i < 3; i++)
                indexView.Add(index[i]);
            indexView.Add(indexLine[0].Last());
            return indexView;
        }

        /// <summary>
        /// Drops the first boundary, keeps the next three and appends the last. Example:
        /// [10,50,90,130,400] becomes [50,90,130,400], giving half-open X ranges 50–90, 90–130 and
        /// 130–400. For each line, the words in each range are joined and appended with a newline
        /// under that range's start key, so dictGroup must already hold those keys.
        /// </summary>
        protected override void GetWordsInLine(List<LineItem> linesPoz, Dictionary<int, string> dictGroup, int[] index)
        {
            var newIndex = index.Skip(1).Take(3).ToList();
            newIndex.Add(index.Last());
            index = newIndex.ToArray();
            for (int j = 0; j < linesPoz.Count(); j++)
                for (int i = 0; i < index.Length - 1 && i < 3; i++)
                {
                    var words = linesPoz[j].Words.Where(x => x.X >= index[i] && x.X < index[i + 1]).ToList();
                    int k = index[i];
                    dictGroup[k] += string.Join(" ", words.Select(x => x.Text)).Trim() + "\n";
                }
        }

        /// <summary>
        /// The whole last group, with newlines turned into spaces, becomes the description; with no
        /// groups the description is left unchanged.
        /// </summary>
        protected override void ReadTitlle(ref Pozycja pozycja, ref List<string> grupy)
        {
            if (grupy.Count != 0)
            {
                var viewTytul = grupy.Last();
                pozycja.Opis = viewTytul.Replace("\n", " ");
            }

        }
    }
}
