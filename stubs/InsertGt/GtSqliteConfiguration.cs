// Zamiennik (stand-in) serwera SQL firm InsERT GT: Entity Framework 6 nad System.Data.SQLite, firma = plik SQLite.
// Wskazywany w pliku konfiguracyjnym programu (entityFramework codeConfigurationType); w biurze tej linii nie ma
// i Entity Framework łączy się z SQL Serverem.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Meltalix.Stubs.InsertGt
{
    public class GtSqliteConfiguration : DbConfiguration
    {
        public GtSqliteConfiguration()
        {
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
            // Wydanie netstandard dostawcy nie podaje swojej fabryki przez połączenie.
            SetProviderFactoryResolver(new FabrykaPolaczen());
            SetDefaultConnectionFactory(new GtSqliteConnectionFactory());
        }

        private sealed class FabrykaPolaczen : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
