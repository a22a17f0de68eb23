/*
 * Walks the ListRuntimeVersions operation page by page. The async enumerator sends the stored
 * request and copies each response's NextToken back into that same request, stopping once a
 * response carries a null or empty token. Responses and Items both wrap this paginator, and Items
 * treats a null page list as empty. An instance can be enumerated only once.
 */
using System; 
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Amazon.LambdaCore.Model;
using Amazon.Runtime;

namespace Amazon.LambdaCore.Model 
{
    /// <summary>
    /// Paginator implementation for ListRuntimeVersions
    /// </summary>
    internal sealed class ListRuntimeVersionsPaginator : IPaginator<ListRuntimeVersionsResponse>, Amazon.LambdaCore.Model.IListRuntimeVersionsPaginator
    {
        private readonly IAmazonLambdaCore _client;
        private readonly ListRuntimeVersionsRequest _request;
        /// <summary>
        /// 0 means unused and 1 means an enumeration has started; it is set atomically and never
        /// reset.
        /// </summary>
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListRuntimeVersionsResponse> Responses => new PaginatedResponse<ListRuntimeVersionsResponse>(this);

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        public IPaginatedEnumerable<RuntimeVersionInfo> Items =>
            new PaginatedResultKeyResponse<ListRuntimeVersionsResponse, RuntimeVersionInfo>(this, i => i.Items ?? new List<RuntimeVersionInfo>());

        internal ListRuntimeVersionsPaginator(IAmazonLambdaCore client, ListRuntimeVersionsRequest request)
        {
            this._client = client;
            this._request = request;
        }


        async IAsyncEnumerable<ListRuntimeVersionsResponse> IPaginator<ListRuntimeVersionsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Exchange returns the old value, so only the first caller sees 0 and any later
            // enumeration throws.
            if (Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);

            // Starting from the caller's token lets paging resume mid-list, while null starts at
            // the first page.
            var nextToken = this._request.NextToken;
            do
            {
                // The request object itself is changed, so after enumeration it holds the last
                // token sent.
                this._request.NextToken = nextToken;
                var response = await this._client.ListRuntimeVersionsAsync(this._request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;

                cancellationToken.ThrowIfCancellationRequested();
                yield return response;

            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
