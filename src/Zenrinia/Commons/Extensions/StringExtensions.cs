/*
 * Capitalises only the first character of a string and leaves the rest untouched, so "mario rossi"
 * becomes "Mario rossi"; null, empty or blank input comes back unchanged.
 */
using System;

namespace Zenrinia.Commons.Extensions
{
    /// <summary>
    /// Raccolta di extensions per le classi sttring.
    /// </summary>
    public static class StringExtensions
    {
        public static string ToTitleCase(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return s;
            }

            if (s.Length == 1)
            {
                return s.ToUpper();
            }

            return $"{char.ToUpper(s[0])}{s.Substring(1)}";
        }

    }
}
