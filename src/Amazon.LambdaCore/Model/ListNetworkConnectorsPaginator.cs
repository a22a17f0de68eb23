/*
 * Enumerates every page of the network connector listing through one request object,
 * asynchronously and only once per instance. Each client call's NextMarker becomes the Marker of
 * the next call. The walk ends after the first page whose token is null or empty. Responses yields
 * whole pages and NetworkConnectors flattens their items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    internal sealed class ListNetworkConnectorsPaginator : IPaginator<ListNetworkConnectorsResponse>, IListNetworkConnectorsPaginator
    {
        private readonly IAmazonLambdaCore _client;
        private readonly ListNetworkConnectorsRequest _request;
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation.
        /// </summary>
        public IPaginatedEnumerable<ListNetworkConnectorsResponse> Responses => new PaginatedResponse<ListNetworkConnectorsResponse>(this);
        
        
        /// <summary>
        /// Enumerable containing all of the NetworkConnectors.
        /// </summary>
        public IPaginatedEnumerable<NetworkConnectorSummary> NetworkConnectors =>
            new PaginatedResultKeyResponse<ListNetworkConnectorsResponse, NetworkConnectorSummary>(this, (i) => i.NetworkConnectors ?? new System.Collections.Generic.List<NetworkConnectorSummary>());

        internal ListNetworkConnectorsPaginator(IAmazonLambdaCore client, ListNetworkConnectorsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        /// <inheritdoc/>
        async IAsyncEnumerable<ListNetworkConnectorsResponse> IPaginator<ListNetworkConnectorsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            if(Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new System.InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            
            var marker = this._request.Marker;

            while (true)
            {
                this._request.Marker = marker;

                var response = await this._client.ListNetworkConnectorsAsync(this._request, cancellationToken).ConfigureAwait(false);
                
                marker= response.NextMarker;

                // Cancellation is checked after each call returns and before its page is handed
                // out, so a cancelled walk yields no further page.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;

                // The test runs after the yield, so the final page is still delivered. For
                // example, a first page with a token and a second page without one means two calls
                // and two yielded pages.
                if (String.IsNullOrEmpty(marker))
                {
                    break;
                }
            }
        }
    }
}
