using System;
using System.Linq;

namespace Meltalix.Utils.Logic
{
    public static class CsvExtensions
    {
        /// <summary>
        /// Obiekt jako tekst CSV (średnik): wiersz nazw i wiersz wartości jego właściwości prostych (liczby, teksty, daty)
        /// z typu T; wartości w formacie bieżącej kultury, daty jako rrrr-MM-dd.
        /// </summary>
        public static string ToCSV<T>(this object sender, T item)
        {
            var props = typeof(T).GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Where(p => p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime))
                .ToList();
            var values = props.Select(p => p.GetValue(item) is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(p.GetValue(item)));
            return string.Join(";", props.Select(p => Pole(p.Name))) + Environment.NewLine + string.Join(";", values.Select(Pole));
        }

        private static string Pole(string s)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}
