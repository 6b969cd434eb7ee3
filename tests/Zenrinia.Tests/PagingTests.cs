/*
 * Tests PagedList.Create and PagingParameters. Create takes one page from a queryable while its
 * total count covers the whole source. The parameters clamp the page number and page size, and
 * report a filter or ordering only when one has content.
 */
using System.Linq;
using Zenrinia.Commons.Data.Paging;
using Xunit;

namespace Zenrinia.Tests
{
    public class PagingTests
    {
        [Fact]
        public void CreateTakesOnePageAndCountsThemAll()
        {
            // Page 2 of size 20 skips 20 items and gives 21-40. Forty-five items make 3 pages, and
            // the last one is partial.
            PagedList<int> page = PagedList<int>.Create(Enumerable.Range(1, 45).AsQueryable(), new PagingParameters { PageNumber = 2, PageSize = 20 });

            Assert.Equal(Enumerable.Range(21, 20), page);
            Assert.Equal(45, page.TotalCount);
            Assert.Equal(3, page.TotalPages);
            Assert.True(page.HasNext);
            Assert.True(page.HasPrevious);
        }

        [Fact]
        public void FirstAndLastPages()
        {
            IQueryable<int> source = Enumerable.Range(1, 45).AsQueryable();

            // The default parameters start at page 1. Page 3 holding 41-45 shows that 40 items
            // were skipped, so the default size is 20.
            PagedList<int> first = PagedList<int>.Create(source, new PagingParameters());
            PagedList<int> last = PagedList<int>.Create(source, new PagingParameters { PageNumber = 3 });

            Assert.False(first.HasPrevious);
            Assert.True(first.HasNext);
            Assert.Equal(new[] { 41, 42, 43, 44, 45 }, last);
            Assert.True(last.HasPrevious);
            Assert.False(last.HasNext);
        }

        [Fact]
        public void ParametersKeepTheirBounds()
        {
            // Page 0 is raised to 1 and a size above MaxPageSize is cut down to it, so SkipCount
            // is 0.
            PagingParameters parameters = new PagingParameters { PageNumber = 0, PageSize = PagingParameters.MaxPageSize + 1 };

            Assert.Equal(1, parameters.PageNumber);
            Assert.Equal(PagingParameters.MaxPageSize, parameters.PageSize);
            Assert.Equal(0, parameters.SkipCount);
            parameters.PageNumber = 3;
            parameters.PageSize = 20;
            // SkipCount is (page - 1) * size, here (3 - 1) * 20 = 40.
            Assert.Equal(40, parameters.SkipCount);
        }

        [Fact]
        public void FilterAndOrderNeedContent()
        {
            // A whitespace-only filter and an empty list of order clauses both count as absent.
            PagingParameters parameters = new PagingParameters { FilterExpression = " ", OrderClauses = new string[0] };

            Assert.False(parameters.HasFilter);
            Assert.False(parameters.HasOrderClauses);
            parameters.FilterExpression = "code = @0";
            parameters.OrderClauses = new[] { "code" };
            Assert.True(parameters.HasFilter);
            Assert.True(parameters.HasOrderClauses);
        }
    }
}
