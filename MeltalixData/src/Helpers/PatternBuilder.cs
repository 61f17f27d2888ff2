/*
 * Builds a regular expression from a sample document number, emitting one token per run of
 * same-kind characters: digits \d+, letters [a-zA-Z]+, regex metacharacters escaped, others
 * literal. "FV/12" gives "[a-zA-Z]+/\d+", and an empty input gives an empty pattern.
 */
using System;
using System.Text;

namespace Meltalix.Data.Helpers;
public class PatternBuilder
{
    public static string BuildPattern(string numer)
    {
        StringBuilder sb = new StringBuilder();

        string? currentCharType = string.Empty;
        for (int i = 0; i < numer.Length; i++)
        {
            if (i == 0)
            {
                currentCharType = GetCharType(numer[i]);
                sb.Append(currentCharType);
            }
            else
            {
                string nextType = GetCharType(numer[i]);
                if (nextType != currentCharType)
                {
                    sb.Append(nextType);
                    currentCharType = nextType;
                }
            }
        }

        // An all-digit number gets a fixed length instead: "1234" gives "[0-9]{4}", and the
        // tripled braces emit literal braces.
        if (sb.ToString() == @"\d+")
        {
            return $"[0-9]{{{numer.Length}}}";
        }
        return sb.ToString();
        string GetCharType(char c)
        {
            if (Char.IsDigit(c))
                return @"\d+";
            if (Char.IsLetter(c))
                return "[a-zA-Z]+";
            if (CharIsSpecial(c))
            {
                // Backslash and caret get a backslash; other metacharacters go into a character
                // class, so "." becomes "[.]".
                return c == '\\' || c == '^' ? @"\" + c : $"[{c}]";
            }
            return c.ToString();
        }
    }

    private static string[] special_char = new string[]
    {
        ".","$", "^", "{", "[", "(", "|", ")", "*", "+", "?", @"\"
    };
    private static bool CharIsSpecial(char c)
    {
        foreach (var item in special_char)
        {
            if (c.ToString() == item)
                return true;
        }
        return false;
    }
}
