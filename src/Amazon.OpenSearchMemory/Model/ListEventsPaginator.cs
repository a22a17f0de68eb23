/*
 * Walks the ListEvents operation page by page for one client and one request. It exposes the pages
 * either whole, through Responses, or flattened into EventSummary items, through Events. Both
 * views drive PaginateAsync, which feeds each response's NextToken back into the same request
 * object. They also share one single-use flag.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    internal sealed class ListEventsPaginator : Amazon.Runtime.IPaginator<ListEventsResponse>, IListEventsPaginator
    {
        private readonly IAmazonOpenSearchMemory _client;
        private readonly ListEventsRequest _request;
        // Guard flag that ensures the paginator is used only once (exposed via Responses / Events).
        // Uses int for Interlocked.Exchange: 0 = not in use, 1 = in use.
        private int _isPaginatorInUse = 0;

        public Amazon.Runtime.IPaginatedEnumerable<ListEventsResponse> Responses
        {
            get 
            { 
                return new Amazon.Runtime.PaginatedResponse<ListEventsResponse>(this); 
            }
        }

        public Amazon.Runtime.IPaginatedEnumerable<EventSummary> Events
        {
            get
            {
                // A page whose Events is null contributes no items, rather than breaking the
                // flattening.
                return new Amazon.Runtime.PaginatedResultKeyResponse<ListEventsResponse, EventSummary>(this, i => i.Events ?? new List<EventSummary>());
            }
        }
            
        /// <summary>
        /// Constructs an instance of ListEventsPaginator.
        /// </summary>
        /// <param name="client">The paginated client.</param>
        /// <param name="request">The paginated request.</param>
        internal ListEventsPaginator(IAmazonOpenSearchMemory client, ListEventsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListEventsResponse> Amazon.Runtime.IPaginator<ListEventsResponse>.PaginateAsync([System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Interlocked.Exchange sets the flag and returns its old value atomically, so only the
            // first enumeration through either Responses or Events gets past; a second one, even
            // of the other view, throws.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);

            // Starting from the request's own NextToken lets a caller resume from a known page;
            // since each token is written back into that request, it afterwards holds the last
            // token sent.
            var nextToken = _request.NextToken;
            // The do-while makes at least one call even when the starting token is null. Example:
            // the first reply carries token T and the second carries none, so two calls run, two
            // pages are yielded, and the loop ends.
            do
            {
                _request.NextToken = nextToken;
                var response = await _client.ListEventsAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // Checked after the call returns but before yielding, so a page fetched after
                // cancellation is dropped.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
