using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Dokumenty.Logistyka;
using Meltalix.Data.Items;

namespace Common.InsertNexo
{
    public partial class InsertNexoClass
    {
        /// <summary>
        /// Definicje dokumentów sprzedaży zalogowanej firmy nexo
        /// </summary>
        /// <returns>Id - symbol definicji, Value - nazwa</returns>
        public List<ValueItem> GetDefDokSprzedazy()
        {
            return Sfera.PodajObiektTypu<IDefinicjeDokumentow>().Dane.Wszystkie()
                .Where(d => d.Typ == 1)
                .OrderBy(d => d.Symbol)
                .Select(d => new ValueItem(d.Symbol, d.Nazwa))
                .ToList();
        }
    }
}
