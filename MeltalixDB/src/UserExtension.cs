/*
 * Loads every user ordered by name; DataLoaders.UsersActive filters this list further in memory,
 * treating a null Aktywny as active.
 */
using System.Collections.Generic;
using System.Linq;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.DB
{
    /// <summary>Odczyt użytkowników systemu.</summary>
    public static class UserExtension
    {
        /// <summary>Wszyscy użytkownicy systemu, po nazwie.</summary>
        public static List<Users> LoadUsers(ISession session)
        {
            return session.Query<Users>().OrderBy(u => u.Name).ToList();
        }
    }
}
