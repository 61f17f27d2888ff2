// Zamiennik (stand-in) serwera SQL firm InsERT GT: ciąg połączenia SQL Servera (Data Source = serwer, Initial Catalog = baza firmy)
// otwiera plik <serwer>/<baza>.sqlite; serwer to tu katalog (względny - od katalogu programu). Nowa baza dostaje
// tabele i dane nowej firmy z FirmaGt.sql.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;

namespace Meltalix.Stubs.InsertGt
{
    public class GtSqliteConnectionFactory : IDbConnectionFactory
    {
        private static readonly object blokada = new object();

        /// <summary>
        /// Unlike the Entity Framework 6 SqlConnectionFactory, which treats a string without '=' as
        /// a database name, this stub needs a full connection string naming both Data Source and
        /// Initial Catalog, and throws ArgumentException otherwise.
        /// </summary>
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            var sql = new SqlConnectionStringBuilder(nameOrConnectionString);
            if (string.IsNullOrWhiteSpace(sql.DataSource) || string.IsNullOrWhiteSpace(sql.InitialCatalog))
                throw new ArgumentException("Ciąg połączenia nie wskazuje serwera i bazy firmy GT.");

            string katalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sql.DataSource);
            string plik = Path.Combine(katalog, sql.InitialCatalog + ".sqlite");
            string polaczenie = new SQLiteConnectionStringBuilder { DataSource = plik }.ConnectionString;
            lock (blokada)
            {
                if (!File.Exists(plik))
                {
                    Directory.CreateDirectory(katalog);
                    ZalozFirme(polaczenie);
                }
            }
            return new SQLiteConnection(polaczenie);
        }

        private static void ZalozFirme(string polaczenie)
        {
            string skrypt;
            using (var zasob = typeof(GtSqliteConnectionFactory).Assembly.GetManifestResourceStream("FirmaGt.sql"))
            using (var czytnik = new StreamReader(zasob))
            {
                skrypt = czytnik.ReadToEnd();
            }
            using (var conn = new SQLiteConnection(polaczenie))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                using (var cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tx;
                    cmd.CommandText = skrypt;
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
            }
        }
    }
}
