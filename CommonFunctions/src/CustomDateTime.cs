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
    }
}
