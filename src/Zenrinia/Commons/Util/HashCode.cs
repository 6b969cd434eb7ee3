/*
 * Builds a combined hash code fluently: Of starts from one item's hash, And and AndEach fold in
 * more items, and the implicit int conversion yields the result. Each step returns a new immutable
 * value, and null items hash as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Implements code similar to the generic HashCode on .NET 6.0
    /// </summary>
    public readonly struct HashCode
    {
        private readonly int value;

        private HashCode(int value) => this.value = value;

        public static implicit operator int(HashCode hashCode) => hashCode.value;

        public static HashCode Of<T>(T item) => new HashCode(GetHashCode(item));

        public HashCode And<T>(T item) => new HashCode(CombineHashCodes(value, GetHashCode(item)));

        public HashCode AndEach<T>(IEnumerable<T> items)
        {
            // A null sequence leaves the hash unchanged, whereas an empty sequence still folds in
            // 0.
            if (items is null)
            {
                return new HashCode(value);
            }

            int itemsHashCode = items.Any() ? items.Select(GetHashCode).Aggregate(CombineHashCodes) : 0;
            return new HashCode(CombineHashCodes(value, itemsHashCode));
        }

        private static int CombineHashCodes(int h1, int h2)
        {
            unchecked
            {
                // Computes h1 * 33 XOR h2 with wrapping overflow; for h1 = 1 and h2 = 2 this gives
                // 33 ^ 2 = 35.
                return ((h1 << 5) + h1) ^ h2;
            }
        }
        private static int GetHashCode<T>(T item) => item?.GetHashCode() ?? 0;
    }
}
