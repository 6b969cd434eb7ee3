using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class UtilFormatTests
    {
        [Theory]
        [InlineData(90, 2, 2, "0150")]
        [InlineData(61, 2, 2, "0102")]
        [InlineData(90, 2, 4, "015000")]
        public void MinutesToHours100GivesHundredthsOfAnHour(int minutes, int integerDigits, int decimalDigits, string expected)
        {
            Assert.Equal(expected, UtilFormat.MinutesToHours100(minutes, integerDigits, decimalDigits));
        }
    }
}
