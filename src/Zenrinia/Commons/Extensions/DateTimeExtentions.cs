using System;
using Zenrinia.Commons.Util;

namespace Zenrinia.Commons.Extensions
{
    /// <summary>
    /// Raccolta di extensions per le classi DateTime.
    /// </summary>
    public static class DateTimeExtentions
    {
        /// <summary>
        /// Ritorna lo stesso valore di input ma impostanto l'ora di esso alle 23:59:00.
        /// </summary>
        /// <param name="date">
        /// Data.
        /// </param>
        /// <returns>
        /// Valore datetime previto di orario 23:59:00.
         /// </returns>
        public static DateTime ToEndOfDay(this DateTime date, bool withSeconds = true)
        {
            // With withSeconds false the time is 23:59:00, otherwise 23:59:59. Milliseconds are
            // always zero, so times after 23:59:59.000 fall beyond it.
            var s = withSeconds ? 59 : 0;
            return date.Date.Add(new TimeSpan(23, 59, s));
        }

        /// <summary>
        /// Returns the same datetime value of the passed date if in not zero date.
        /// </summary>
        /// <param name="date">
        /// Date to check.
        /// </param>
        /// <returns>
        /// Same datetime or null if it is zero date (comparing only the date without time).
        /// </returns>
        public static DateTime? ToNullableDate(this DateTime date)
        {
            // Is this a zero date?
            if (!UtilDateTime.IsZeroDate(date))
            {
                return date;
            }

            // default here is null for DateTime?, not DateTime.MinValue.
            return default;
        }
    }
}
