/*
 * Pages through ListSubscribers results by calling the client repeatedly and feeding each
 * response's NextToken back into the same request until the token comes back null or empty.
 * Responses yields whole pages, while Subscribers flattens them into individual summaries. Each
 * instance can be enumerated only once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.EventBridgeV2.Model;
using Amazon.EventBridgeV2;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Paginator for the ListSubscribers operation
    ///</summary>
    internal sealed class ListSubscribersPaginator : IPaginator<ListSubscribersResponse>, IListSubscribersPaginator
    {
        private readonly IAmazonEventBridgeV2 _client;
        private readonly ListSubscribersRequest _request;
        /// <summary>
        /// Set to 1 atomically on the first enumeration and never reset, so even concurrent callers
        /// get only one pass.
        /// </summary>
        private int _isPaginatorInUse;

        public IPaginatedEnumerable<ListSubscribersResponse> Responses => new PaginatedResponse<ListSubscribersResponse>(this);

        /// <summary>
        /// A page whose Subscribers list is null counts as empty, so it contributes no items.
        /// </summary>
        public IPaginatedEnumerable<SubscriberSummary> Subscribers =>
            new PaginatedResultKeyResponse<ListSubscribersResponse, SubscriberSummary>(this, i => i.Subscribers ?? new List<SubscriberSummary>());        

        internal ListSubscribersPaginator(IAmazonEventBridgeV2 client, ListSubscribersRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListSubscribersResponse> IPaginator<ListSubscribersResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            // Starting from the caller's token lets a request that already carries NextToken
            // resume mid-listing.
            var nextToken = _request.NextToken;
            ListSubscribersResponse response;
            do
            {
                // This writes into the caller's request object, which afterwards holds the last
                // token sent.
                _request.NextToken = nextToken;
                response = await _client.ListSubscribersAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // If cancellation arrives during the call, the page just fetched is dropped rather
                // than yielded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            }
            while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
