using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.DB
{
    /// <summary>Wczytywanie list z bazy programu.</summary>
    public static class DataLoaders
    {
        /// <summary>Zwraca kontrahentów biura posortowanych po nazwie.</summary>
        public static List<Kontrahenci> LoadKontrahenci(ISession session)
        {
            return session.Query<Kontrahenci>().OrderBy(k => k.Nazwa).ToList();
        }

        /// <summary>
        /// Zwraca podmioty danego rodzaju posortowane po nazwie. Tabela kontrahentów trzyma tylko klientów biura
        /// (<see cref="TypPodmiotuDB.Klient"/>) i nie ma kolumn aktywności ani archiwum, więc parametry listy nie zawężają.
        /// </summary>
        public static List<Kontrahenci> LoadKontrahenci(ISession session, bool aktywni, bool archiwalni, TypPodmiotuDB typ)
        {
            return LoadKontrahenci(session);
        }
    }
}
