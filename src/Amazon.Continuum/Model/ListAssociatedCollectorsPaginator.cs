/*
 * Fetches pages of collectors by calling ListAssociatedCollectorsAsync again and again on one
 * shared request, feeding each response's NextToken into the next call until the token is null or
 * empty. Responses yields whole pages, and AssociatedCollectors flattens them into single items;
 * both wrap this same instance, so they share its one-use flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListAssociatedCollectors operation
    ///</summary>
    internal sealed class ListAssociatedCollectorsPaginator : IPaginator<ListAssociatedCollectorsResponse>, IListAssociatedCollectorsPaginator
    {
        private readonly IAmazonContinuum _client;
        private readonly ListAssociatedCollectorsRequest _request;
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListAssociatedCollectorsResponse> Responses => new PaginatedResponse<ListAssociatedCollectorsResponse>(this);

        /// <summary>
        /// Enumerable containing all of the AssociatedCollectors
        /// </summary>
        public IPaginatedEnumerable<AssociatedCollector> AssociatedCollectors =>
            new PaginatedResultKeyResponse<ListAssociatedCollectorsResponse, AssociatedCollector>(this, i => (i.AssociatedCollectors ?? Enumerable.Empty<AssociatedCollector>()));

        internal ListAssociatedCollectorsPaginator(IAmazonContinuum client, ListAssociatedCollectorsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListAssociatedCollectorsResponse> IPaginator<ListAssociatedCollectorsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Exchange returns the old value, so a second or concurrent enumeration sees 1 and
            // throws instead of sharing the request.
            if (Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            // Starting from the caller's token lets paging resume mid-list, and a null start still
            // makes one call because the test sits at the loop's end.
            var nextToken = this._request.NextToken;
            do
            {
                // This writes into the caller's request object, which keeps the last token sent
                // after paging stops.
                this._request.NextToken = nextToken;

                var response = await this._client.ListAssociatedCollectorsAsync(this._request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // The check runs after the call returns, so a page fetched after cancellation is
                // dropped, not yielded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
