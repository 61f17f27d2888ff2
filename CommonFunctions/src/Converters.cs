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
