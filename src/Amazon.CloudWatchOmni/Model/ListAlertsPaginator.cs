/*
 * Walks every page of the ListAlerts operation: PaginateAsync sends the stored request, yields the
 * response, and resends the same request with the returned NextToken until no token comes back.
 * Responses and Items both wrap this instance, and Items yields each page's alert summaries, using
 * an empty list where a page has none.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;

#pragma warning disable CS1591

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the ListAlerts operation
    ///</summary>
    internal sealed class ListAlertsPaginator : IPaginator<ListAlertsResponse>, IListAlertsPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly ListAlertsRequest _request;
        /// <summary>
        /// Interlocked.Exchange sets this flag atomically, so among concurrent callers only one
        /// gets past the check and the rest throw.
        /// </summary>
        private int _isPaginatorInUse; // 0 = not used, 1 = used
        
        public IPaginatedEnumerable<ListAlertsResponse> Responses => new PaginatedResponse<ListAlertsResponse>(this);

        public IPaginatedEnumerable<AlertSummary> Items => 
            new PaginatedResultKeyResponse<ListAlertsResponse, AlertSummary>(this, i => i.Items ?? new List<AlertSummary>());

        internal ListAlertsPaginator(IAmazonCloudWatchOmni client, ListAlertsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListAlertsResponse> IPaginator<ListAlertsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            var paginator = this;
            
            // Check if paginator is already in use
            if (Interlocked.Exchange(ref paginator._isPaginatorInUse, 1) != 0)
            {
                throw new System.InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            
            Amazon.Runtime.PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);
                // This is either null or a token set by the caller, and the first request goes out
                // with it unchanged.
                var nextToken = this._request.NextToken;
                
                do
                {
                    // This changes the shared request, so the caller's object ends up holding the
                    // last token sent.
                    this._request.NextToken = nextToken;
                    
                    var response = await paginator._client.ListAlertsAsync(this._request, cancellationToken).ConfigureAwait(false);
                    nextToken = response.NextToken;
                    
                    // Cancellation is checked after the call returns, so a page fetched once
                    // cancellation was requested is dropped instead of yielded.
                    cancellationToken.ThrowIfCancellationRequested();
                    yield return response;
                } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
