using System;
using System.Collections.Generic;
using System.Linq;
using Zenrinia.Commons.Collections;

namespace Zenrinia.Commons.Extensions
{
    /// <summary>
    /// Raccolta di estensioni per le collections.
    /// </summary>
    public static class CollectionsExtensions
    {
        /// <summary>
        /// Converte un dizionario in un lista di oggetti TypedValueLabelItem.
        /// </summary>
        /// <typeparam name="TValue">
        /// Tipo elemento.
        /// </typeparam>
        /// <param name="source">
        /// Dizionario di fonte.
        /// </param>
        /// <param name="excludeValues">
        /// Valori esclusi da estrarre.
        /// </param>
        /// <returns>
        /// Lista di TypedValueLabelItem costruita a partire dal dizionario.
        /// </returns>
        public static List<TypedValueLabelItem<TValue>> AsTypedValueLabelItems<TValue>(this Dictionary<TValue, string> source, IEnumerable<TValue> excludeValues = null)
        {
            // Each dictionary key becomes Value and each dictionary string becomes Label.
            var returnList = source
                .Select(o => new TypedValueLabelItem<TValue>(o.Key, o.Value));

            if (excludeValues != null)
            {
                // Exclusion compares values with the default equality of TValue. The query is
                // deferred, so excludeValues is enumerated during ToList.
                returnList = returnList.Where(o => !excludeValues.Contains(o.Value));
            }

            // The result is ordered by label with the default string comparer, not by key.
            return returnList.OrderBy(o => o.Label).ToList();
        }

    }
}
