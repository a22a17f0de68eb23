/*
 * Streams every page of the ListAccessProfiles operation by calling the client again and again
 * with one request object, copying each response's NextToken into that request before the next
 * call. Responses exposes the whole pages and Items flattens each page's Items, and both wrap this
 * same instance, whose PaginateAsync may run only once.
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
    /// Paginator for the ListAccessProfiles operation
    ///</summary>
    internal sealed class ListAccessProfilesPaginator : IPaginator<ListAccessProfilesResponse>, IListAccessProfilesPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly ListAccessProfilesRequest _request;
        /// <summary>
        /// Set to 1 by the first PaginateAsync call and never reset in this class, so any later
        /// call on the same instance throws.
        /// </summary>
        private int _isPaginatorInUse; // 0 = not used, 1 = used
        
        public IPaginatedEnumerable<ListAccessProfilesResponse> Responses => new PaginatedResponse<ListAccessProfilesResponse>(this);

        /// <summary>
        /// A page whose Items is null contributes an empty list instead of a null.
        /// </summary>
        public IPaginatedEnumerable<AccessProfileSummary> Items => 
            new PaginatedResultKeyResponse<ListAccessProfilesResponse, AccessProfileSummary>(this, i => i.Items ?? new List<AccessProfileSummary>());

        internal ListAccessProfilesPaginator(IAmazonCloudWatchOmni client, ListAccessProfilesRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListAccessProfilesResponse> IPaginator<ListAccessProfilesResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            var paginator = this;
            
            // Check if paginator is already in use
            if (Interlocked.Exchange(ref paginator._isPaginatorInUse, 1) != 0)
            {
                throw new System.InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            
            Amazon.Runtime.PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);
                // Starting from the caller's NextToken lets paging resume partway through the
                // list, while null starts at the first page.
                var nextToken = this._request.NextToken;
                
                do
                {
                    // This writes into the caller's request object, so after enumeration it holds
                    // the last token sent.
                    this._request.NextToken = nextToken;
                    
                    var response = await paginator._client.ListAccessProfilesAsync(this._request, cancellationToken).ConfigureAwait(false);
                    // Example: tokens null, then "a", then empty give two calls and two yielded
                    // pages, because a null or empty token ends the loop.
                    nextToken = response.NextToken;
                    
                    cancellationToken.ThrowIfCancellationRequested();
                    yield return response;
                } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
