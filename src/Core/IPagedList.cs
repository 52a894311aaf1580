using System.Collections.Generic;

namespace DraraZo.Core
{
    /// <summary>
    /// One page of items, with the totals of the whole source
    /// </summary>
    /// <typeparam name="T">Item type</typeparam>
    public interface IPagedList<T> : IList<T>
    {
        /// <summary>
        /// Gets the number of items in the whole source
        /// </summary>
        int TotalCount { get; }

        /// <summary>
        /// Gets the number of pages
        /// </summary>
        int TotalPages { get; }
    }
}
