/*
 * Carries a request's page number and size, plus optional order clauses and a filter expression
 * with its values. The page setters clamp their input, and SkipCount turns the page into a row
 * offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Data.Paging
{
    public class PagingParameters
    {
        private const int MinPageNumber = 1;

        /// <summary>
        /// Public and mutable static: changing it affects every instance's later PageSize
        /// assignments, not values already stored.
        /// </summary>
        public static int MaxPageSize = 500;

        private int _pageNumber = 1;

        private int _pageSize = 20;

        #region --- Orders ---

        public IEnumerable<string> OrderClauses { get; set; }

        public bool HasOrderClauses => (this.OrderClauses != null && this.OrderClauses.Count() > 0);

        #endregion --- Orders ---

        #region --- Filters ---

        public string FilterExpression { get; set; }
        public List<object> FilterValues { get; set; }
        public bool HasFilter => !string.IsNullOrWhiteSpace(this.FilterExpression);

        #endregion --- Filters ---

        #region --- Paging Properties ---

        public int PageNumber
        {
            get => this._pageNumber; 
            // Values below 1, such as 0 or -5, are stored as 1.
            set => this._pageNumber = Math.Max(value, MinPageNumber);
        }

        public int PageSize
        {
            get => this._pageSize;
            // Only the upper bound is enforced: with the default MaxPageSize, 800 becomes 500.
            set => this._pageSize = Math.Min(value, MaxPageSize);
        }

        /// <summary>
        /// Page 3 with size 20 skips 40 rows; page 1 skips 0.
        /// </summary>
        public int SkipCount => this.PageSize * (this.PageNumber - 1);

        #endregion --- Paging Properties ---
    }
}
