using Zenrinia.Commons.Extensions;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class DateTests
    {
        [Fact]
        public void ZeroDateAtAnyTimeGivesNullAndEmptyText()
        {
            Assert.Null(UtilDateTime.ZeroDateTime.AddHours(5).ToNullableDate());
            Assert.Equal("", UtilFormat.Date(UtilDateTime.ZeroDateTime));
            Assert.Equal("", UtilFormat.DateWithTime(UtilDateTime.ZeroDateTime.AddHours(5)));
            Assert.Equal(UtilDateTime.ZeroDateTime.AddDays(1), UtilDateTime.ZeroDateTime.AddDays(1).ToNullableDate());
        }
    }
}
