using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Amazon.Runtime
{
    /// <summary>
    /// The items of all a paginator's pages, in order: the selector picks each page's items (its
    /// result key), and the next page is fetched once they are used up.
    /// </summary>
    /// <typeparam name="TResponse">The operation's response type.</typeparam>
    /// <typeparam name="TResult">The type of a page's items.</typeparam>
    public class PaginatedResultKeyResponse<TResponse, TResult> : IPaginatedEnumerable<TResult>
    {
        private readonly IPaginator<TResponse> _paginator;
        private readonly Func<TResponse, IEnumerable<TResult>> _resultKeySelector;

        /// <summary>
        /// Wraps the paginator and the selector of a page's items.
        /// </summary>
        public PaginatedResultKeyResponse(IPaginator<TResponse> paginator, Func<TResponse, IEnumerable<TResult>> resultKeySelector)
        {
            _paginator = paginator;
            _resultKeySelector = resultKeySelector;
        }

        /// <inheritdoc/>
        public async IAsyncEnumerator<TResult> GetAsyncEnumerator(CancellationToken cancellationToken = default)
        {
            await foreach (var response in _paginator.PaginateAsync(cancellationToken).ConfigureAwait(false))
            {
                foreach (var result in _resultKeySelector(response))
                {
                    yield return result;
                }
            }
        }
    }
}
