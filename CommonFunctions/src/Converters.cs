using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Functions
{
    /// <summary>Konwersje wartości.</summary>
    public static class Converters
    {
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("Meltalix.Converters");

        /// <summary>Zamienia datę na tekst (domyślnie yyyy-MM-dd, postać bezpieczna dla zapytań SQL).</summary>
        public static string DateToString(this DateTime d, string format = "yyyy-MM-dd")
        {
            return d.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>Zamienia tekst daty (np. yyyy-MM-dd) na datę; pusty lub błędny tekst daje null.</summary>
        public static DateTime? StringToDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            return DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        /// <summary>Zamienia tekst kwoty (separator dziesiętny '.' lub ',') na liczbę z zachowaniem liczby miejsc po przecinku; pusty tekst daje 0.</summary>
        public static decimal StringToDecimal(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return 0m;
            return decimal.Parse(text.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>Zamienia kwotę na tekst w zapisie polskim (domyślnie z separatorem tysięcy i dwoma miejscami po przecinku).</summary>
        public static string DecimalToString(this decimal d, string format = "n2")
        {
            return d.ToString(format, plCulture);
        }

        /// <summary>Data słownie po polsku, np. "31 grudnia 2023".</summary>
        public static string ToFriendlyDate(this DateTime d)
        {
            return string.Format("{0} {1} {2}", d.Day, miesiace[d.Month - 1], d.Year);
        }

        private static readonly CultureInfo plCulture = new CultureInfo("pl-PL");
        private static readonly string[] miesiace = { "stycznia", "lutego", "marca", "kwietnia", "maja", "czerwca", "lipca", "sierpnia", "września", "października", "listopada", "grudnia" };

        /// <summary>Szyfruje tekst (AES), wynik w Base64.</summary>
        public static string Encrypt(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (var aes = CreateAes())
            using (var ms = new MemoryStream())
            {
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(text);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Odszyfrowuje tekst zaszyfrowany przez <see cref="Encrypt"/>.</summary>
        public static string Decrypt(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            var data = Convert.FromBase64String(text);
            using (var aes = CreateAes())
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var dec = aes.CreateDecryptor())
                {
                    var plain = dec.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>Tworzy obiekt typu T z wartościami właściwości o tych samych nazwach co w obiekcie źródłowym.</summary>
        public static T As<T>(object src) where T : new()
        {
            var result = new T();
            foreach (var prop in src.GetType().GetProperties())
            {
                var target = typeof(T).GetProperty(prop.Name);
                if (target != null && target.CanWrite && prop.CanRead && target.PropertyType.IsAssignableFrom(prop.PropertyType))
                    target.SetValue(result, prop.GetValue(src));
            }
            return result;
        }

        /// <summary>Czyta kwotę zapisaną cyframi z przecinkiem dziesiętnym ("1234,56") niezależnie od kultury; przy błędzie nie zmienia wartości.</summary>
        public static bool DecimalTryParse(string s, ref decimal value)
        {
            if (!decimal.TryParse((s ?? string.Empty).Replace(',', '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var result))
                return false;
            value = result;
            return true;
        }

        /// <summary>Treść wyjątku z wyjątkami wewnętrznymi.</summary>
        public static string ToErrorMsg(this Exception ex)
        {
            var msg = string.Empty;
            for (var e = ex; e != null; e = e.InnerException)
                msg += (msg.Length > 0 ? "\n" : string.Empty) + e.Message;
            return msg;
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes("Meltalix", salt, 1000))
                aes.Key = kdf.GetBytes(32);
            aes.GenerateIV();
            return aes;
        }
    }
}
