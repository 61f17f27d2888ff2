using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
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

        /// <summary>Wartości enuma jako lista wyboru: Id - wartość liczbowa, Value - opis (<see cref="DescriptionAttr{T}"/>).</summary>
        public static List<KeyValueItem> EnumToList<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(v => new KeyValueItem { Id = Convert.ToInt32(v), Value = v.DescriptionAttr() }).ToList();
        }

        /// <summary>
        /// Sprawdza bibliotekę systemową (np. twain_32.dll): zwraca true, gdy jej brak w katalogu programu,
        /// katalogach systemowych i na ścieżce PATH, czyli nie da się z niej korzystać.
        /// </summary>
        public static bool CheckLibrary(string dllName)
        {
            var dirs = new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.SystemDirectory, Environment.GetFolderPath(Environment.SpecialFolder.Windows) }
                .Concat((Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator));
            return !dirs.Any(d => !string.IsNullOrWhiteSpace(d) && File.Exists(Path.Combine(d, dllName)));
        }

        /// <summary>Czy jest dostępne połączenie sieciowe.</summary>
        public static bool NetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
