/*
 * Fetches ListRuntimes pages one after another, passing each reply's NextToken into the next call
 * on the same request object until no token remains. Pages come out through Responses, and
 * individual runtimes come out through Items. Because of the once-only flag, one instance supports
 * a single enumeration. To start over, create another paginator.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Amazon.Runtime;
using System.Runtime.CompilerServices;

namespace Amazon.LambdaCore.Model
{
    internal sealed class ListRuntimesPaginator : IPaginator<ListRuntimesResponse>, IListRuntimesPaginator
    {
        private readonly IAmazonLambdaCore _client;
        private readonly ListRuntimesRequest _request;
        private int _isPaginatorInUse = 0;

        public IPaginatedEnumerable<ListRuntimesResponse> Responses => new PaginatedResponse<ListRuntimesResponse>(this);

        /// <summary>
        /// A null Items on any page is treated as an empty list.
        /// </summary>
        public IPaginatedEnumerable<RuntimeInfo> Items => 
            new PaginatedResultKeyResponse<ListRuntimesResponse, RuntimeInfo>(this, (i) => i.Items ?? new System.Collections.Generic.List<RuntimeInfo>());

        internal ListRuntimesPaginator(IAmazonLambdaCore client, ListRuntimesRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListRuntimesResponse> IPaginator<ListRuntimesResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // ensure that the paginator can only be used once
            if (Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            // For example, a null token sends the first call without one. A reply carrying t1
            // makes the second call send t1. A reply with an empty token ends the loop after that
            // page is yielded.
            string? token = this._request.NextToken;
            do
            {
                this._request.NextToken = token;

                ListRuntimesResponse response;
                response = await this._client.ListRuntimesAsync(this._request, cancellationToken).ConfigureAwait(false);

                token = response.NextToken;
                // Cancellation is tested only after each reply arrives, so the in-flight call
                // completes first.
                cancellationToken.ThrowIfCancellationRequested();

                yield return response;
            } while (!string.IsNullOrEmpty(token));
        }
    }
}
