using System.Collections.Generic;
using System.Threading;

namespace Amazon.Runtime
{
    /// <summary>
    /// The pages of a paginator, each response as it comes.
    /// </summary>
    /// <typeparam name="TResponse">The operation's response type.</typeparam>
    public class PaginatedResponse<TResponse> : IPaginatedEnumerable<TResponse>
    {
        private readonly IPaginator<TResponse> _paginator;

        /// <summary>
        /// Wraps the paginator whose pages are enumerated.
        /// </summary>
        public PaginatedResponse(IPaginator<TResponse> paginator)
        {
            _paginator = paginator;
        }

        /// <inheritdoc/>
        public IAsyncEnumerator<TResponse> GetAsyncEnumerator(CancellationToken cancellationToken = default)
        {
            return _paginator.PaginateAsync(cancellationToken).GetAsyncEnumerator(cancellationToken);
        }
    }
}
