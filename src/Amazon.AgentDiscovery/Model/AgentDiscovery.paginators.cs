/*
 * Turns the paged SearchPublicRecords call into an async stream: each round sends the request,
 * yields the response and feeds its NextToken into the next call until no token comes back.
 * Records flattens the Records list of every page into one sequence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Amazon.Runtime;
using Amazon.AgentDiscovery.Model;
using System.Collections.Generic;

namespace Amazon.AgentDiscovery.Model
{
    #region SearchPublicRecords Paginator
    internal sealed class SearchPublicRecordsPaginator : IPaginator<SearchPublicRecordsResponse>, ISearchPublicRecordsPaginator
    {
        private readonly IAmazonAgentDiscovery _client;
        private readonly SearchPublicRecordsRequest _request;
        /// <summary>
        /// Set to 1 by the first PaginateAsync call and never reset.
        /// </summary>
        private int _isPaginatorInUse = 0;

        public IPaginatedEnumerable<SearchPublicRecordsResponse> Responses => new PaginatedResponse<SearchPublicRecordsResponse>(this);
        /// <summary>
        /// A page whose Records is null adds no items instead of breaking the flattened sequence.
        /// </summary>
        public IPaginatedEnumerable<PublicRecord> Records =>
            new PaginatedResultKeyResponse<SearchPublicRecordsResponse, PublicRecord>(this, (i) => i.Records ?? new List<PublicRecord>());

        internal SearchPublicRecordsPaginator(IAmazonAgentDiscovery client, SearchPublicRecordsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<SearchPublicRecordsResponse> IPaginator<SearchPublicRecordsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // The atomic swap lets only the first caller proceed; any later or concurrent
            // enumeration throws.
            if (System.Threading.Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            // Paging resumes from the caller's NextToken, or starts at the first page when it is
            // null; the same request object is overwritten each round.
            var nextToken = _request.NextToken;
            while (true)
            {
                _request.NextToken = nextToken;
                SearchPublicRecordsResponse response = null;

                response = await _client.SearchPublicRecordsAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // Checked after the call returns, so a page fetched while cancellation was
                // requested is not yielded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
                // Null and empty tokens both end the stream, after the final page has been
                // yielded.
                if(string.IsNullOrEmpty(nextToken))
                {
                    yield break;
                }
            }
        }
    }
    #endregion
}
