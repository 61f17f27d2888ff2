/*
 * Supplies the option list for choosing a gabaryt: a "-----" placeholder with value -1, then
 * gabarytType A and G, each shown by its enum name with its integer value as the item value.
 */
using Common.FK.Items;
using Meltalix.Business;
using System.Collections.Generic;

namespace Meltalix.Kancelaria
{
    public class Sources
    {
        /// <summary>
        /// A new list is built on each call, so callers may change it freely.
        /// </summary>
        public List<DaneClass> Gabaryty()
        {
            return new List<DaneClass>()
            {
                new DaneClass("-----", -1),
                new DaneClass(ENadawcaService.gabarytType.A.ToString(), (int)ENadawcaService.gabarytType.A),
                new DaneClass(ENadawcaService.gabarytType.G.ToString(), (int)ENadawcaService.gabarytType.G)
            };
        }
    }
}
