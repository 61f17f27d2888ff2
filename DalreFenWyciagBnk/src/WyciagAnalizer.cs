/*
 * Fills a WyciagBankowy from recognised text. Header analyzers run first, in a fixed order. The
 * lines are then scanned for the start of the transaction list, and the block from there to the
 * earliest balance line or the end of the text is handed to a bank-specific position reader. That
 * reader is found by reflection among types whose BankTypeAttribute lists wyciag.RodzajBanku, with
 * the base PositionReader as fallback. PozStartListaPozycji, PozSaldoPocz and PozSaldoKon are line
 * indexes into a ResultsItem's Lines, kept on the shared statement object.
 */
using System;
using DalreFen.WyciagBnk.Classes;
using System.Collections.Generic;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.AnalizeItems;
using DalreFen.WyciagBnk.PositionReader;
using DalreFen.WyciagBnk.Attributes;
using System.Linq;
using System.Reflection;
using DalreFen.WyciagBnk.Items;
using DalreFen.WyciagBnk.Helpers;

namespace DalreFen.WyciagBnk
{
    public class WyciagAnalizer : IDisposable
    {
        WyciagBankowy wyciag;
        /// <summary>
        /// Set only in SearchAccountNoInBack; once set, the bank is not derived from the account
        /// number again.
        /// </summary>
        BankEnum? Bank = null;
        /// <summary>
        /// Updated when IsStartList finds the list header, but the reader is initialised before the
        /// scan and so receives the value held at that time.
        /// </summary>
        string Lang = "pl";
        public WyciagAnalizer(WyciagBankowy wyciag)
        {
            this.wyciag = wyciag;
        }

        public void StartAnalize(List<ResultsItem> results)
        {
            // Each type is created by reflection, so it needs a parameterless constructor; all of
            // them run in list order on the same statement and results.
            var analizeList = new List<Type>() {
                typeof(NrKontaWlasAnalize), typeof(WalutaAnalizer),
                typeof(NrWyciaguAnalize), typeof(OkresAnalize),
                typeof(SaldoPoczAnalize), typeof(SaldoKoncoweAnalize),
            };

            foreach (var item in analizeList)
            {
                var analizeItem = (IAnalizeItem)Activator.CreateInstance(item);
                analizeItem.Init(wyciag, results);
                analizeItem.DoAnalize();
            }

            // Created after the header analyzers, so it sees RodzajBanku and Waluta as they stand
            // after them.
            var positionReader = DoCzytajPozycje();
            positionReader.WyciagBankowy = this.wyciag;

            foreach (var resItem in results)
            {
                for (int i = 0; i < resItem.Lines.Count; i++)
                {
                    string line = resItem.Lines[i].Text.Trim();
                    // Until the list start is known, each line is tested. A header phrase
                    // recognised by the reader puts the start on the next line. Otherwise, a line
                    // at or after the opening-balance line that has both a date and an amount is
                    // itself taken as the start.
                    if (wyciag.PozStartListaPozycji == null)
                    {
                        var amounts = WyciagToolsItems.GetAmountsByText(ref line);
                        if (positionReader.IsStartList(line, out string lang))
                        {
                            this.Lang = lang;
                            wyciag.PozStartListaPozycji = i + 1;
                        }
                        else if (wyciag.PozSaldoPocz != null && wyciag.PozSaldoPocz <= i && WyciagToolsItems.GetDatyByLine(ref line).Count > 0 && amounts.Count() > 0) //DataOperacji Na Początku 
                            wyciag.PozStartListaPozycji = i;
                    }
                    // RozczytajPozycje advances i past the block it consumed, so the scan resumes
                    // after the list.
                    if (wyciag.PozStartListaPozycji != null)
                        RozczytajPozycje(positionReader, resItem, ref i);
                }
                // Stops at the first result for which the statement checks out; otherwise the next
                // result is scanned with the state this one left.
                if (wyciag.Check())
                    break;
            }
        }

        /// <summary>
        /// Missing balances and the account number are looked up from the end first, because the
        /// end of the block depends on them. If the opening balance lies inside the block, the
        /// start moves to the line after it. Example: start 10, PozSaldoPocz 12, PozSaldoKon 40, 60
        /// lines. The end is min(60,40)=40, since 10+2&lt;12 fails; the start then becomes 13, 27
        /// lines are read and i grows by 27.
        /// </summary>
        private void RozczytajPozycje(IPositionReader positionReader, ResultsItem ri, ref int i)
        {
            if (wyciag.PozSaldoPocz == null || wyciag.PozSaldoKon == null)
                SzukajSaldoOdTylu(ri);
            if (string.IsNullOrEmpty(wyciag.NrKontaWlasciciela))
                SearchAccountNoInBack(ri);
            var maxLines = PositionEndList(ri.Lines.Count());
            if (wyciag.PozSaldoPocz > wyciag.PozStartListaPozycji && wyciag.PozSaldoPocz < maxLines)
                wyciag.PozStartListaPozycji = wyciag.PozSaldoPocz + 1;
            var iCount = maxLines - wyciag.PozStartListaPozycji.Value;
            i += iCount;
            var positionItems = ri.Lines.Skip(wyciag.PozStartListaPozycji.Value).Take(iCount).ToList();
            positionReader.Analize(positionItems, wyciag.SaldoPoczatkowe, wyciag.SaldoKoncowe);
            wyciag.IloscPozycji = positionReader.PozycjeCountMap;
            // Dates found in the header take priority; the reader's dates only fill values still
            // at or below DateTime.MinValue.
            if (wyciag.Okres.OkresOd <= DateTime.MinValue)
                wyciag.Okres.OkresOd = positionReader.OkresOd;
            if (wyciag.Okres.OkresDo <= DateTime.MinValue)
                wyciag.Okres.OkresDo = positionReader.OkresDo;
            wyciag.PozycjeDict = positionReader.Pozycje;
        }

