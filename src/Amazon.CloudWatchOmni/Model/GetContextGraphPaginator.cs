using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Single-use: Responses and Nodes both wrap this same instance, so only one enumeration of
    /// either may run.
    /// </summary>
    internal sealed class GetContextGraphPaginator : IPaginator<GetContextGraphResponse>, IGetContextGraphPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly GetContextGraphRequest _request;
        private int _isPaginatorInUse;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<GetContextGraphResponse> Responses =>
            new PaginatedResponse<GetContextGraphResponse>(this);

        /// <summary>
        /// Enumerable containing all of the Nodes
        /// </summary>
        public IPaginatedEnumerable<Node> Nodes =>
            new PaginatedResultKeyResponse<GetContextGraphResponse, Node>(this, i => i.Nodes ?? new List<Node>());

        internal GetContextGraphPaginator(IAmazonCloudWatchOmni client, GetContextGraphRequest request)
        {
            this._client = client;
            this._request = request;
        }

        /// <summary>
        /// Paginates the responses from the operation.
        /// This class handles pagination by automatically making subsequent requests
        /// when more results are available.
        /// </summary>
        /// <param name="cancellationToken">Optional cancellation token</param>
        /// <returns>An async enumerable of GetContextGraphResponse objects</returns>
        async IAsyncEnumerable<GetContextGraphResponse> IPaginator<GetContextGraphResponse>
            .PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Exchange sets the flag atomically, so concurrent enumerations cannot both start. The
            // flag is never reset.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }
            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            // Starting from the request's own token lets a caller resume paging.
            var nextToken = _request.NextToken;

            // The do-while issues at least one call even when no token was given.
            do
            {
                // This writes into the caller's request object, so after paging it holds the last
                // token sent.
                _request.NextToken = nextToken;

                var response = await _client.GetContextGraphAsync(_request, cancellationToken)
                    .ConfigureAwait(false);

                nextToken = response.NextToken;

                // A cancellation noticed after the page has arrived drops that page instead of
                // yielding it.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
