using System.Collections.Generic;
using System.Linq;

namespace DraraZo.Core
{
    /// <summary>
    /// One page of items, with the totals of the whole source
    /// </summary>
    /// <typeparam name="T">Item type</typeparam>
    public class PagedList<T> : List<T>, IPagedList<T>
    {
        /// <summary>
        /// Counts the whole source and holds the items of one page
        /// </summary>
        /// <param name="source">Source</param>
        /// <param name="pageIndex">Zero-based page index</param>
        /// <param name="pageSize">Page size</param>
        public PagedList(IQueryable<T> source, int pageIndex, int pageSize)
        {
            TotalCount = source.Count();
            TotalPages = (TotalCount + pageSize - 1) / pageSize;
            AddRange(source.Skip(pageIndex * pageSize).Take(pageSize));
        }

        /// <summary>
        /// Gets the number of items in the whole source
        /// </summary>
        public int TotalCount { get; }

        /// <summary>
        /// Gets the number of pages
        /// </summary>
        public int TotalPages { get; }
    }
}
