/*
 * Single-byte encoding where each char becomes exactly one byte and back, so every count method
 * returns the input length; codes below 128 pass through unchanged, and other characters go
 * through the paired Litery and Kody tables.
 */
using System.Text;

namespace Meltalix.Business.Comma
{
    /// <summary>
    /// Strona kodowa plików Comma: jednobajtowa Mazovia (ASCII bez zmian, polskie litery na pozycjach Mazovii, bez preambuły).
    /// Znaki spoza niej zapisuje jako '?'; bajty powyżej 127, które nie są polską literą, odczytuje jako '?'.
    /// </summary>
    public class CommaEncoding : Encoding
    {
        private const string Litery = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        /// <summary>
        /// Kody[i] is the byte for Litery[i]; both must keep the same length and order, since
        /// encoding and decoding look up one table by the index found in the other.
        /// </summary>
        private static readonly byte[] Kody = { 0x86, 0x8D, 0x91, 0x92, 0xA4, 0xA2, 0x9E, 0xA6, 0xA7, 0x8F, 0x95, 0x90, 0x9C, 0xA5, 0xA3, 0x98, 0xA0, 0xA1 };

        public override string EncodingName => "Mazovia";

        public override int GetByteCount(char[] chars, int index, int count) => count;

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
            {
                char c = chars[charIndex + i];
                int p;
                // For example, 'A' is written as 65, a letter at index p of Litery as Kody[p], and
                // any other non-ASCII character such as '€' as '?'.
                bytes[byteIndex + i] = c < 128 ? (byte)c : (p = Litery.IndexOf(c)) >= 0 ? Kody[p] : (byte)'?';
            }
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count) => count;

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                byte b = bytes[byteIndex + i];
                int p;
                chars[charIndex + i] = b < 128 ? (char)b : (p = System.Array.IndexOf(Kody, b)) >= 0 ? Litery[p] : '?';
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount) => charCount;

        public override int GetMaxCharCount(int byteCount) => byteCount;
    }
}
