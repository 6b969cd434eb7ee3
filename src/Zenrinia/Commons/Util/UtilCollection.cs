using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Contains mostly extension functions to IEumerable/List/Dictionary-s
    /// </summary>
    public static class UtilCollection
    {
        /// <summary>
        /// Sorts and returns a Dictionary with the provided sort order (ascending)
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static Dictionary<TKey, TValue> SortDictionaryByValue<TKey, TValue>(Dictionary<TKey, TValue> dic)
        {
            var vpairs =
                from o in dic.ToList()
                orderby o.Value
                select o;

            // Values are ordered ascending; the result relies on Dictionary keeping insertion
            // order when nothing is removed.
            return vpairs.ToDictionary(o => o.Key, o => o.Value);
        }
        /// <summary>
        /// Adds or increments a value of the key in the dictionary provided as an argument
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="dic"></param>
        public static void AddOrIncrement(string key, decimal value, Dictionary<string, decimal> dic)
        {
            if (dic.ContainsKey(key))
            {
                // Adds to the existing total; a missing key starts at the given value.
                dic[key] = dic[key] + value;
                return;
            }

            dic.Add(key, value);
        }

        /// <summary>
        /// The FirstOrDefault for a string param collection
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static string FirstNotNullOrEmpty(params string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (!string.IsNullOrEmpty(values[i]))
                    return values[i];
            }
            // Returns null when all values are null or empty, or when none are given.
            return null;
        }

        /// <summary>
        /// Splits a given collection(list), into sub-collections of the provided size
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static List<List<T>> SplitCollectionWithSize<T>(IEnumerable<T> collection, int size)
        {
            var result = new List<List<T>>();
            var chunk = new List<T>();
            var chunkCount = 0;
            foreach (var element in collection)
            {
                // The post-increment starts a new chunk when the current one already holds size
                // items; the reset to 1 counts the element added next.
                if (chunkCount++ == size)
                {
                    result.Add(chunk);
                    chunk = new List<T>();
                    chunkCount = 1;
                }
                chunk.Add(element);
            }
            // An empty input still yields one empty chunk; a size of 0 or less means one chunk
            // with all items.
            result.Add(chunk);
            return result;
        }
    }
}
