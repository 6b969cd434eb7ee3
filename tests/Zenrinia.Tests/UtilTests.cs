/*
 * Pins down the expected behaviour of the Commons.Util helpers: typed and list value conversions,
 * property comparison, dataset text round trips, call-context flow across tasks, hash combining,
 * loop limits, random test data, converter defaults and exception unwrapping. The expected values
 * fix edge rules, mainly what null, empty or unparseable input yields and which default each type
 * falls back to. Each test builds its own inputs. The call-context test sets a key and reads it
 * before and after an awaited task.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zenrinia.Commons.Util;
using Zenrinia.Commons.Util.Tests;
using HashCode = Zenrinia.Commons.Util.HashCode;
using Xunit;

namespace Zenrinia.Tests
{
    public class UtilTests
    {
        /// <summary>
        /// Fixture for ChangesDetector: a string, an int and a string that may be null.
        /// </summary>
        private class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
            public string Notes { get; set; }
        }

        [Fact]
        public void TypedValuesReadBackWhateverTheCulture()
        {
            using (new Culture("it-IT"))
            {
                DateTime date = new DateTime(2024, 3, 5, 14, 7, 9);

                Assert.Equal(42, new SimpleValue(42).AsInt());
                Assert.Equal(42L, new SimpleValue(42L).AsLong());
                Assert.True(new SimpleValue(true).AsBool());
                Assert.Equal(1.5m, new SimpleValue(1.5m).AsDecimal());
                // AsType<double> covers a type with no dedicated accessor.
                Assert.Equal(2.25d, new SimpleValue(2.25d).AsType<double>());
                Assert.Equal(date, new SimpleValue(date).AsDateTime());
                // Missing values read as empty text and zero rather than throwing: DBNull as a
                // string, null as an int.
                Assert.Equal("", new SimpleValue(DBNull.Value).AsString());
                Assert.Equal(0, new SimpleValue((object)null).AsInt());
            }
        }

        [Fact]
        public void StringListKeepsSeparatorsAndEscapesInsideValues()
        {
            SimpleValue value = SimpleValue.FromStringList(new[] { "a,b", "", "c\\d" });

            // Without an argument empty entries are dropped, and passing true keeps them. The
            // comma and backslash inside values must survive, so the stored text has to escape
            // both.
            Assert.Equal(new[] { "a,b", "c\\d" }, value.AsStringList());
            Assert.Equal(new[] { "a,b", "", "c\\d" }, value.AsStringList(true));
        }

        [Fact]
        public void NumberAndDateListsReadBack()
        {
            DateTime[] dates = { new DateTime(2024, 3, 5), new DateTime(2024, 12, 31) };

            // 20000000000 exceeds the int range, so this checks long storage end to end.
            Assert.Equal(new long[] { 1, 20000000000 }, SimpleValue.FromLongList(new long[] { 1, 20000000000 }).AsLongList());
            Assert.Equal(new[] { 1, 2 }, SimpleValue.FromIntList(new[] { 1, 2 }).AsIntList());
            Assert.Equal(dates, SimpleValue.FromDateList(dates).AsDateList());
            // An empty list stores as empty text.
            Assert.Equal("", SimpleValue.FromLongList(new long[0]).AsString());
            // Parsing skips both unparseable and empty items: 1,x,,3 gives 1 and 3.
            Assert.Equal(new[] { 1, 3 }, new SimpleValue().StringToIntList("1,x,,3"));
            // Dates need not be zero-padded: 2024-3-5 parses.
            Assert.Equal(dates, new SimpleValue().StringToDateList("2024-3-5,2024-12-31"));
            Assert.Empty(new SimpleValue().StringToLongList(" "));
            // Assert.Throws demands exactly Exception, not a subclass, for a date missing its day.
            Assert.Throws<Exception>(() => new SimpleValue().StringToDateList("2024-03"));
        }

        [Fact]
        public void GetChangesNamesExactlyTheChangedProperties()
        {
            Person original = new Person { Name = "Ada", Age = 36, Notes = null };
            Person modified = new Person { Name = "Ada", Age = 37, Notes = "x" };

            var changes = ChangesDetector.GetChanges(original, modified);

            // Only changed properties become keys; Name is equal and left out, and null to x
            // counts as a change.
            Assert.Equal(new[] { "Age", "Notes" }, changes.Keys);
            // Each change is a tuple of the old value, then the new one.
            Assert.Equal(Tuple.Create<object, object>(36, 37), changes["Age"]);
            Assert.Equal(Tuple.Create<object, object>(null, "x"), changes["Notes"]);
        }

        [Fact]
        public void CheckHasChangesIsFalseForEqualObjects()
        {
            // Notes is null on both sides here, and two nulls count as equal.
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

            // Serialize then Deserialize must rebuild the field indexes, type names and rows from
            // the text alone.
            DynamicDataSet read = DynamicDataSet.Deserialize(dataSet.Serialize());

            Assert.Equal(new Dictionary<string, int> { { "a", 0 }, { "b", 1 } }, read.FieldNamesWithIndex);
            // Types are stored as full CLR type names.
            Assert.Equal(new[] { "System.String", "System.Int32" }, read.FieldDataTypes);
            // Rows come back as strings: the int 1 as "1" and DBNull as empty text.
            Assert.Equal(new[] { new List<string> { "x", "1" }, new List<string> { "y", "" } }, read.DataRows);
            // A set with no columns or rows must survive the round trip with all three collections
            // empty.
            DynamicDataSet empty = DynamicDataSet.Deserialize(new DynamicDataSet().Serialize());
            Assert.Empty(empty.FieldNamesWithIndex);
            Assert.Empty(empty.FieldDataTypes);
            Assert.Empty(empty.DataRows);
        }

        [Fact]
        public void DynamicDataSetRefusesTextWithFewerThanThreeSections()
        {
            // The refusal must be exactly InvalidDataException, not a subclass.
            Assert.Throws<System.IO.InvalidDataException>(() => DynamicDataSet.Deserialize("a=>0<s>System.String"));
        }

        [Fact]
        public async Task CallContextValueFlowsIntoAwaitedCallsNotBackOut()
        {
            // The value set here must be visible inside the task started afterwards.
            CompatibleCallContext.SetData("user", "ada");

            object seen = await Task.Run(() =>
            {
                object value = CompatibleCallContext.GetData("user");
                // This write inside the task must not leak back to the caller, as the check after
                // the await shows.
                CompatibleCallContext.SetData("user", "bob");
                return value;
            });

            Assert.Equal("ada", seen);
            Assert.Equal("ada", CompatibleCallContext.GetData("user"));
            // A key never set reads as null rather than throwing.
            Assert.Null(CompatibleCallContext.GetData("never set"));
        }

        [Fact]
        public void HashCodeCombinesInOrder()
        {
            // The expected 35 fixes the combining result, and swapping the operands must change
            // it, so And is order-sensitive.
            Assert.Equal(35, (int)HashCode.Of(1).And(2));
            Assert.NotEqual((int)HashCode.Of(1).And(2), (int)HashCode.Of(2).And(1));
            Assert.Equal(96, (int)HashCode.Of(1).AndEach(new[] { 2, 3 }));
        }

        [Fact]
        public void HashCodeOfNullsAndEmptySequences()
        {
            // A null value hashes to 0.
            Assert.Equal(0, (int)HashCode.Of<string>(null));
            // A null sequence leaves the hash at 1, while an empty one gives 33, so null and empty
            // sequences are handled differently.
            Assert.Equal(1, (int)HashCode.Of(1).AndEach<int>(null));
            Assert.Equal(33, (int)HashCode.Of(1).AndEach(new int[0]));
        }

        [Fact]
        public void CheckLoopThrowsOnTheCallThatExceedsTheLimit()
        {
            // With a limit of 3, the first three calls pass and the fourth throws with its own
            // detail in the message.
            InfiniteLoopCheck check = new InfiniteLoopCheck(3);
            check.CheckLoop("a");
            check.CheckLoop("b");
            check.CheckLoop("c");

            ApplicationException error = Assert.Throws<ApplicationException>(() => check.CheckLoop("d"));
            Assert.Equal("Infinite loop exception. Details: d", error.Message);
            // Once past the limit, TestInfiniteLoopException throws too.
            Assert.Throws<ApplicationException>(() => check.TestInfiniteLoopException());
        }

        [Fact]
        public void TestDataHasTheAskedShape()
        {
            Assert.InRange(TestRandomData.GetRandomId(), 0, int.MaxValue);
            // Two consecutive ids must differ.
            Assert.NotEqual(TestRandomData.GetRandomId(), TestRandomData.GetRandomId());
            Assert.InRange(TestRandomData.GetRandomNumber(), 0, int.MaxValue);
            // The upper bound is exclusive: 1 to 3 yields 1 or 2.
            Assert.InRange(TestRandomData.GetRandomNumber(1, 3), 1, 2);
            // Codes are lowercase hex of the requested length.
            Assert.Matches("^[0-9a-f]{8}$", TestRandomData.GetRandomCode(8));
            Assert.Matches("^[0-9a-f]{5}@[0-9a-f]{10}\\.com$", TestRandomData.GetRandomEmailAddress());
            Assert.Matches("^emp[0-9a-f]{10}$", TestRandomData.GetRandomName("emp"));
            Assert.StartsWith("note", TestRandomData.GetRandomLongText("note"));
            // The default long text holds exactly ten spaces.
            Assert.Equal(10, Regex.Matches(TestRandomData.GetRandomLongText(), " ").Count);
            Assert.Equal(new DateTime(2024, 3, 5), UtilTest.StringDateToDateTime("2024-03-05"));
            // Passing true reads the time as well; without it only the date is expected.
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), UtilTest.StringDateToDateTime("2024-03-05 08:30", true));
            // Blank text gives null, not an exception.
            Assert.Null(UtilTest.StringDateToDateTime(" "));
            // The prefix is followed by an underscore, five hex digits and a run of decimal
            // digits.
            Assert.Matches("^order_[0-9a-f]{5}[0-9]+$", UtilTest.GetUnique("order"));
            Assert.NotEqual(UtilTest.GetUnique(), UtilTest.GetUnique());
        }

        [Fact]
        public void DefaultsAndStringConversions()
        {
            // DateTime defaults to UtilDateTime.ZeroDateTime, and string to empty text rather than
            // null.
            Assert.Equal(UtilDateTime.ZeroDateTime, UtilConverter.GetDefaultValue(typeof(DateTime)));
            Assert.Equal(0L, UtilConverter.GetDefaultValue<long>());
            Assert.Equal("", UtilConverter.GetDefaultValue<string>());
            // The Type overload gives null for Guid, while the generic one gives Guid.Empty; both
            // forms are pinned.
            Assert.Null(UtilConverter.GetDefaultValue(typeof(Guid)));
            Assert.Equal(Guid.Empty, UtilConverter.GetDefaultValue<Guid>());
            Assert.Equal(12, UtilConverter.ConvertStringToType("12", typeof(int)));
            Assert.True(UtilConverter.ConvertStringToType<bool>("true"));
            // This value exceeds the int range, so the long path must not narrow to int.
            Assert.Equal(20000000000L, UtilConverter.ConvertStringToType<long>("20000000000"));
            Assert.Equal(new DateTime(2024, 3, 5), UtilConverter.ConvertStringToType<DateTime>("2024-03-05"));
        }

        [Fact]
        public void UnparseableTextGivesDefaults()
        {
            // Unparseable text falls back to each type's default instead of throwing.
            Assert.Equal(0, UtilConverter.ConvertStringToType<int>("x"));
            Assert.False(UtilConverter.ConvertStringToType<bool>("x"));
            Assert.Equal(0d, UtilConverter.ConvertStringToType<double>("x"));
            // The DateTime fallback expected here is DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, UtilConverter.ConvertStringToType<DateTime>("x"));
            // With the Type overload, both null text and unparseable Guid text give null, while
            // the generic Guid overload gives Guid.Empty.
            Assert.Null(UtilConverter.ConvertStringToType(null, typeof(int)));
            Assert.Null(UtilConverter.ConvertStringToType("x", typeof(Guid)));
            Assert.Equal(Guid.Empty, UtilConverter.ConvertStringToType<Guid>("x"));
        }

        [Fact]
        public void CounterGivesTheValueBeforeIncrementing()
        {
            UtilCounter counter = new UtilCounter(5);

            // Returns the current value and then increments, so a start of 5 yields 5, then 6; the
            // default start is 0.
            Assert.Equal(5, counter.GetAndIncrement());
            Assert.Equal(6, counter.GetAndIncrement());
            Assert.Equal(0, new UtilCounter().GetAndIncrement());
        }

        [Fact]
        public void TopInnerExceptionIsTheDeepest()
        {
            ArgumentException deepest = new ArgumentException("c");

            // Follows InnerException links to the last one; an exception with no inner one returns
            // itself.
            Assert.Same(deepest, UtilSystem.GetTopInnerException(new Exception("a", new InvalidOperationException("b", deepest))));
            Assert.Same(deepest, UtilSystem.GetTopInnerException(deepest));
        }
    }
}
