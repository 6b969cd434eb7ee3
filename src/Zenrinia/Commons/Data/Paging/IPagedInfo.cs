/*
 * Exposes read-only paging state: current page, page size, totals and whether neighbouring pages
 * exist.
 */
namespace Zenrinia.Commons.Data.Paging
{
  public interface IPagedInfo
  {
    int CurrentPage { get; }

    bool HasNext { get; }

    bool HasPrevious { get; }

    int PageSize { get; }

    int TotalCount { get; }

    int TotalPages { get; }
  }
}
