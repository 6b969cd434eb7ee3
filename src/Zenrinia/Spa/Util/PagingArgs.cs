/*
 * Holds a page number and a page size as plain settable integers, with no validation.
 */
using System.Linq.Expressions;

namespace Zenrinia.Spa.Util
{
    public class PagingArgs
    {
        public int Page
        {
            get;
            set;
        }

        public int PageSize
        {
            get;
            set;
        }

    }
}
