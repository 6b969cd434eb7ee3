/*
 * Tests the date helpers: the zero-date value, end of day, SQL, YYYYMMDD and ISO 8601 text, and
 * the range arithmetic of DateTimeRange and DateRangeCalculator. Assertions that depend on culture
 * run inside a Culture scope, so the expected text does not depend on the machine's settings.
 * Ranges are built from hours through Hours, and Text renders a list of them with
 * UtilFormat.TimeInterval so a whole list can be compared as one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenrinia.Commons.Extensions;
using Zenrinia.Commons.Helpers;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class DateTests
    {
        [Fact]
        public void ZeroDateAtAnyTimeGivesNullAndEmptyText()
        {
            // IsZeroDate looks only at the date part, so ZeroDateTime plus five hours still counts
            // as "no date" and gives null. The following day is kept.
            Assert.Null(UtilDateTime.ZeroDateTime.AddHours(5).ToNullableDate());
            Assert.Equal("", UtilFormat.Date(UtilDateTime.ZeroDateTime));
            Assert.Equal("", UtilFormat.DateWithTime(UtilDateTime.ZeroDateTime.AddHours(5)));
            Assert.Equal(UtilDateTime.ZeroDateTime.AddDays(1), UtilDateTime.ZeroDateTime.AddDays(1).ToNullableDate());
        }

        [Fact]
        public void ToEndOfDayKeepsTheDate()
        {
            DateTime date = new DateTime(2024, 3, 5, 10, 20, 30);

            // By default the end of day includes the seconds (23:59:59). Passing false stops at
            // 23:59:00.
            Assert.Equal(new DateTime(2024, 3, 5, 23, 59, 59), date.ToEndOfDay());
            Assert.Equal(new DateTime(2024, 3, 5, 23, 59, 0), date.ToEndOfDay(false));
        }

        [Fact]
        public void DateText()
        {
            DateTime date = new DateTime(2024, 3, 5, 14, 7, 9);
            using (new Culture("it-IT"))
            {
                Assert.Equal("05/03/2024", UtilFormat.Date(date));
                Assert.Equal("05/03/2024 14:07", UtilFormat.DateWithTime(date));
                Assert.Equal("2024-03-05", UtilFormat.DateToSqlString(date));
                Assert.Equal("2024-03-05 14:07:09", UtilFormat.DateTimeToSqlString(date));
                Assert.Equal("20240305", UtilFormat.DateToYYYYMMDD(date));
            }
            // The th-TH culture uses the Thai Buddhist calendar, so a format that followed the
            // culture would not print 2024. The SQL strings must still read 2024.
            using (new Culture("th-TH"))
            {
                Assert.Equal("2024-03-05", UtilFormat.DateToSqlString(date));
                Assert.Equal("2024-03-05 14:07:09", UtilFormat.DateTimeToSqlString(date));
            }
            Assert.Equal(date.Date, UtilFormat.DateFromSqlString("2024-03-05"));
            Assert.Equal(date, UtilFormat.DateTimeFromSqlString("2024-03-05 14:07:09"));
            Assert.Equal(date.Date, UtilFormat.DateFromYYYYMMDD("20240305"));
        }

        [Fact]
        public void SqlDateTextRules()
        {
            Assert.Equal(new DateTime(2024, 3, 5), UtilFormat.DateTimeFromSqlString("2024-03-05"));
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), UtilFormat.DateTimeFromSqlString("2024-03-05 8:30"));
            // Hour 25 is not refused. It rolls over to 01:00 on the next day.
            Assert.Equal(new DateTime(2024, 3, 6, 1, 0, 0), UtilFormat.DateTimeFromSqlString("2024-03-05 25"));
            // A value with only a year and a month throws a plain Exception, and its message
            // quotes the value.
            Exception error = Assert.Throws<Exception>(() => UtilFormat.DateFromSqlString("2024-03"));
            Assert.Equal("Unrecognized MySql date value '2024-03'.", error.Message);
            Assert.Throws<FormatException>(() => UtilFormat.DateFromYYYYMMDD("2024-03-05"));
        }

        [Fact]
        public void Iso8601RoundTripsThroughUtc()
        {
            DateTime utc = new DateTime(2024, 3, 5, 14, 7, 9, DateTimeKind.Utc);

            Assert.Equal("2024-03-05T14:07:09Z", UtilFormat.DateTimeToIso8601(utc));
            // The parsed value is compared after ToUniversalTime, so the check holds whatever
            // DateTimeKind the parser returns for the "Z" suffix.
            Assert.Equal(utc, UtilFormat.DateTimeFromIso8601("2024-03-05T14:07:09Z").ToUniversalTime());
        }

        private static DateTimeRange Hours(double from, double to)
        {
            return new DateTimeRange(TimeSpan.FromHours(from), TimeSpan.FromHours(to));
        }

        private static string Text(IEnumerable<DateTimeRange> ranges)
        {
            return String.Join(",", ranges.Select(r => UtilFormat.TimeInterval(r.Start, r.End)));
        }

        [Fact]
        public void SubtractRangeCutsOnlyTheRangesItTouches()
        {
            DateRangeCalculator calculator = new DateRangeCalculator();
            calculator.AddRange(Hours(8, 10));
            calculator.AddRange(Hours(14, 16));

            // 9:00-9:30 lies inside 8:00-10:00 only, so that range splits in two and 14:00-16:00
            // is untouched. The piece that was cut out comes back through subtracted.
            calculator.SubtractRange(Hours(9, 9.5), out List<DateTimeRange> subtracted);

            Assert.Equal("8:00-9:00,9:30-10:00,14:00-16:00", Text(calculator.Ranges));
            Assert.Equal("9:00-9:30", Text(subtracted));

            // 13:00-17:00 covers all of 14:00-16:00, so that range disappears and is reported
            // whole as subtracted.
            calculator.SubtractRange(Hours(13, 17), out subtracted);

            Assert.Equal("8:00-9:00,9:30-10:00", Text(calculator.Ranges));
            Assert.Equal("14:00-16:00", Text(subtracted));
        }

        [Fact]
        public void AddRangeRefusesAnOverlapAndCompactRangesJoinsTouchingRanges()
        {
            DateRangeCalculator calculator = new DateRangeCalculator(Hours(12, 14));
            calculator.AddRange(Hours(9, 10));
            calculator.AddRange(Hours(10, 12));

            // 13:00-15:00 overlaps 12:00-14:00, so AddRange throws rather than merging. Ranges
            // that only touch at an end, as at 10:00 and at 12:00, were accepted.
            Assert.Throws<InvalidOperationException>(() => calculator.AddRange(Hours(13, 15)));

            // The touching ranges 9-10, 10-12 and 12-14 merge into one range, 9:00-14:00.
            calculator.CompactRanges();

            Assert.Equal("9:00-14:00", Text(calculator.Ranges));
        }

        [Theory]
        [InlineData(7, 13, "8-8", "8-12")]
        [InlineData(9, 10, "8-9,10-12", "9-10")]
        [InlineData(10, 13, "8-10", "10-12")]
        [InlineData(7, 9, "9-12", "8-9")]
        [InlineData(13, 14, "", "0-0")]
        public void DateTimeRangeSubtractRangeGivesRemaindersAndOverlap(int fromHour, int toHour, string remainders, string overlap)
        {
            DateTimeRange range = new DateTimeRange(TimeSpan.FromHours(8), TimeSpan.FromHours(12));

            // The range is 8:00-12:00. 7-13 covers it completely, leaving an empty 8-8 remainder.
            // 9-10 splits it in two. 10-13 and 7-9 each trim one end. 13-14 misses it, so there is
            // no remainder and the overlap is 0-0.
            List<DateTimeRange> result = range.SubtractRange(new DateTimeRange(TimeSpan.FromHours(fromHour), TimeSpan.FromHours(toHour)), out DateTimeRange overlapping);

            Assert.Equal(remainders, String.Join(",", result.Select(r => r.Start.Hour + "-" + r.End.Hour)));
            Assert.Equal(overlap, overlapping.Start.Hour + "-" + overlapping.End.Hour);
        }

        [Fact]
        public void DateTimeRangeRules()
        {
            DateTimeRange range = new DateTimeRange(new DateTime(2024, 1, 1, 23, 0, 0), new DateTime(2024, 1, 3, 1, 0, 0));

            // Both ends count as inside the range, and one tick past End does not.
            Assert.True(range.Contains(range.Start) && range.Contains(range.End));
            Assert.False(range.Contains(range.End.AddTicks(1)));
            // A range from 23:00 on 1 January to 01:00 on 3 January touches three calendar dates
            // but lasts only 26 hours.
            Assert.Equal(new[] { new DateTime(2024, 1, 1), new DateTime(2024, 1, 2), new DateTime(2024, 1, 3) }, range.GetDatesInInterval());
            Assert.Equal(TimeSpan.FromHours(26), range.Time);
            Assert.True(range == range.Copy() && range.Equals(range.Copy()));
            Assert.False(range == null || range.Equals("x"));
            // A range given only a start, or one whose end comes before its start, is empty.
            Assert.True(new DateTimeRange(TimeSpan.FromHours(9)).IsEmpty);
            Assert.True(new DateTimeRange(range.End, range.Start).IsEmpty);
        }
    }
}
