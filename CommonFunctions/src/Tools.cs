using System;
using System.ComponentModel;
using System.Net.NetworkInformation;

namespace Common.Functions
{
    /// <summary>Narzędzia ogólne.</summary>
    public static class Tools
    {
        /// <summary>Zwraca opis (<see cref="DescriptionAttribute"/>) wartości enuma, a gdy go brak - jej nazwę.</summary>
        public static string DescriptionAttr<T>(this T value)
        {
            if (value == null)
                return string.Empty;
            var field = value.GetType().GetField(value.ToString());
            if (field != null && Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attr)
                return attr.Description;
            return value.ToString();
        }

        /// <summary>Czy jest dostępne połączenie sieciowe.</summary>
        public static bool NetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
