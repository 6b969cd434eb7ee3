using System;
using System.Globalization;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class SimpleValueTests
    {
        [Fact]
        public void TypedValuesReadBackWhateverTheCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                DateTime date = new DateTime(2024, 3, 5, 14, 7, 9);

                Assert.Equal(42, new SimpleValue(42).AsInt());
                Assert.Equal(42L, new SimpleValue(42L).AsLong());
                Assert.True(new SimpleValue(true).AsBool());
                Assert.Equal(1.5m, new SimpleValue(1.5m).AsDecimal());
                Assert.Equal(2.25d, new SimpleValue(2.25d).AsType<double>());
                Assert.Equal(date, new SimpleValue(date).AsDateTime());
                Assert.Equal("", new SimpleValue(DBNull.Value).AsString());
                Assert.Equal(0, new SimpleValue((object)null).AsInt());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void StringListKeepsSeparatorsAndEscapesInsideValues()
        {
            SimpleValue value = SimpleValue.FromStringList(new[] { "a,b", "", "c\\d" });

            Assert.Equal(new[] { "a,b", "c\\d" }, value.AsStringList());
            Assert.Equal(new[] { "a,b", "", "c\\d" }, value.AsStringList(true));
        }
    }
}
