/*
 * Wraps one page of a query's results as a list that also carries paging metadata. Create counts
 * the whole source, then skips and takes one page, and the private constructor derives TotalPages
 * from the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Data.Paging
{
    public class PagedList<T> : List<T>, IPagedInfo
    {
        private PagedList(List<T> items, int totalCount, int pageNumber, int pageSize)
        {
            this.TotalCount = totalCount;
            this.PageSize = pageSize;
            this.CurrentPage = pageNumber;
            // Rounds up so a partial last page counts: 45 items at 20 per page gives 2.25, so 3
            // pages.
            this.TotalPages = (int)Math.Ceiling(totalCount / (double)pageSize);

            this.AddRange(items);
        }

        public int CurrentPage { get; private set; }
        public int TotalPages { get; private set; }
        public int PageSize { get; private set; }
        public int TotalCount { get; private set; }

        public bool HasPrevious => this.CurrentPage > 1;

        /// <summary>
        /// On the last page, or when the count is zero and TotalPages is 0, this is false.
        /// </summary>
        public bool HasNext => this.CurrentPage < TotalPages;

        public static PagedList<T> Create(IQueryable<T> source, PagingParameters pagingParameters)
        {
            var skipCount = pagingParameters.SkipCount;
            // The source is queried twice, once for this count and once for the page items.
            var count = source.Count();

            var items = source.Skip(skipCount).Take(pagingParameters.PageSize).ToList();

            return new PagedList<T>(items, count, pagingParameters.PageNumber, pagingParameters.PageSize);
        }
    }
}
