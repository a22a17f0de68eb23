using System.Collections.Generic;

namespace Amazon.Runtime
{
    /// <summary>
    /// What a paginator hands out: its pages, or the items of all its pages, enumerated with
    /// <c>await foreach</c>.
    /// </summary>
    /// <typeparam name="T">A page's response, or an item of a page.</typeparam>
    public interface IPaginatedEnumerable<T> : IAsyncEnumerable<T>
    {
    }
}
