/*
 * Walks every page of the network connector version listing through one request object.
 * PaginateAsync calls the client repeatedly, feeding each response's NextMarker back into the
 * request's Marker until a page returns no token, and yields each response. Responses exposes
 * whole pages and NetworkConnectorVersions exposes their items, both built on this paginator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    internal sealed class ListNetworkConnectorVersionsPaginator : IPaginator<ListNetworkConnectorVersionsResponse>, IListNetworkConnectorVersionsPaginator
    {
        private readonly IAmazonLambdaCore _client;
        private readonly ListNetworkConnectorVersionsRequest _request;
        /// <summary>
        /// Holds 0 while the paginator is unused. The first PaginateAsync call sets it to 1 and
        /// nothing resets it.
        /// </summary>
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation.
        /// </summary>
        public IPaginatedEnumerable<ListNetworkConnectorVersionsResponse> Responses => new PaginatedResponse<ListNetworkConnectorVersionsResponse>(this);
        
        
        /// <summary>
        /// Enumerable containing all of the NetworkConnectorVersions.
        /// </summary>
        public IPaginatedEnumerable<NetworkConnectorVersionSummary> NetworkConnectorVersions =>
            new PaginatedResultKeyResponse<ListNetworkConnectorVersionsResponse, NetworkConnectorVersionSummary>(this, (i) => i.NetworkConnectorVersions ?? new System.Collections.Generic.List<NetworkConnectorVersionSummary>());

        internal ListNetworkConnectorVersionsPaginator(IAmazonLambdaCore client, ListNetworkConnectorVersionsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        /// <inheritdoc/>
        async IAsyncEnumerable<ListNetworkConnectorVersionsResponse> IPaginator<ListNetworkConnectorVersionsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // The atomic swap lets exactly one caller, even among concurrent ones, see 0; every
            // later call throws.
            if(Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new System.InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            
            // Starting from the caller's Marker resumes a listing from an earlier token, while
            // null starts at the first page.
            var marker = this._request.Marker;

            while (true)
            {
                // The caller's request object is changed in place, so after the walk its Marker
                // holds the token sent with the last call.
                this._request.Marker = marker;

                var response = await this._client.ListNetworkConnectorVersionsAsync(this._request, cancellationToken).ConfigureAwait(false);
                
                marker= response.NextMarker;

                cancellationToken.ThrowIfCancellationRequested();
                yield return response;

                if (String.IsNullOrEmpty(marker))
                {
                    break;
                }
            }
        }
    }
}
