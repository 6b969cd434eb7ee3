using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class UtilTests
    {
        private class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
            public string Notes { get; set; }
        }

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

        [Fact]
        public void GetChangesNamesExactlyTheChangedProperties()
        {
            Person original = new Person { Name = "Ada", Age = 36, Notes = null };
            Person modified = new Person { Name = "Ada", Age = 37, Notes = "x" };

            var changes = ChangesDetector.GetChanges(original, modified);

            Assert.Equal(new[] { "Age", "Notes" }, changes.Keys);
            Assert.Equal(Tuple.Create<object, object>(36, 37), changes["Age"]);
            Assert.Equal(Tuple.Create<object, object>(null, "x"), changes["Notes"]);
        }

        [Fact]
        public void CheckHasChangesIsFalseForEqualObjects()
        {
            Assert.False(ChangesDetector.CheckHasChanges(new Person { Name = "Ada", Age = 36 }, new Person { Name = "Ada", Age = 36 }));
            Assert.True(ChangesDetector.CheckHasChanges(new Person { Name = "Ada" }, new Person { Name = "Bob" }));
        }

        [Fact]
        public void DynamicDataSetRoundTripKeepsEveryRowsValues()
        {
            DataTable table = new DataTable();
            table.Columns.Add("a", typeof(string));
            table.Columns.Add("b", typeof(int));
            table.Rows.Add("x", 1);
            table.Rows.Add("y", DBNull.Value);
            DynamicDataSet dataSet = new DynamicDataSet();
            dataSet.Populate(table);

            DynamicDataSet read = DynamicDataSet.Deserialize(dataSet.Serialize());

            Assert.Equal(new Dictionary<string, int> { { "a", 0 }, { "b", 1 } }, read.FieldNamesWithIndex);
            Assert.Equal(new[] { "System.String", "System.Int32" }, read.FieldDataTypes);
            Assert.Equal(new[] { new List<string> { "x", "1" }, new List<string> { "y", "" } }, read.DataRows);
        }

        [Fact]
        public void DynamicDataSetRefusesTextWithFewerThanThreeSections()
        {
            Assert.Throws<System.IO.InvalidDataException>(() => DynamicDataSet.Deserialize("a=>0<s>System.String"));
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

            List<DateTimeRange> result = range.SubtractRange(new DateTimeRange(TimeSpan.FromHours(fromHour), TimeSpan.FromHours(toHour)), out DateTimeRange overlapping);

            Assert.Equal(remainders, String.Join(",", result.Select(r => r.Start.Hour + "-" + r.End.Hour)));
            Assert.Equal(overlap, overlapping.Start.Hour + "-" + overlapping.End.Hour);
        }

        [Fact]
        public void DateTimeRangeRules()
        {
            DateTimeRange range = new DateTimeRange(new DateTime(2024, 1, 1, 23, 0, 0), new DateTime(2024, 1, 3, 1, 0, 0));

            Assert.True(range.Contains(range.Start) && range.Contains(range.End));
            Assert.False(range.Contains(range.End.AddTicks(1)));
            Assert.Equal(new[] { new DateTime(2024, 1, 1), new DateTime(2024, 1, 2), new DateTime(2024, 1, 3) }, range.GetDatesInInterval());
            Assert.Equal(TimeSpan.FromHours(26), range.Time);
            Assert.True(range == range.Copy() && range.Equals(range.Copy()));
            Assert.False(range == null || range.Equals("x"));
            Assert.True(new DateTimeRange(TimeSpan.FromHours(9)).IsEmpty);
            Assert.True(new DateTimeRange(range.End, range.Start).IsEmpty);
        }
    }
}
