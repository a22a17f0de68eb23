/*
 * Walks every page of ListTelemetryQuerySessions: each pass of PaginateAsync sets the stored
 * request's NextToken, awaits the client call, and keeps the returned token for the next pass.
 * Responses yields whole pages and Sessions yields the SessionSummary items of each page.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    // Paginator for ListTelemetryQuerySessions operation
    internal sealed class ListTelemetryQuerySessionsPaginator : IPaginator<ListTelemetryQuerySessionsResponse>, IListTelemetryQuerySessionsPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly ListTelemetryQuerySessionsRequest _request;
        private int _isPaginatorInUse = 0;

        public IPaginatedEnumerable<ListTelemetryQuerySessionsResponse> Responses => new PaginatedResponse<ListTelemetryQuerySessionsResponse>(this);

        /// <summary>
        /// The null fallback makes a page without a Sessions list add zero items.
        /// </summary>
        public IPaginatedEnumerable<SessionSummary> Sessions =>
            new PaginatedResultKeyResponse<ListTelemetryQuerySessionsResponse, SessionSummary>(this, (i) => i.Sessions ?? new List<SessionSummary>());

        internal ListTelemetryQuerySessionsPaginator(IAmazonCloudWatchOmni client, ListTelemetryQuerySessionsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListTelemetryQuerySessionsResponse> IPaginator<ListTelemetryQuerySessionsResponse>.PaginateAsync(
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken)
        {
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            // A NextToken already on the request resumes from that page, while null begins at the
            // first page; afterwards the request still holds the last token sent.
            string nextToken = _request.NextToken;
            // At least one call is always made, e.g. responses with tokens A, B, then null give
            // three calls and three pages.
            do
            {
                _request.NextToken = nextToken;
                var response = await _client.ListTelemetryQuerySessionsAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;

                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
