using System.Collections.Generic;
using System.Threading;

namespace Amazon.Runtime
{
    /// <summary>
    /// Fetches the pages of a listing operation one after the other, sending each response's next
    /// token back with the following call until no token comes back.
    /// </summary>
    /// <typeparam name="TResponse">The operation's response type, one per page.</typeparam>
    public interface IPaginator<TResponse>
    {
        /// <summary>
        /// The pages, each fetched when the enumeration reaches it.
        /// </summary>
        IAsyncEnumerable<TResponse> PaginateAsync(CancellationToken cancellationToken = default);
    }
}
