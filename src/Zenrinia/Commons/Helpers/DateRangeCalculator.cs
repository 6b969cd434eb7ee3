using System;
using System.Collections.Generic;
using System.Linq;
using Zenrinia.Commons.Util;

namespace Zenrinia.Commons.Helpers
{
    /// <summary>
    /// Helper per effettuare il calcolo e l'analisi ridondanze di date di una data in input.
    /// </summary>
    public class DateRangeCalculator
    {

        /// <summary>
        /// The stored ranges are kept non-overlapping by AddRange. They are only sorted when Sort
        /// or SubtractRange runs.
        /// </summary>
        private List<DateTimeRange> _ranges = new List<DateTimeRange>();

        /// <summary>
        /// Minimum args constructor.
        /// </summary>
        public DateRangeCalculator()
        {
        }

        /// <summary>
        /// Constructor with first range data.
        /// </summary>
        public DateRangeCalculator(DateTimeRange firstRange)
        {
            _ranges.Add(firstRange);
        }

        /// <summary>
        /// Range di date.
        /// </summary>
        public IEnumerable<DateTimeRange> Ranges
        {
            get
            {
                // This returns a sorted snapshot copy, so callers cannot change the internal list
                // through it.
                return _ranges.OrderBy(o => o.Start).ToArray();
            }
        }

        /// <summary>
        /// Aggiunge un intervallo di date alle già presenti, purchè non sia ridondante.
        /// </summary>
        /// <param name="range">
        /// Range di date.
        /// </param>
        public void AddRange(DateTimeRange range)
        {
            // Overlap means a strict intersection. Ranges that only touch, where one ends exactly
            // when the other starts, are allowed, and CompactRanges can later merge them.
            if (_ranges.Any(o => o.Start < range.End && o.End > range.Start))
            {
                throw new InvalidOperationException("L'intervallo aggiunto non può soprapporsi a un intervallo già presente.");
            }

            _ranges.Add(range);
        }

        /// <summary>
        /// Ritorna i range di date sottratti a quello passato in input e il range di date che era sovraposto.
        /// </summary>
        /// <param name="range">
        /// Range di date da sottrarre.
        /// </param>
        /// <param name="subtractedRanges">
        /// Range di date rimasti soltanto.
        /// </param>
        public void SubtractRange(DateTimeRange range, out List<DateTimeRange> subtractedRanges)
        {
            // For every stored range, the part removed by range is collected here, and only the
            // remainders stay stored.
            subtractedRanges = new List<DateTimeRange>();
            // Effettuo la sottrazione ritornado il rimanemente dei range
            foreach (var r in this.Ranges.ToArray())
            {
                // The iteration runs over a snapshot because the list is changed inside the loop.
                List<DateTimeRange> retRanges = r.SubtractRange(range, out DateTimeRange rangeSubtracted);

                // Aggiungi il range sottratto solo se non è vuoto
                if (!rangeSubtracted.IsEmpty)
                {
                    subtractedRanges.Add(rangeSubtracted);
                }

                // An empty result means no overlap: the stored range stays as it is.
                if (retRanges.Count == 0)
                    continue;
                // Rimuovi la range originale "tagliato" a favore del nuovo
                _ranges.Remove(r);
                // Empty remainders are dropped, so a range fully covered by the subtracted one
                // disappears completely.
                _ranges.AddRange(retRanges.Where(o => !o.IsEmpty));

            }

            // Sort
            Sort();

        }

        /// <summary>
        /// Ordina la lista degli intervalli di date secondo la data di inzio di ogni singolo intervallo.
        /// </summary>
        public void Sort()
        {
            // A new sorted list replaces the old one.
            _ranges = _ranges.OrderBy(o => o.Start).ToList();
        }

        /// <summary>
        /// Compatta gli intervalli sequenziali unendoli in uno solo abbracciante più intervalli.
        /// </summary>
        public void CompactRanges()
        {
            // Raggruppa tutti i blocchi in continuità: 9-10, 10-12, 12-14
            // diventano: 9-14
            if (_ranges.Count < 2)
            {
                // With zero or one range there is nothing to merge.
                return;
            }
            // Merging only works on start-sorted input, where touching ranges are neighbours.
            var sortedRanges = _ranges.OrderBy(o => o.Start).ToArray();
            var previousRange = sortedRanges[0];
            for (var i = 1; i < sortedRanges.Length; i++)
            {
                var currentRange = sortedRanges[i];
                // Only an exact match of end and start merges. A gap, even a tiny one, keeps the
                // ranges separate.
                if (currentRange.Start == previousRange.End)
                {
                    // Modifica l'actual range storing solo la end
                    previousRange.End = currentRange.End;
                   
                    // Rimuovi l'actual range dalla lista
                    _ranges.Remove(currentRange);
                }
                else
                {
                    // Assegna ora l'actualrange alla pevious
                    previousRange = currentRange;
                }
            }
        }
    }
}
