/*
 * Writes any sequence of objects to a CSV file using reflection. Columns walks the public,
 * readable, non-indexed properties of the declared type T and flattens nested class properties
 * into dotted columns. Each column keeps the property chain used to read it from an item. Format
 * turns each value into invariant text and Quote escapes it. The whole file is built in memory and
 * written at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Common.Functions
{
    /// <summary>Zapis list obiektów do plików CSV.</summary>
    public static class CsvTools
    {
        private const string Separator = ";";

        /// <summary>
        /// Zapisuje listę do pliku CSV (UTF-8, separator ";"): wiersz nagłówka ze ścieżkami właściwości,
        /// obiekty zagnieżdżone rozwinięte do kolumn (np. DaneDokumentu.OkresZwolnienia.DataOd).
        /// </summary>
        public static void ItemToCsvFile<T>(this IEnumerable<T> items, string path)
        {
            // Columns come from typeof(T), not from each item's runtime type, so properties added
            // only by subclasses are not written.
            var columns = Columns(typeof(T), string.Empty, new List<PropertyInfo>()).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(Separator, columns.Select(c => Quote(c.Name))));
            foreach (var item in items)
                sb.AppendLine(string.Join(Separator, columns.Select(c => Quote(Format(c.Value(item))))));
            // UTF8Encoding(true) writes a byte-order mark at the start of the file.
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static IEnumerable<(string Name, Func<object, object> Value)> Columns(Type type, string prefix, List<PropertyInfo> path)
        {
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var propPath = new List<PropertyInfo>(path) { prop };
                var t = prop.PropertyType;
                // A property is flattened only if it is a class that is neither a string nor a
                // collection and its type is not already on the path. For example, for a class
                // Node with a Node-typed Parent, the columns include Parent.Parent as a leaf,
                // which stops endless recursion.
                if (t.IsClass && t != typeof(string) && !typeof(IEnumerable).IsAssignableFrom(t) && !path.Any(p => p.PropertyType == t))
                {
                    foreach (var c in Columns(t, prefix + prop.Name + ".", propPath))
                        yield return c;
                }
                else
                {
                    // Each column captures its own copy of the path. A null anywhere along the
                    // chain yields null, which becomes an empty cell.
                    yield return (prefix + prop.Name, obj => propPath.Aggregate(obj, (o, p) => o == null ? null : p.GetValue(o)));
                }
            }
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case DateTime d:
                    // A value at exactly midnight is written as a date only; any other time is
                    // written with seconds.
                    return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case string s:
                    return s;
                case IEnumerable list:
                    // Strings are matched before this case, so they are not split into characters;
                    // each element of a collection is formatted recursively and joined with ", ".
                    return string.Join(", ", list.Cast<object>().Select(Format));
                case IFormattable f:
                    // Numbers use the invariant culture, so decimals are written with a '.'
                    // separator.
                    return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        private static string Quote(string s)
        {
            // Fields containing the separator, a quote or a line break are wrapped in quotes, with
            // inner quotes doubled: a"b becomes "a""b". Header names pass through this too.
            return s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}
