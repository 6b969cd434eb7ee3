using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Reads/writes a string value that can be cast into many different datatypes
    /// </summary>
    public class SimpleValue
    {
        /// <summary>
        /// Always kept as a string; any object passes through UtilSimpleSerializer on set.
        /// </summary>
        private string _value = String.Empty;
        public SimpleValue()
        {
        }
        public SimpleValue(object value)
        {
            this.Value = value;
        }
        public SimpleValue(SimpleValue value)
        {
            this.Value = value.Value;
        }

        /// <summary>
        /// Sets or gets the underlying serialized content
        /// </summary>
        public object Value
        {
            get
            {
                // Returns the stored string, not the object that was assigned.
                return _value;
            }
            set
            {
                _value = UtilSimpleSerializer.ObjectToString(value);
            }
        }
        /// <summary>
        /// Casts the value to bool
        /// </summary>
        /// <returns></returns>
        public bool AsBool()
        {
            return (bool)UtilSimpleSerializer.ObjectFromString(_value, typeof(bool));
        }
        /// <summary>
        /// Casts the value to string
        /// </summary>
        /// <returns></returns>
        public string AsString()
        {
            return _value;
        }
        /// <summary>
        /// Casts the value to DateTime
        /// </summary>
        /// <returns></returns>
        public DateTime AsDateTime()
        {
            return (DateTime)UtilSimpleSerializer.ObjectFromString(_value, typeof(DateTime));
        }
        /// <summary>
        /// Casts the value to Int32
        /// </summary>
        /// <returns></returns>
        public int AsInt()
        {
            return (int)UtilSimpleSerializer.ObjectFromString(_value, typeof(Int32));
        }
        /// <summary>
        /// Casts the value to Int64
        /// </summary>
        /// <returns></returns>
        public long AsLong()
        {
            return (long)UtilSimpleSerializer.ObjectFromString(_value, typeof(Int64));
        }

        /// <summary>
        /// Casts the value into a List of long
        /// </summary>
        /// <returns></returns>
        public List<long> AsLongList(bool preserveEmptyElements = false)
        {
            // Non-numeric items are skipped silently, not reported.
            return this.StringToLongList(_value, preserveEmptyElements);
        }
        /// <summary>
        /// Casts the value into a List of Date
        /// </summary>
        /// <returns></returns>
        public List<DateTime> AsDateList()
        {
            return this.StringToDateList(_value);
        }

        /// <summary>
        /// Casts the value into a List of Int
        /// </summary>
        /// <returns></returns>
        public List<int> AsIntList(bool preserveEmptyElements = false)
        {
            // Values beyond the Int32 range wrap on the unchecked cast.
            return this.
                StringToLongList(_value, preserveEmptyElements).
                Select(o => (int)o).ToList();
        }
        /// <summary>
        /// Casts the value into a List of string
        /// </summary>
        /// <returns></returns>
        public List<string> AsStringList(bool preserveEmptyElements = false)
        {
            return UtilSimpleSerializer.ValuesFromSequence2<string>(_value, STRING_VALUE_PARSER, preserveEmptyElements);
        }
        /// <summary>
        /// Casts the value to Decimal
        /// </summary>
        /// <returns></returns>
        public decimal AsDecimal()
        {
            return (decimal)UtilSimpleSerializer.ObjectFromString(_value, typeof(decimal));
        }
        /// <summary>
        /// Casts the value T type specified value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T AsType<T>()
        {
            return (T)UtilSimpleSerializer.ObjectFromString(_value, typeof(T));
        }
        /// <summary>
        /// Casts the value into a Type specified value
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public object AsType(Type type)
        {
            return UtilSimpleSerializer.ObjectFromString(_value, type);
        }

        /// <summary>
        /// Utility function converts a string of most likely a list of ','separated values to a 
        ///List/long
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public List<long> StringToLongList(string s, bool preserveEmptyElements = false)
        {
            List<long> result = new List<long>();
            // Null or whitespace input gives an empty list.
            if (String.IsNullOrWhiteSpace(s))
                return result;

            StringSplitOptions options = StringSplitOptions.RemoveEmptyEntries;
            // Keeping empty entries changes nothing in the result, because empty items fail
            // TryParse and are skipped.
            if (preserveEmptyElements)
                options = StringSplitOptions.None;

            foreach (string seg in s.Split(new char[] { ',' }, options))
            {
                if (Int64.TryParse(seg, out long value))
                    result.Add(value);
            }
            return result;
        }
        /// <summary>
        /// Utility function converts a string of most likely a list of ','separated values to a 
        ///List/int
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public List<int> StringToIntList(string s)
        {
            return this.StringToLongList(s).Select(o => (int)o).ToList();
        }
        /// <summary>
        /// Utility function converts a string of most likely a list of ','separated values to a 
        ///List/DateTime
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public List<DateTime> StringToDateList(string s)
        {
            List<DateTime> result = new List<DateTime>();
            if (String.IsNullOrWhiteSpace(s))
                return result;

            // Each item must be year-month-day with hyphens, as FromDateList writes it; other
            // shapes throw.
            foreach (string seg in s.Split(new char[] { ',' }))
            {
                string[] ymd = seg.Split(new char[] { '-' });
                if (ymd.Length != 3)
                    throw new Exception("Invalid Date Sequence");

                // Parsing throws on non-numbers and the DateTime constructor throws on impossible
                // dates.
                result.Add(new DateTime(Int32.Parse(ymd[0]), Int32.Parse(ymd[1]), Int32.Parse(ymd[2])));
            }
            return result;

        }

        /// <summary>
        /// Creates an instance of the SimpleValue class initialized with the provided List of values
        /// </summary>
        /// <param name="dates"></param>
        /// <returns></returns>
        public static SimpleValue FromDateList(IEnumerable<DateTime> dates)
        {
            SimpleValue result = new SimpleValue();

            // Null or empty input leaves the value as the empty string.
            if (dates == null || dates.Count() == 0)
                return result;

            // Invariant culture keeps the format readable by StringToDateList regardless of
            // machine culture.
            result.Value = String.Join(",", dates.Select(o => o.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
            return result;
        }
        /// <summary>
        /// Creates an instance of the SimpleValue class initialized with the provided List of values
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static SimpleValue FromLongList(IEnumerable<long> values)
        {
            SimpleValue result = new SimpleValue();

            if (values == null || values.Count() == 0)
                return result;

            // Comma-joined, the form StringToLongList reads back: 1,2,3.
            result.Value = String.Join(",", values);
            return result;
        }
        /// <summary>
        /// Creates an instance of the SimpleValue class initialized with the provided List of values
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static SimpleValue FromIntList(IEnumerable<int> values)
        {
            SimpleValue result = new SimpleValue();

            if (values == null || values.Count() == 0)
                return result;

            result.Value = String.Join(",", values);
            return result;
        }

        /// <summary>
        /// Creates an instance of the SimpleValue class initialized with the provided List of values
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static SimpleValue FromStringList(IEnumerable<string> values)
        {
            SimpleValue result = new SimpleValue();

            if (values == null || values.Count() == 0)
                return result;

            // Uses the serializer sequence format rather than a plain comma join, so the list is
            // read back by AsStringList.
            result.Value = UtilSimpleSerializer.ValuesToSequence2<string>(values, null);

            return result;
        }
        /// <summary>
        /// From string parse
        /// </summary>
        public static Func<string, string> STRING_VALUE_PARSER = s => { return s; };
    }
}
