using System;

namespace Common.Functions
{
    /// <summary>Obliczenia na datach.</summary>
    public static class DateExtension
    {
        /// <summary>Liczba miesięcy kalendarzowych od miesiąca <paramref name="from"/> do miesiąca <paramref name="to"/> (ten sam miesiąc: 0).</summary>
        public static int MonthDiff(DateTime from, DateTime to)
        {
            return (to.Year - from.Year) * 12 + to.Month - from.Month;
        }
    }
}
