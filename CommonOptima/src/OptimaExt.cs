using System;
using System.Globalization;

namespace Common.Optima
{
    /// <summary>Pomocnicze zamiany dla zapytań do baz Comarch Optima (T-SQL).</summary>
    public static class OptimaExt
    {
        /// <summary>Data jako literał T-SQL (dzień, format yyyyMMdd niezależny od ustawień języka serwera), np. '20240531'.</summary>
        public static string Date2SQL(DateTime date)
        {
            return "'" + date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
        }
    }
}
