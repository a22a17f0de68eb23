/*
 * Streams every page of the ListEnvironments call as an async sequence of responses, feeding each
 * response's NextToken back into the same request object before the next call. Responses wraps
 * this paginator directly, while Items flattens each page's Items and substitutes an empty list
 * when a page's Items is null. An instance can be enumerated only once, and it overwrites the
 * request's NextToken as pages advance.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for ListEnvironments operation
    ///</summary>
    internal sealed class ListEnvironmentsPaginator : IPaginator<ListEnvironmentsResponse>, IListEnvironmentsPaginator
    {
        private readonly IAmazonContinuum _client;
        private readonly ListEnvironmentsRequest _request;
        /// <summary>
        /// Starts at 0 for unused; the first PaginateAsync call sets it to 1, and nothing resets
        /// it.
        /// </summary>
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListEnvironmentsResponse> Responses => new PaginatedResponse<ListEnvironmentsResponse>(this);

        /// <summary>
        /// Enumerable containing all the Items
        /// </summary>
        public IPaginatedEnumerable<EnvironmentListEntry> Items =>
            new PaginatedResultKeyResponse<ListEnvironmentsResponse, EnvironmentListEntry>(this, i => i.Items ?? new List<EnvironmentListEntry>());

        internal ListEnvironmentsPaginator(IAmazonContinuum client, ListEnvironmentsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListEnvironmentsResponse> IPaginator<ListEnvironmentsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Exchange returns the previous value, so a second enumeration, even a concurrent one,
            // sees 1 and throws.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);

            // Seeds the loop with any token the caller already set, so that token is sent on the
            // first call.
            var nextToken = _request.NextToken;
            do
            {
                _request.NextToken = nextToken;

                ListEnvironmentsResponse response = null;
                response = await _client.ListEnvironmentsAsync(_request, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);

                // Captured before yielding so the loop test uses this page's token; for example,
                // tokens A, B, then null give three calls and three yields.
                nextToken = response.NextToken;

                // Checked after the call returns, so a page fetched after cancellation is dropped
                // instead of yielded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }

    }
}
