using System;
using System.Globalization;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Raccolta di helpers per l'analisi di stringhe di caratteri.
    /// </summary>
    public static class StringParserHelper
    {
        /// <summary>
        /// Only ASCII digits are accepted, so signs, separators and non-ASCII digits fail IsNumber.
        /// </summary>
        private const string NUMBERS = "0123456789";
        /// <summary>
        /// Controlla se una stringa in input è un numero convalidandolo.
        /// </summary>
        /// <param name="s">
        /// Numero intero o double o dedimali.
        /// </param>
        /// <returns>
        /// True se il numero è valido, false in caso contrario.
        /// </returns>
        public static bool IsNumber(string s)
        {
            if (String.IsNullOrWhiteSpace(s))
            {
                return false;
            }
            else
            {
                // Leading and trailing whitespace is ignored, but inner spaces make the check
                // fail.
                s = s.Trim();
                foreach (char c in s)
                {
                    // Despite its summary, IsNumber accepts only plain non-negative integers.
                    // "1.5" and "-3" return false.
                    if (!NUMBERS.Contains(c))
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Conta il numero di occorrenze di un carattere in una stringa di caratteri.
        /// </summary>
        /// <param name="s">
        /// Striga su cui effettuare la ricerca delle occorrenze.
        /// </param>
        /// <param name="c">
        /// Carattere da ricercare.
        /// </param>
        /// <returns>
        /// Il numero di occorrenze del carattere.
        /// </returns>
        public static int CountChar(string s, char c)
        {
            var count = 0;
            foreach (char item in s)
            {
                if (item == c)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Effettua il parsing in decimal in modo invariant.
        /// </summary>
        /// <param name="value">
        /// Valore da analizzare.
        /// </param>
        /// <param name="throwExceptionOnInvalidValue">
        /// Lancia un eccezione in caso il valore non sia ammissibile (default false).
        /// </param>
        /// <returns>
        /// Valore decimal, 0 se non è parsabile e throwExceptionOnInvalidValue è false.
        /// Eccezione ArgumentException se throwExceptionOnInvalidValue è true.
        /// </returns>
        public static decimal ParseInvariantDecimal(string value, bool throwExceptionOnInvalidValue = false)
        {
            decimal retValue;
            // A leading sign and surrounding whitespace are accepted; thousands separators are not,
            // so "1,000" fails to parse.
            if (!decimal.TryParse(value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out retValue))
            {
                // On failure, TryParse leaves retValue at 0, so 0 is returned when no exception is
                // requested.
                if (throwExceptionOnInvalidValue)
                {
                    throw new ArgumentException(string.Format("Can not parse value '{0}' as invariant decimal.", value));
                }
            }

            return retValue;
        }

        /// <summary>
        /// Tentativo di analisi un campo string per convertirlo in valore datetime.
        /// </summary>
        /// <param name="value">
        /// Stringa da analizzarre.
        /// </param>
        /// <returns>
        /// Data e  ora.
        /// </returns>
        public static DateTime ParseInvariantDate(string value)
        {
            // A string without an offset is read as local time.
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }
    }
}
