using System;
using System.Collections.Generic;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk.PositionReader
{
    /// <summary>Czytnik listy pozycji wyciągu (jeden na bank, wybierany atrybutem BankType).</summary>
    public interface IPositionReader
    {
        WyciagBankowy WyciagBankowy { get; set; }
        void Init(string waluta, string lang);
        /// <summary>Wiersz nagłówka tabeli pozycji; lang: "pl" albo "en".</summary>
        bool IsStartList(string line, out string lang);
        /// <summary>Czyta pozycje z wierszy tabeli (od wiersza po nagłówku do wiersza przed saldem końcowym).</summary>
        void Analize(List<LineItem> lines, decimal saldoPocz, decimal saldoKon);
        int PozycjeCountMap { get; }
        DateTime OkresOd { get; }
        DateTime OkresDo { get; }
        Dictionary<int, Pozycja> Pozycje { get; }
    }
}
