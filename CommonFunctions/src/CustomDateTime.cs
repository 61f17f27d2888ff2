using System;

namespace Common.Functions
{
    /// <summary>Daty pomocnicze.</summary>
    public static class CustomDateTime
    {
        /// <summary>Pierwszy dzień miesiąca daty.</summary>
        public static DateTime FirstMonthDay(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>Ostatni dzień miesiąca daty (00:00).</summary>
        public static DateTime LastMonthDay(this DateTime date)
        {
            return FirstMonthDay(date).AddMonths(1).AddDays(-1);
        }

        /// <summary>Koniec dnia daty (23:59:59.999).</summary>
        public static DateTime EndDay(DateTime date)
        {
            return date.Date.AddDays(1).AddMilliseconds(-1);
        }
    }
}
