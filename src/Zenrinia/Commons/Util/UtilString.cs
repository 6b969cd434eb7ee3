using System;
using System.Text;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Raccolta di utilità e helpers per le stringhe di caratteri.
    /// </summary>
    public static class UtilString
    {
        /// <summary>
        /// Effettua una sostituzione della stringa senza distinguere tra caratteri maiuscoli e minuscoli.
        /// </summary>
        /// <param name="input">
        /// Stringa di input sulla quale effettuare le sostituzioni.
        /// </param>
        /// <param name="searchString">
        /// Stringa di ricerca da sostituire.
        /// </param>
        /// <param name="replaceString">
        /// Stringa con il valore da sostituire.
        /// </param>
        /// <returns>
        /// Ritorna la stringa di input con le occorrenze di ricerca sostituite.
        /// </returns>
        public static string ReplaceCaseInsensitive(string input, string searchString, string replaceString)
        {
            // An empty search string would match at every position and the loop would never
            // advance, so the input is returned unchanged.
            if (searchString.Length == 0)
            {
                return input;
            }

            // Matches are searched in a lowercased copy, but the text is copied from the original
            // input, so the unmatched parts keep their original case.
            var result = input.ToLower();
            var searchStringLower = searchString.ToLower();
            var sb = new StringBuilder();
            
            // The index is the position in input where the next unmatched segment starts. The loop
            // ends when no further match is found and matchIndex becomes -1.
            var index = 0;
            while (index > -1)
            {
                var matchIndex = result.IndexOf(searchStringLower, index);
                if (matchIndex > -1)
                {
                    // This copies the original-case text between the previous match end and this
                    // match. For example, with input "aXbxc", search "x" and replace "-", the
                    // result is "a-b-c".
                    sb.Append(input.Substring(index, matchIndex - index));
                    sb.Append(replaceString);
                    // The next search starts after the whole match, so occurrences never overlap
                    // and text already replaced is never searched again.
                    matchIndex += searchStringLower.Length;
                }
                else
                {
                    // With no further match, the rest of the input is copied and index becomes -1,
                    // which ends the loop.
                    sb.Append(input.Substring(index));
                }

                index = matchIndex;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Ripete N volte la stringa in input.
        /// </summary>
        /// <param name="s">
        /// Stringa da ripetere.
        /// </param>
        /// <param name="times">
        /// Numero di volte che necessità ripetere la stringa in input.
        /// </param>
        /// <returns>
        /// Stringa con le ripetizioni della stringa.
        /// </returns>
        public static string RepeatString(string s, int times)
        {
            // Zero or a negative times returns an empty string.
            var sb = new StringBuilder();
            for (var i = 0; i < times; i++)
            {
                sb.Append(s);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ritorna l'anteprima di una stringa troncandone la lunghezza e accordendo '...'.
        /// </summary>
        /// <param name="value">
        /// Stringa di input da elaborare.
        /// </param>
        /// <param name="maxLength">
        /// Massima lunghezza della nuova stringa.
        /// </param>
        /// <returns>
        /// Restituisce una stringa con una lunghezza massima fissa, a cui viene appeso '...' al termine.
        /// </returns>
        public static string GetStringPreview(string value, int maxLength)
        {
            // A string that already fits is returned as is, without an ellipsis.
            if (value.Length <= maxLength)
            {
                return value;
            }
            else
            {
                // Three characters are reserved for "...", so the result is exactly maxLength
                // long. For example, "abcdefgh" with maxLength 6 gives "abc...". The truncating
                // branch needs maxLength of at least 3.
                value = value.Substring(0, maxLength - 3);
                value += "...";
                return value;
            }
        }

        /// <summary>
        /// Ritorna la stessa stringa se non è vuota o a nulla o con soli spazi (string.Empty).
        /// </summary>
        /// <param name="value">
        /// Stringa da analizzare.
        /// </param>
        /// <param name="ifEmptyValue">
        /// Stringa da ritornare se value è vuota o nulla.
        /// </param>
        /// <returns>
        /// Stringa inalterata.
        /// </returns>
        public static string IfNullOrWhiteSpace(string value, string ifEmptyValue)
        {
            // Whitespace-only strings count as empty here, so "   " returns ifEmptyValue.
            if (!String.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            else
            {
                return ifEmptyValue;
            }
        }

        /// <summary>
        /// Ritorna la stessa stringa, se non vuota, o string.Empty in caso value sia nulla o vuota.
        /// </summary>
        /// <param name="value">
        /// Stringa da analizzare.
        /// </param>
        /// <returns>
        /// Stringa inalterata, string.Empty in caso value sia vuota o nulla.
        /// </returns>
        public static string EmptyIfNullOrWhiteSpace(string value)
        {
            return IfNullOrWhiteSpace(value, string.Empty);
        }

        /// <summary>
        /// Each character that is not a letter or digit is replaced by the whole replacementChar
        /// string, which may be longer than one character. With the default empty string, such
        /// characters are dropped.
        /// </summary>
        public static string RemoveNonAlphanumericChars(string value, string replacementChar = "")
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (Char.IsLetterOrDigit(c))
                {
                    sb.Append(c);
                }
                else
                {
                    // With a null or empty replacement, non-alphanumeric characters are simply
                    // skipped.
                    if (!String.IsNullOrEmpty(replacementChar))
                    {
                        sb.Append(replacementChar);
                    }
                }
            }

            return sb.ToString();
        }
    }
}
