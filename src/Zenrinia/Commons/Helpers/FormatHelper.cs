using System;
using System.Globalization;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Classe di supporto per la formattazione delle stringhe.
    /// </summary>
    public sealed class FormatHelper
    {
        /// <summary>
        /// Ritorna le impostazioni culturali in uso, utilizzando il culture invariant dotnet
        /// per la formattazione delle stringhe.
        /// </summary>
        public static IFormatProvider GetInvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Restituisce la stringa nel tipo passato come o con la formattazione invariant nella culture corrente.
        /// </summary>
        /// <param name="o">
        /// Valore da convertire in stringa.
        /// </param>
        /// <returns>
        /// Stringa ritornata con la formattazione culturale corrente come o nel suo formato naturale.
        /// </returns>
        public static string GetInvariantString(object o)
        {
            // null is treated as an empty string, so it returns "" rather than throwing.
            var r = string.Empty;
            if (o == null)
            {
                o = string.Empty;
            }

            if (o is string)
            {
                r = o as string;
                return r;
            }

            // DateTime
            if (o is DateTime)
            {
                // DateTime uses the invariant general format, which does not depend on the current
                // culture.
                r = ((DateTime)o).ToString(GetInvariantCulture());
                return r;
            }

            // Bool
            if (o is bool)
            {
                r = ((bool)o).ToString(GetInvariantCulture());
                return r;
            }

            // Altro
            try
            {
                // Any other value is formatted through decimal. Numbers become invariant text, for
                // example 1.5 gives "1.5".
                r = Convert.ToDecimal(o).ToString(GetInvariantCulture());
            }
            catch
            {
                // Values that cannot be converted to decimal, such as non-numeric strings or
                // values out of range, give an empty string instead of an exception.
                r = string.Empty;
            }

            return r;
        }

        /// <summary>
        /// Da una stringa invariant culture a un valore datetime.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzarre.
        /// </param>
        /// <returns>
        /// Data e ora dalla stringa invariant.
        /// </returns>
        public static DateTime DateTimeFromInvariantString(string s)
        {
            return DateTime.Parse(s, GetInvariantCulture());
        }

        /// <summary>
        /// Da una stringa iinvariant culture a un valore decimal.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzarre.
        /// </param>
        /// <returns>
        /// Valore decimal.
        /// </returns>
        public static decimal DecimalFromInvariantString(string s)
        {
            return decimal.Parse(s, GetInvariantCulture());
        }

        /// <summary>
        /// Da una stringa iinvariant culture a un valore int.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzare.
        /// </param>
        /// <returns>
        /// Valore int.
        /// </returns>
        public static int IntFromInvariantString(string s)
        {
            // The text is parsed as decimal first, so "2.5" is accepted and rounded to an even
            // integer. Convert.ToInt32 of 2.5 is 2, and of 3.5 is 4.
            return Convert.ToInt32(DecimalFromInvariantString(s));
        }

        /// <summary>
        /// Da una stringa iinvariant culture a un valore long.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzare.
        /// </param>
        /// <returns>
        /// Valore long.
        /// </returns>
        public static long LongFromInvariantString(string s)
        {
            // The same banker's rounding applies as in IntFromInvariantString. Values outside the
            // long range throw OverflowException.
            return Convert.ToInt64(DecimalFromInvariantString(s));
        }

        /// <summary>
        /// Da una stringa invariant culture a un valore bool.
        /// </summary>
        /// <param name="s">
        /// Stringa da analizzare.
        /// </param>
        /// <returns>
        /// Valore bool.
        /// </returns>
        public static bool BoolFromInvariantString(string s)
        {
            // bool.Parse accepts "True" or "False" in any case, with surrounding whitespace. The
            // culture does not matter.
            return bool.Parse(s);
        }
    }
}
