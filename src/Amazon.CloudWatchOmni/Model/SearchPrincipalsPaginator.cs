using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the SearchPrincipals operation
    ///</summary>
    internal sealed partial class SearchPrincipalsPaginator : IPaginator<SearchPrincipalsResponse>, ISearchPrincipalsPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly SearchPrincipalsRequest _request;
        /// <summary>
        /// Starts at 0. The first enumeration sets it to 1 and it is never reset, so each paginator
        /// instance can be enumerated only once.
        /// </summary>
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<SearchPrincipalsResponse> Responses => new PaginatedResponse<SearchPrincipalsResponse>(this);

        /// <summary>
        /// Enumerable containing all of the Results
        /// </summary>
        public IPaginatedEnumerable<PrincipalSearchResult> Results => new PaginatedResultKeyResponse<SearchPrincipalsResponse, PrincipalSearchResult>(this, _ => _.Results ?? new List<PrincipalSearchResult>());

        /// <summary>
        /// Paginator for the SearchPrincipals operation
        ///</summary>
        /// <param name="client">The service client used to make the request</param>
        /// <param name="request">The request object used to make the request</param>
        internal SearchPrincipalsPaginator(IAmazonCloudWatchOmni client,  SearchPrincipalsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<SearchPrincipalsResponse> IPaginator<SearchPrincipalsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Interlocked.Exchange reads and sets the flag in one atomic step. Two concurrent
            // enumerations therefore cannot both see 0 and both proceed.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            // Starts from the caller's NextToken, so a request that already holds a token resumes
            // from that page instead of the first.
            var nextToken = _request.NextToken;
            SearchPrincipalsResponse response;
            do
            {
                // The caller's request object is mutated on every pass. After enumeration it still
                // holds the last token that was sent.
                _request.NextToken = nextToken;
                response = await _client.SearchPrincipalsAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // Cancellation is checked after the page arrives and before it is yielded, so a
                // page fetched after cancellation is dropped.
                cancellationToken.ThrowIfCancellationRequested();
                // At least one call is always made. The loop ends when the returned token is null
                // or empty, even if the page held no results.
                yield return response;
            }
            while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
