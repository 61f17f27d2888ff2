/*
 * Gives each test its own NHibernate session factory over a SQLite file. NewFile builds a unique
 * temporary path, and Open sets dialect, driver and connection string on a Configuration before
 * passing it to DbSessionFactory.Create.
 */
using System;
using System.IO;
using Meltalix.DB;
using NHibernate;
using NHibernate.Cfg;

namespace Meltalix.Tests
{
    /// <summary>Baza programu w pliku SQLite tymczasowym, przez te same ustawienia co plik konfiguracyjny programu.</summary>
    public static class TestDb
    {
        /// <summary>
        /// The GUID keeps each database file apart, so tests never see each other's rows.
        /// </summary>
        public static string NewFile() => Path.Combine(Path.GetTempPath(), "meltalix-test-" + Guid.NewGuid().ToString("N") + ".db");

        public static ISessionFactory Open(string file)
        {
            var cfg = new Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, "NHibernate.Dialect.SQLiteDialect");
            // The driver comes from the Meltalix.Stubs.Sqlite assembly, given as an
            // assembly-qualified type name.
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, "Meltalix.Stubs.Sqlite.MonoSqliteDriver, Meltalix.Stubs.Sqlite");
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, "Data Source=" + file);
            // Maps true and false in queries to 1 and 0, the values used for booleans in the
            // SQLite file.
            cfg.SetProperty(NHibernate.Cfg.Environment.QuerySubstitutions, "true=1;false=0");
            return DbSessionFactory.Create(cfg);
        }
    }
}
