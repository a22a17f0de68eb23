/*
 * Walks every page of ListRuntimeAliases results by calling the client repeatedly and feeding each
 * response's NextToken into the next request, stopping when a returned token is null or empty.
 * Responses yields whole pages and Items flattens their alias lists. Both wrap this one instance,
 * which can be enumerated once. The single-use check runs when enumeration starts, not when
 * PaginateAsync is called.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Amazon.Runtime;
using System.Runtime.CompilerServices;

namespace Amazon.LambdaCore.Model
{
    internal sealed class ListRuntimeAliasesPaginator : IPaginator<ListRuntimeAliasesResponse>, IListRuntimeAliasesPaginator
    {
        private readonly IAmazonLambdaCore _client;
        private readonly ListRuntimeAliasesRequest _request;
        private int _isPaginatorInUse = 0;

        public IPaginatedEnumerable<ListRuntimeAliasesResponse> Responses => new PaginatedResponse<ListRuntimeAliasesResponse>(this);

        /// <summary>
        /// A page whose Items is null contributes an empty list instead of failing.
        /// </summary>
        public IPaginatedEnumerable<RuntimeAliasInfo> Items => 
            new PaginatedResultKeyResponse<ListRuntimeAliasesResponse, RuntimeAliasInfo>(this, (i) => i.Items ?? new System.Collections.Generic.List<RuntimeAliasInfo>());

        internal ListRuntimeAliasesPaginator(IAmazonLambdaCore client, ListRuntimeAliasesRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListRuntimeAliasesResponse> IPaginator<ListRuntimeAliasesResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // ensure that the paginator can only be used once
            if (Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            // Starting from the caller's NextToken lets enumeration resume mid-listing, and null
            // fetches the first page.
            string? token = this._request.NextToken;
            do
            {
                // This overwrites the caller's request object, so afterwards it holds the token of
                // the last page requested.
                this._request.NextToken = token;

                ListRuntimeAliasesResponse response;
                response = await this._client.ListRuntimeAliasesAsync(this._request, cancellationToken).ConfigureAwait(false);

                token = response.NextToken;
                // This runs after the call returns, so a page fetched after cancellation is
                // dropped instead of yielded.
                cancellationToken.ThrowIfCancellationRequested();

                yield return response;
            } while (!string.IsNullOrEmpty(token));
        }
    }
}
