using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Converts values to and from their invariant string form, and lists to and from a ','
    /// separated sequence.
    /// </summary>
    public static class UtilSimpleSerializer
    {
        private const char SEPARATOR = ',';
        /// <summary>
        /// Escapes a separator or itself inside a sequence element.
        /// </summary>
        private const char ESCAPE = '\\';

        /// <summary>
        /// The invariant string of the value; null and DBNull give an empty string.
        /// </summary>
        public static string ObjectToString(object value)
        {
            return UtilFormat.GetInvariantString(value);
        }

        /// <summary>
        /// Reads a value written by ObjectToString; an empty string gives the type's default value.
        /// </summary>
        public static object ObjectFromString(string value, Type type)
        {
            if (String.IsNullOrEmpty(value))
                return UtilConverter.GetDefaultValue(type);

            if (type == typeof(string))
                return value;
            if (type == typeof(bool))
                return UtilFormat.BoolFromInvariantString(value);
            if (type == typeof(int))
                return UtilFormat.IntFromInvariantString(value);
            if (type == typeof(long))
                return UtilFormat.LongFromInvariantString(value);
            if (type == typeof(decimal))
                return UtilFormat.DecimalFromInvariantString(value);
            if (type == typeof(DateTime))
                return UtilFormat.DateTimeFromInvariantString(value);

            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Joins the formatted values with ',', escaping each ',' and escape char inside a value;
        /// a null formatter means ObjectToString.
        /// </summary>
        public static string ValuesToSequence2<T>(IEnumerable<T> values, Func<T, string> formatter)
        {
            if (formatter == null)
                formatter = o => ObjectToString(o);

            return String.Join(SEPARATOR.ToString(), values.Select(o => formatter(o)
                .Replace(ESCAPE.ToString(), ESCAPE.ToString() + ESCAPE)
                .Replace(SEPARATOR.ToString(), ESCAPE.ToString() + SEPARATOR)));
        }

        /// <summary>
        /// Splits a sequence made by ValuesToSequence2 at its unescaped ',' and parses each
        /// element; empty elements are dropped unless preserveEmptyElements.
        /// </summary>
        public static List<T> ValuesFromSequence2<T>(string sequence, Func<string, T> parser, bool preserveEmptyElements)
        {
            List<T> result = new List<T>();
            if (String.IsNullOrEmpty(sequence))
                return result;

            StringBuilder element = new StringBuilder();
            for (int i = 0; i <= sequence.Length; i++)
            {
                if (i == sequence.Length || sequence[i] == SEPARATOR)
                {
                    if (element.Length > 0 || preserveEmptyElements)
                        result.Add(parser(element.ToString()));
                    element.Clear();
                }
                else
                {
                    // The char after an escape is taken as it is.
                    if (sequence[i] == ESCAPE && i + 1 < sequence.Length)
                        i++;
                    element.Append(sequence[i]);
                }
            }
            return result;
        }
    }
}
