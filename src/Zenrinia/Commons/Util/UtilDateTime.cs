using System;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Date and time values shared by the library.
    /// </summary>
    public static class UtilDateTime
    {
        /// <summary>
        /// The fixed "no date" value, 1 January 1900 at 00:00 (not DateTime.MinValue).
        /// </summary>
        public static readonly DateTime ZeroDateTime = new DateTime(1900, 1, 1);

        /// <summary>
        /// True when the date part is ZeroDateTime's date, whatever the time of day.
        /// </summary>
        public static bool IsZeroDate(DateTime date)
        {
            return date.Date == ZeroDateTime.Date;
        }

        /// <summary>
        /// The minutes of an hour (0-59) as hundredths of an hour: 30 gives 50, 1 gives 1.666...
        /// </summary>
        public static decimal Minutes60To100(int minutes)
        {
            return minutes * 100m / 60m;
        }
    }
}
