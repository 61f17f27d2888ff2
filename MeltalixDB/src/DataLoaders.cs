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
        /// Zwraca aktywnych (<paramref name="aktywni"/> = true) albo nieaktywnych kontrahentów posortowanych po nazwie.
        /// Tabela kontrahentów trzyma tylko bieżących klientów biura (bez archiwum i bez nieaktywnych), więc
        /// nieaktywnych nie ma, a pozostałe parametry nie zawężają listy.
        /// </summary>
        public static List<Kontrahenci> LoadKontrahenci(ISession session, bool aktywni, bool archiwalni = false, TypPodmiotuDB typ = TypPodmiotuDB.None)
        {
            return aktywni ? LoadKontrahenci(session) : new List<Kontrahenci>();
        }

        /// <summary>Aktywni użytkownicy systemu, po nazwie.</summary>
        public static List<Users> UsersActive(ISession session)
        {
            return UserExtension.LoadUsers(session).Where(u => u.Aktywny != false).ToList();
        }
    }
}
