using System.Collections.Generic;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    /// <summary>Analizator jednej danej nagłówka wyciągu.</summary>
    public interface IAnalizeItem
    {
        void Init(WyciagBankowy w, List<ResultsItem> results);
        void DoAnalize();
    }

    /// <summary>Wspólna część analizatorów: wyciąg i wiersze odczytanego dokumentu.</summary>
    public abstract class AnalizeItemBase : IAnalizeItem
    {
        protected WyciagBankowy Wyciag;
        protected List<ResultsItem> Results;

        public void Init(WyciagBankowy w, List<ResultsItem> results)
        {
            Wyciag = w;
            Results = results;
        }

        public void DoAnalize()
        {
            foreach (var result in Results)
                for (int i = 0; i < result.Lines.Count; i++)
                    if (AnalizeLine(result.Lines[i], i))
                        return;
        }

        /// <summary>Bada wiersz o podanym indeksie; true kończy szukanie.</summary>
        protected abstract bool AnalizeLine(LineItem line, int index);
    }
}
