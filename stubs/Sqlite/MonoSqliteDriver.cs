// Zamiennik (stand-in) SQL Servera: sterownik NHibernate nad Mono.Data.Sqlite.
// Uzupełnia to, czego SQLite nie ma z T-SQL używanego w programie:
// DATEDIFF(część, od, do) jako funkcja SQLite, ISNULL(a, b) przekazywane jako IFNULL.
// Jego polecenia podają typ kolumny wyniku, która ma sam NULL (TypedNullCommand).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using NHibernate.Driver;
using NHibernate.SqlCommand;
using NHibernate.SqlTypes;

namespace Meltalix.Stubs.Sqlite
{
    public class MonoSqliteDriver : ReflectionBasedDriver
    {
        static MonoSqliteDriver()
        {
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
        }

        public MonoSqliteDriver()
            : base("Mono.Data.Sqlite", "Mono.Data.Sqlite", "Mono.Data.Sqlite.SqliteConnection", "Mono.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql => true;
        public override bool UseNamedPrefixInParameter => true;
        public override string NamedPrefix => "@";
        public override bool SupportsMultipleOpenReaders => false;
        public override bool SupportsMultipleQueries => true;

        public override DbCommand CreateCommand() => new TypedNullCommand(base.CreateCommand());

        public override DbCommand GenerateCommand(CommandType type, SqlString sqlString, SqlType[] parameterTypes)
        {
            var command = base.GenerateCommand(type, sqlString, parameterTypes);
            command.CommandText = TranslateSql(command.CommandText);
            return command;
        }

        /// <summary>Przepisuje T-SQL na postać zrozumiałą dla SQLite.</summary>
        public static string TranslateSql(string sql)
        {
            sql = Regex.Replace(sql, @"\bDATEDIFF\s*\(\s*(\w+)\s*,", "DATEDIFF('$1',", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>DATEDIFF z T-SQL: liczba granic części daty przekroczonych między dwiema datami.</summary>
    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[1] is DBNull || args[2] == null || args[2] is DBNull)
                return null;
            DateTime od = ToDate(args[1]), d = ToDate(args[2]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "ss": case "s": case "second": return (long)(Trim(d, TimeSpan.TicksPerSecond) - Trim(od, TimeSpan.TicksPerSecond)).TotalSeconds;
                case "mi": case "n": case "minute": return (long)(Trim(d, TimeSpan.TicksPerMinute) - Trim(od, TimeSpan.TicksPerMinute)).TotalMinutes;
                case "hh": case "hour": return (long)(Trim(d, TimeSpan.TicksPerHour) - Trim(od, TimeSpan.TicksPerHour)).TotalHours;
                case "dd": case "d": case "day": return (long)(d.Date - od.Date).TotalDays;
                case "mm": case "m": case "month": return (long)((d.Year - od.Year) * 12 + d.Month - od.Month);
                case "yy": case "yyyy": case "year": return (long)(d.Year - od.Year);
            }
            // Parts other than those listed, such as week, quarter or millisecond, throw
            // ArgumentException in this stub, whereas SQL Server's DATEDIFF accepts them.
            throw new ArgumentException("DATEDIFF: nieznana część daty " + args[0]);
        }

        private static DateTime Trim(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        private static DateTime ToDate(object v) => v is DateTime dt ? dt : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }
}
