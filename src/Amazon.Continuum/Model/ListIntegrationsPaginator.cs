/*
 * Streams every page of the ListIntegrations call as an async sequence of responses, feeding each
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
    /// Paginator for ListIntegrations operation
    ///</summary>
    internal sealed class ListIntegrationsPaginator : IPaginator<ListIntegrationsResponse>, IListIntegrationsPaginator
    {
        private readonly IAmazonContinuum _client;
        private readonly ListIntegrationsRequest _request;
        /// <summary>
        /// Starts at 0 for unused; the first PaginateAsync call sets it to 1, and nothing resets
        /// it.
        /// </summary>
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListIntegrationsResponse> Responses => new PaginatedResponse<ListIntegrationsResponse>(this);

        /// <summary>
        /// Enumerable containing all the Items
        /// </summary>
        public IPaginatedEnumerable<IntegrationSummary> Items =>
            new PaginatedResultKeyResponse<ListIntegrationsResponse, IntegrationSummary>(this, i => i.Items ?? new List<IntegrationSummary>());

        internal ListIntegrationsPaginator(IAmazonContinuum client, ListIntegrationsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListIntegrationsResponse> IPaginator<ListIntegrationsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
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

                ListIntegrationsResponse response = null;
                response = await _client.ListIntegrationsAsync(_request, cancellationToken)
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
