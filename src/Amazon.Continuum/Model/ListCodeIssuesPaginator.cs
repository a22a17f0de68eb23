/*
 * Fetches every page of ListCodeIssues results for one request and yields each response as it
 * arrives. The shared request object is changed in place: its NextToken is rewritten before each
 * call, and the token from each response drives the next call until a null or empty token ends the
 * loop. Responses and Items both wrap this same instance, and the in-use flag lets PaginateAsync
 * run only once per instance, so a new paginator is needed for a second pass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListCodeIssues operation
    ///</summary>
    internal sealed class ListCodeIssuesPaginator : IPaginator<ListCodeIssuesResponse>, IListCodeIssuesPaginator
    {
        private readonly IAmazonContinuum _client;
        private readonly ListCodeIssuesRequest _request;
        /// <summary>
        /// Starts at 0 and is set to 1 by the first PaginateAsync call; nothing resets it.
        /// </summary>
        private int _isPaginatorInUse = 0;
        
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListCodeIssuesResponse> Responses => new PaginatedResponse<ListCodeIssuesResponse>(this);

        /// <summary>
        /// Enumerable containing all of the items for the operation
        /// </summary>
        public IPaginatedEnumerable<IssueSummary> Items =>
            new PaginatedResultKeyResponse<ListCodeIssuesResponse, IssueSummary>(this,  i => i.Items ?? new List<IssueSummary>());

        internal ListCodeIssuesPaginator(IAmazonContinuum client, ListCodeIssuesRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListCodeIssuesResponse> IPaginator<ListCodeIssuesResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // Sets and reads the flag atomically, so if two callers race, only one gets 0 back and
            // proceeds.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);
            
            // Begins from whatever token the caller already placed on the request, so paging can
            // resume partway through.
            var nextToken = this._request.NextToken;

            while (true)
            {
                this._request.NextToken = nextToken;
                
                var response = await this._client.ListCodeIssuesAsync(this._request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                
                // Checked after the await and before yielding, so a response fetched after
                // cancellation is not handed to the consumer.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
                
                // For example, pages returning tokens "a", then null, give two calls and two
                // yields; the last response is still yielded before the loop stops.
                if (string.IsNullOrEmpty(nextToken))
                {
                    break;
                }
            }
            
        }
    }
}
