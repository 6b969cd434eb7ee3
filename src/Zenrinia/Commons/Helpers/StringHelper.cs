namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Raccolta di helpers per le stringhe di caratteri.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Ritorna il numero di occorrenze per carattere/i in una stringa.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzare.
        /// </param>
        /// <param name="c">
        /// Carattere da trovare.
        /// </param>
        /// <param name="withCase">
        /// Distinzione tra caratteri maiuscoli/minuscoli.
        /// </param>
        /// <returns>
        /// Numero di occorrenze (zero in caso non sia stato trovato).
        /// </returns>
        public static int CountChar(string s, char c, bool withCase = true)
        {
            // The count is per character. For example, CountChar("Banana", 'a') gives 3, and with
            // withCase false, 'A' also gives 3.
            int count = 0;
            foreach (char item in s)
            {
                bool areEquals = false;
                if (withCase)
                {
                    areEquals = item == c;
                }
                else
                {
                    areEquals = CharsEqualsInsensitive(item, c);
                }

                if (areEquals)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Confronto tra due caratteri non in considerazione della differenza tra maiuscoli e minuscoli.
        /// </summary>
        /// <param name="c1">
        /// Primo carattere.
        /// </param>
        /// <param name="c2">
        /// Secondo carattere.
        /// </param>
        /// <returns>
        /// True se i caratteri sono uguali, false in caso contrario.
        /// </returns>
        public static bool CharsEqualsInsensitive(char c1, char c2)
        {
            // char.ToLower uses the current culture, so results for letters such as 'I' can differ
            // between cultures.
            return char.ToLower(c1) == char.ToLower(c2);
        }

        /// <summary>
        /// Converte il primo caratter della stringa passata in minuscolo.
        /// </summary>
        /// <param name="text">
        /// Stringa passata.
        /// </param>
        /// <returns>
        /// La stringa con il primo carattere minuscolo.
        /// </returns>
        public static string FirstCharToLower(string text)
        {
            // An empty string throws IndexOutOfRangeException on text[0]. A null string throws
            // NullReferenceException.
            return char.ToLower(text[0]) + text.Substring(1, text.Length - 1);
        }

        /// <summary>
        /// Converte il primo caratter della stringa passata in maiuscolo.
        /// </summary>
        /// <param name="text">
        /// Stringa passata.
        /// </param>
        /// <returns>
        /// La stringa con il primo carattere maiuscolo.
        /// </returns>
        public static string FirstCharToUpper(string text)
        {
            // This has the same precondition as FirstCharToLower: text must have at least one
            // character.
            return char.ToUpper(text[0]) + text.Substring(1, text.Length - 1);
        }
    }
}
