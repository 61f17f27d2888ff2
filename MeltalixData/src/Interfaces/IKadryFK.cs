using System.Collections.Generic;
using Meltalix.Data.Items;

namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Interfejs kadr w Fk
    /// </summary>
    public interface IKadryFk
    {
        IProgramFKClass ProgramFK { get; set; }


        /// <summary>Zwraca listę pracowników klienta.</summary>
        /// <param name="withWlasciciele"></param>
        List<PracownikItem> GetPracownicy(bool withWlasciciele = false);

        /// <summary>Dodaje informację o nieobecności pracownika w bazie danych.</summary>
        /// <param name="n">Obiekt nieobecności</param>
        void AddNieobecnosc(NieobecnoscItem n);

        /// <summary>Dodaje umowę zlecenie do klienta.</summary>
        /// <param name="uz">Umowa zlecenie</param>
        void AddCzasPracyUmowaZlecenie(UmowaZlecenieItem uz);
    }
}
