/*
 * Pages through the ListMemories operation for one client and one request. Callers can take each
 * ListMemoriesResponse through Responses, or just the MemoryListSummary items through Memories.
 * PaginateAsync repeatedly calls the client, copying each response's NextToken into the shared
 * request, until a reply has no token. The paginator can be enumerated once in total across both
 * views.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    internal sealed class ListMemoriesPaginator : Amazon.Runtime.IPaginator<ListMemoriesResponse>, IListMemoriesPaginator
    {
        private readonly IAmazonOpenSearchMemory _client;
        private readonly ListMemoriesRequest _request;
        // Guard flag that ensures the paginator is used only once (exposed via Responses / Memories).
        // Uses int for Interlocked.Exchange: 0 = not in use, 1 = in use.
        private int _isPaginatorInUse = 0;

        public Amazon.Runtime.IPaginatedEnumerable<ListMemoriesResponse> Responses
        {
            get 
            { 
                return new Amazon.Runtime.PaginatedResponse<ListMemoriesResponse>(this); 
            }
        }

        public Amazon.Runtime.IPaginatedEnumerable<MemoryListSummary> Memories
        {
            get
            {
                // A null Memories list on a page is treated as empty, so that page adds nothing to
                // the flattened sequence.
                return new Amazon.Runtime.PaginatedResultKeyResponse<ListMemoriesResponse, MemoryListSummary>(this, i => i.Memories ?? new List<MemoryListSummary>());
            }
        }
            
        /// <summary>
        /// Constructs an instance of ListMemoriesPaginator.
        /// </summary>
        /// <param name="client">The paginated client.</param>
        /// <param name="request">The paginated request.</param>
        internal ListMemoriesPaginator(IAmazonOpenSearchMemory client, ListMemoriesRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListMemoriesResponse> Amazon.Runtime.IPaginator<ListMemoriesResponse>.PaginateAsync([System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // The atomic swap lets exactly one enumeration proceed even under concurrent starts.
            // Any later enumeration, of Responses or Memories, gets InvalidOperationException.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);

            // The first call uses whatever NextToken the caller already put on the request, so
            // listing can begin mid-sequence; the caller's request object is mutated as paging
            // advances.
            var nextToken = _request.NextToken;
            // The loop ends when a response token is null or empty. Example: tokens T1, T2, then
            // null mean three calls and three yielded pages.
            do
            {
                _request.NextToken = nextToken;
                var response = await _client.ListMemoriesAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // Cancellation is also passed into the call itself; this extra check stops a
                // completed page from being yielded once cancellation is requested.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
