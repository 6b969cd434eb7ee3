using System;
using System.Collections.Generic;
using System.Linq;
using Zenrinia.Commons.Helpers;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class HelpersTests
    {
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

            calculator.SubtractRange(Hours(9, 9.5), out List<DateTimeRange> subtracted);

            Assert.Equal("8:00-9:00,9:30-10:00,14:00-16:00", Text(calculator.Ranges));
            Assert.Equal("9:00-9:30", Text(subtracted));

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

            Assert.Throws<InvalidOperationException>(() => calculator.AddRange(Hours(13, 15)));

            calculator.CompactRanges();

            Assert.Equal("9:00-14:00", Text(calculator.Ranges));
        }
    }
}
