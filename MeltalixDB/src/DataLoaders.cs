using System.Collections.Generic;
using System.Linq;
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
    }
}
