/*
 * Pins down the text conversions of FormatHelper and UtilFormat: invariant parsing and formatting,
 * plus time, date-range, decimal and byte-size formatting whose expected strings fix the padding,
 * separators and units. Culture-dependent outputs are checked inside a Culture scope for it-IT,
 * where the expected text uses the comma as decimal separator. The invariant conversions run in
 * the same scope and must still give culture-free text. Each scope ends with its using block.
 */
using System;
using Zenrinia.Commons.Helpers;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class UtilFormatTests
    {
        [Fact]
        public void InvariantConversionsIgnoreTheCulture()
        {
            DateTime date = new DateTime(2024, 3, 5, 14, 7, 9);
            using (new Culture("it-IT"))
            {
                Assert.Equal("1.5", FormatHelper.GetInvariantString(1.5m));
                // The invariant date layout is month/day/year with a 24-hour clock, so 5 March at
                // 14:07:09 reads 03/05/2024 14:07:09.
                Assert.Equal("03/05/2024 14:07:09", FormatHelper.GetInvariantString(date));
                Assert.Equal("True", FormatHelper.GetInvariantString(true));
                Assert.Equal(date, FormatHelper.DateTimeFromInvariantString("03/05/2024 14:07:09"));
                Assert.Equal(1.5m, FormatHelper.DecimalFromInvariantString("1.5"));
                Assert.Equal(12, FormatHelper.IntFromInvariantString("12"));
                Assert.Equal(12L, FormatHelper.LongFromInvariantString("12"));
                Assert.True(FormatHelper.BoolFromInvariantString("true"));
                Assert.Equal("1.5", UtilFormat.GetInvariantString(1.5d));
                // The two helpers differ in bool casing: FormatHelper writes True, UtilFormat
                // writes true.
                Assert.Equal("true", UtilFormat.GetInvariantString(true));
                Assert.Equal(date, UtilFormat.DateTimeFromInvariantString("03/05/2024 14:07:09"));
                Assert.Equal(1.5m, UtilFormat.DecimalFromInvariantString("1.5"));
                Assert.Equal(12, UtilFormat.IntFromInvariantString("12"));
                Assert.Equal(12L, UtilFormat.LongFromInvariantString("12"));
                Assert.False(UtilFormat.BoolFromInvariantString("False"));
            }
        }

        [Fact]
        public void InvariantConversionRules()
        {
            Assert.Equal("", FormatHelper.GetInvariantString(null));
            Assert.Equal("abc", FormatHelper.GetInvariantString("abc"));
            // An arbitrary object formats as an empty string, not as its type name.
            Assert.Equal("", FormatHelper.GetInvariantString(new object()));
            Assert.Equal("", UtilFormat.GetInvariantString(Guid.Empty));
            // Fractional text is accepted for ints; 2.5 to 2 and 3.5 to 4 both fit
            // round-half-to-even, and 4 rules out truncation in UtilFormat.
            Assert.Equal(2, FormatHelper.IntFromInvariantString("2.5"));
            Assert.Equal(4, UtilFormat.IntFromInvariantString("3.5"));
            Assert.Throws<FormatException>(() => UtilFormat.DecimalFromInvariantString("1,5x"));
        }

        [Theory]
        [InlineData(90, 2, 2, "0150")]
        [InlineData(61, 2, 2, "0102")]
        [InlineData(90, 2, 4, "015000")]
        public void MinutesToHours100GivesHundredthsOfAnHour(int minutes, int integerDigits, int decimalDigits, string expected)
        {
            // 90 minutes is 1.50 hours, so two integer and two decimal digits give 0150 with no
            // separator; 61 minutes is about 1.0167 hours, expected as 0102, and four decimals for
            // 90 give 015000.
            Assert.Equal(expected, UtilFormat.MinutesToHours100(minutes, integerDigits, decimalDigits));
        }

        [Fact]
        public void TimeFormatting()
        {
            using (new Culture("it-IT"))
            {
                Assert.Equal("01,50", UtilFormat.MinutesToHours100(90, 2, 2, true));
                Assert.Equal("0130", UtilFormat.MinutesToHours60(90));
                // The one-day part of this TimeSpan is left out, leaving 01:30.
                Assert.Equal("01:30", UtilFormat.TimeToHours60(new TimeSpan(1, 1, 30, 0), true));
                // Hours do not wrap at 24: 1500 minutes is 25:00.
                Assert.Equal("25:00", UtilFormat.MinutesToTime(1500));
                Assert.Equal("01:05", UtilFormat.MinutesToTimeFull(65));
                Assert.Equal("-1:30", UtilFormat.Time(TimeSpan.FromMinutes(-90)));
                Assert.Equal("8:00-17:30", UtilFormat.TimeInterval(new TimeSpan(8, 0, 0), new TimeSpan(17, 30, 0)));
                // The DateTime overload uses only the times of day, so endpoints on different days
                // still give 8:00-17:30.
                Assert.Equal("8:00-17:30", UtilFormat.TimeInterval(new DateTime(2024, 3, 5, 8, 0, 0), new DateTime(2024, 3, 6, 17, 30, 0)));
                // The integer part is padded to three digits and the fraction held to two.
                Assert.Equal("012.34", UtilFormat.DecimalToString(12.345m, 3, 2, "."));
            }
        }

        [Fact]
        public void RangeTextShowsTimesOnlyWhereTheyCount()
        {
            DateTime day = new DateTime(2024, 3, 5);
            using (new Culture("it-IT"))
            {
                // Both ends on one day: the date once, then the two times.
                Assert.Equal("05/03/2024 08:00-17:30", UtilFormat.RangeToDateOrDateTimes(day.AddHours(8), day.AddHours(17.5)));
                Assert.Equal("05/03/2024 08:30 - 06/03/2024 17:00", UtilFormat.RangeToDateOrDateTimes(new DateTimeRange(day.AddHours(8.5), day.AddHours(41))));
                // Ends on different days: each end gets its full date and time.
                Assert.Equal("05/03/2024 08:00 - 06/03/2024 17:00", UtilFormat.RangeToDateOrDateTimes(day.AddHours(8), day.AddHours(41)));
                // Both ends at midnight: dates only, no times.
                Assert.Equal("05/03/2024 - 07/03/2024", UtilFormat.RangeToDateOrDateTimes(day, day.AddDays(2)));
            }
        }

        [Fact]
        public void DecimalToStringPadsAndCutsEachPart()
        {
            Assert.Equal("1200", UtilFormat.DecimalToString(12m, 2, 2));
            // The integer part is cut to its last two digits, so 123.1 becomes 23.1.
            Assert.Equal("23.1", UtilFormat.DecimalToString(123.1m, 2, 1, "."));
            using (new Culture("it-IT"))
            {
                // With a negative value the expected text is -12.34, not -012.34.
                Assert.Equal("-12.34", UtilFormat.DecimalToString(-12.345m, 3, 2, "."));
            }
        }

        [Fact]
        public void ByteText()
        {
            // Bytes become uppercase hex pairs, with a dash after the second byte here.
            Assert.Equal("ABCD-12", UtilFormat.StringToHexString(new byte[] { 0xAB, 0xCD, 0x12 }));
            using (new Culture("it-IT"))
            {
                // Zero gives a bare 0 with no unit.
                Assert.Equal("0", UtilFormat.BinarySizeDescription(0));
                Assert.Equal("500 bytes", UtilFormat.BinarySizeDescription(500));
                Assert.Equal("1,50 KBytes", UtilFormat.BinarySizeDescription(UtilMeasures.Kb * 3 / 2));
                Assert.Equal("1,50 MBytes", UtilFormat.BinarySizeDescription(UtilMeasures.Mb * 3 / 2));
                // Passing false drops the unit, leaving just the scaled number 1,00 for one Kb.
                Assert.Equal("1,00", UtilFormat.BinarySizeDescription(UtilMeasures.Kb, false));
            }
        }
    }
}