        private IPositionReader DoCzytajPozycje()
        {
            // Every loaded assembly is scanned; if several types list the statement's bank, the
            // first one found is used.
            var positionReaders = AppDomain.CurrentDomain.GetAssemblies()
                  .SelectMany(a => a.GetTypes().Where(t => Attribute.IsDefined(t, typeof(BankTypeAttribute))));
            var resultTypes = (from m in positionReaders
                               from a in m.GetCustomAttributes(typeof(BankTypeAttribute), false)
                               select new { m, a }).Where(s => ((BankTypeAttribute)s.a).BankTyp.Any(b => b == wyciag.RodzajBanku)).Select(m => m.m);
            IPositionReader positionReader = null;
            if (resultTypes.Count() > 0)
                positionReader = (IPositionReader)Activator.CreateInstance(resultTypes.FirstOrDefault());
            else
                positionReader = new PositionReader.PositionReader();
            positionReader.Init(wyciag.Waluta, Lang);
            return positionReader;
        }

        /// <summary>
        /// Walks the lines from last to first. A balance is taken only while its value is still 0:
        /// the opening balance from the first amount on the line and the closing one from the last.
        /// The loop stops once both line positions are known.
        /// </summary>
        private void SzukajSaldoOdTylu(ResultsItem ri)
        {
            var i = ri.Lines.Count - 1;
            while (i >= 0)
            {
                string line = ri.Lines[i].Text;
                var amounts = WyciagToolsItems.GetAmountsByText(ref line);
                if (wyciag.SaldoPoczatkowe == 0 && WyciagToolsItems.IsSaldoPocz(line) && amounts.Count() > 0)
                {
                    wyciag.SaldoPoczatkowe = amounts.First();
                    wyciag.PozSaldoPocz = i;
                }
                if (wyciag.SaldoKoncowe == 0 && WyciagToolsItems.IsSaldoKon(line) && amounts.Count() > 0)
                {
                    wyciag.SaldoKoncowe = amounts.Last();
                    wyciag.PozSaldoKon = i;
                }
                if (wyciag.PozSaldoPocz != null && wyciag.PozSaldoKon != null)
                    break;
                else
                    i--;
            }
        }

        /// <summary>
        /// Checks only page 1, bottom up, and takes the first account number longer than 16
        /// characters. The bank is set from it only when none is set yet and the result is not
        /// Unknown.
        /// </summary>
        private void SearchAccountNoInBack(ResultsItem ri)
        {
            var sRiPage1 = ri.Lines.Where(x => x.PageNumber == 1).ToList();
            for (int i = sRiPage1.Count - 1; i >= 0; i--)
            {
                string line = sRiPage1[i].Text;
                var accountNo = NumerKonta.GetNrKontaZLini(ref line);
                if (accountNo != null && accountNo.Length > 16)
                {
                    this.wyciag.NrKontaWlasciciela = accountNo;
                    if (this.Bank == null)
                    {
                        var bank = (BankEnum)NumerKonta.GetNrBanku(accountNo);
                        if (bank != BankEnum.Unknown)
                        {
                            this.Bank = bank;
                            wyciag.RodzajBanku = bank;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the smallest of: the line count, the opening-balance line when it lies more than
        /// two lines after the list start, and the closing-balance line when it lies after the
        /// start.
        /// </summary>
        private int PositionEndList(int maxLines)
        {
            var arrayLines = new List<int>() { maxLines };
            if (this.wyciag.PozSaldoPocz != null && this.wyciag.PozStartListaPozycji.Value + 2 < this.wyciag.PozSaldoPocz.Value)
                arrayLines.Add(this.wyciag.PozSaldoPocz.Value);
            if (this.wyciag.PozSaldoKon != null && this.wyciag.PozStartListaPozycji.Value < this.wyciag.PozSaldoKon.Value)
                arrayLines.Add(this.wyciag.PozSaldoKon.Value);
            return arrayLines.Min();
        }

        public void Dispose()
        {
            this.wyciag = null;
        }
    }
}
