using System;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>Narzędzia usług zewnętrznych.</summary>
    public static class ExtApiTools
    {
        /// <summary>Data w postaci yyyy-MM-dd (też w nazwach plików).</summary>
        public static string Date2String(DateTime d)
        {
            return Common.Functions.Converters.DateToString(d);
        }
    }

    /// <summary>Formatowanie wartości w dokumentach.</summary>
    public static class ExtApiMeltalix
    {
        /// <summary>Kwota w zapisie polskim z dwoma miejscami po przecinku.</summary>
        public static string Decimal2Str(decimal d)
        {
            return Common.Functions.Converters.DecimalToString(d);
        }
    }
}
