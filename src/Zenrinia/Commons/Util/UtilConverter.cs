using System;

namespace Zenrinia.Commons.Util
{
    public static class UtilConverter
    {
        /// <summary>
        /// Gets the default value for a Type as a return object
        /// </summary>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static object GetDefaultValue(Type targetType)
        {
            // Types not listed get null; the generic version gives default(TType) for them.
            object result = null;

            if (targetType == typeof(string))
                result = String.Empty;
            else if (targetType == typeof(bool))
                result = false;
            else if (targetType == typeof(int))
                result = 0;
            else if (targetType == typeof(long))
                result = 0L;
            else if (targetType == typeof(double))
                result = 0d;
            else if (targetType == typeof(decimal))
                result = 0m;
            else if (targetType == typeof(DateTime))
                result = UtilDateTime.ZeroDateTime;

            return result;
        }
        /// <summary>
        /// Gets the default value for a Type as typed generic version
        /// the same as calling GetDefaultValue(typeof(type))
        /// </summary>
        /// <typeparam name="TType"></typeparam>
        /// <returns></returns>
        public static TType GetDefaultValue<TType>()
        {
            return (TType)(GetDefaultValue(typeof(TType)) ?? default(TType));
        }

        /// <summary>
        /// Parses the provided value string into the targe type
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static object ConvertStringToType(string value, Type targetType)
        {
            object result = null;

            if (value != null)
            {
                // The default is set first so unknown types still get a value; the TryParse
                // branches below overwrite it.
                result = GetDefaultValue(targetType); //Setting the default early on!

                if (targetType == typeof(string))
                    result = value;
                else if (targetType == typeof(bool))
                {
                    bool parsedValue;
                    // A failed parse gives false or zero, not an error; unparsed input cannot be
                    // told from a real zero.
                    Boolean.TryParse(value, out parsedValue);
                    result = parsedValue;
                }
                else if (targetType == typeof(decimal))
                {
                    decimal parsedValue;
                    Decimal.TryParse(value, out parsedValue);
                    result = parsedValue;
                }
                else if (targetType == typeof(int))
                {
                    int parsedValue;
                    Int32.TryParse(value, out parsedValue);
                    result = parsedValue;
                }
                else if (targetType == typeof(long))
                {
                    long parsedValue;
                    Int64.TryParse(value, out parsedValue);
                    result = parsedValue;
                }
                else if (targetType == typeof(double))
                {
                    double parsedValue;
                    Double.TryParse(value, out parsedValue);
                    result = parsedValue;
                }
                else if (targetType == typeof(DateTime))
                {
                    DateTime parsedValue = new DateTime();
                    // A failed parse gives DateTime.MinValue, not ZeroDateTime.
                    DateTime.TryParse(value, out parsedValue);
                    result = parsedValue;
                }

            }

            return result;
        }
        /// <summary>
        /// A generic version that returns the result as the passed generic type
        /// </summary>
        /// <typeparam name="TType"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static TType ConvertStringToType<TType>(string value)
        {
            // Types not handled above, and a null value, give default(TType).
            return (TType)(ConvertStringToType(value, typeof(TType)) ?? default(TType));
        }
    }
}
