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
        /// <param name="tylkoAktywni">Tylko podmioty aktywne.</param>
        /// <param name="tylkoNieaktywni">Tylko podmioty nieaktywne.</param>
        /// <param name="typ">Klient - tylko klienci biura; pozostałe wartości - wszystkie podmioty.</param>
        public static List<Kontrahenci> LoadKontrahenci(ISession session, bool tylkoAktywni = false, bool tylkoNieaktywni = false, TypPodmiotuDB typ = TypPodmiotuDB.WSZYSTKIE)
        {
            return session.Query<Kontrahenci>().OrderBy(k => k.Nazwa).ToList()
                .Where(k => !tylkoAktywni || k.Aktywny != false)
                .Where(k => !tylkoNieaktywni || k.Aktywny == false)
                .Where(k => typ != TypPodmiotuDB.Klient || k.TypPodmiotu == TypPodmiotuDB.Klient)
                .ToList();
        }

        /// <summary>Aktywni użytkownicy systemu, po nazwie.</summary>
        public static List<Users> UsersActive(ISession session)
        {
            return UserExtension.LoadUsers(session).Where(u => u.Aktywny != false).ToList();
        }
    }
}
