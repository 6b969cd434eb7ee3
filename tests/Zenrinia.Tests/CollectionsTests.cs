/*
 * Tests the collection helpers: turning a dictionary into value-label items, reading typed values
 * and tags back out of items, and the UtilCollection routines for totals, fallbacks and batching.
 * Each test builds its input inline and projects results to labels, values or joined strings, so
 * the order of the output is part of each assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenrinia.Commons.Collections;
using Zenrinia.Commons.Extensions;
using Zenrinia.Commons.Util;
using Xunit;

namespace Zenrinia.Tests
{
    public class CollectionsTests
    {
        [Fact]
        public void DictionaryBecomesItemsOrderedByLabelWithoutExcludedValues()
        {
            Dictionary<int, string> source = new Dictionary<int, string> { { 3, "cherry" }, { 1, "banana" }, { 2, "apple" } };

            // Key 1 is excluded, so "banana" drops out. The other items come back sorted by label,
            // with apple before cherry, not in key order or insertion order.
            List<TypedValueLabelItem<int>> items = source.AsTypedValueLabelItems(new[] { 1 });

            Assert.Equal(new[] { "apple", "cherry" }, items.Select(o => o.Label));
            Assert.Equal(new[] { 2, 3 }, items.Select(o => o.Value));
            // With no exclusion list, all three entries are kept.
            Assert.Equal(3, source.AsTypedValueLabelItems().Count);
        }

        [Fact]
        public void ValueLabelItemReadsItsValueTagAndText()
        {
            ValueLabelItem item = new ValueLabelItem(5L, "Five", true, "tag");

            Assert.Equal(5L, item.ValueAsLong);
            Assert.Equal("tag", item.GetTag<string>());
            Assert.Equal("Five", item.ToString());
            Assert.Equal(7, new LongValueLabel(7, "Seven", 7).GetTag<int>());
        }

        [Fact]
        public void ValueAndTagReadsNeedTheExactType()
        {
            // The value is a boxed int. Unboxing needs the exact type, so reading it as long
            // throws InvalidCastException instead of widening.
            Assert.Throws<InvalidCastException>(() => new ValueLabelItem(5, "Five").ValueAsLong);
            Assert.Throws<NullReferenceException>(() => new ValueLabelItem(null, "None").ValueAsLong);
            Assert.Throws<InvalidCastException>(() => new ValueLabelItem(5L, "Five", (object)"tag").GetTag<int>());
            Assert.Null(new ValueLabelItem().GetTag<string>());
        }

        [Fact]
        public void CollectionUtilities()
        {
            Dictionary<string, decimal> totals = new Dictionary<string, decimal> { { "a", 3 }, { "b", 1 }, { "c", 2 } };
            UtilCollection.AddOrIncrement("a", 2, totals);
            UtilCollection.AddOrIncrement("d", 4, totals);

            // After the two calls the totals are a=5, b=1, c=2 and d=4. An existing key is
            // incremented and a new key is added, so ascending value order gives b, c, d, a.
            Assert.Equal(new[] { "b", "c", "d", "a" }, UtilCollection.SortDictionaryByValue(totals).Keys);
            Assert.Equal(5, totals["a"]);
            Assert.Equal("x", UtilCollection.FirstNotNullOrEmpty(null, "", "x", "y"));
            Assert.Null(UtilCollection.FirstNotNullOrEmpty(null, ""));
            // Five items in batches of two leave a last batch with only one item.
            Assert.Equal(new[] { "1,2", "3,4", "5" }, UtilCollection.SplitCollectionWithSize(new[] { 1, 2, 3, 4, 5 }, 2).Select(o => String.Join(",", o)));
        }

        [Fact]
        public void SplitCollectionWithSizeEdges()
        {
            Assert.Equal(new[] { "1,2", "3,4" }, UtilCollection.SplitCollectionWithSize(new[] { 1, 2, 3, 4 }, 2).Select(o => String.Join(",", o)));
            // An empty input still yields one batch, and that batch is empty.
            Assert.Empty(Assert.Single(UtilCollection.SplitCollectionWithSize(new int[0], 2)));
            // A negative size puts all three items into a single batch.
            Assert.Equal(3, Assert.Single(UtilCollection.SplitCollectionWithSize(new[] { 1, 2, 3 }, -1)).Count);
        }
    }
}
