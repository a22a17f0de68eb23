/*
 * Fetches pages of environments by calling ListAssociatedEnvironmentsAsync in a loop on one
 * request, passing each response's NextToken into the next call until none is returned. Responses
 * exposes whole pages, and AssociatedEnvironments flattens them, treating a null page list as
 * empty; both enumerate this one instance and so share its use-once flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListAssociatedEnvironments operation
    ///</summary>
    internal sealed class ListAssociatedEnvironmentsPaginator : IPaginator<ListAssociatedEnvironmentsResponse>, IListAssociatedEnvironmentsPaginator
    {
        private readonly IAmazonContinuum _client;
        private readonly ListAssociatedEnvironmentsRequest _request;
        private int _isPaginatorInUse = 0;

        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        public IPaginatedEnumerable<ListAssociatedEnvironmentsResponse> Responses => new PaginatedResponse<ListAssociatedEnvironmentsResponse>(this);

        /// <summary>
        /// Enumerable containing all of the AssociatedEnvironments
        /// </summary>
        public IPaginatedEnumerable<AssociatedEnvironment> AssociatedEnvironments =>
            new PaginatedResultKeyResponse<ListAssociatedEnvironmentsResponse, AssociatedEnvironment>(this, i => (i.AssociatedEnvironments ?? Enumerable.Empty<AssociatedEnvironment>()));

        internal ListAssociatedEnvironmentsPaginator(IAmazonContinuum client, ListAssociatedEnvironmentsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListAssociatedEnvironmentsResponse> IPaginator<ListAssociatedEnvironmentsResponse>.PaginateAsync([EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // The atomic swap marks the instance used, so enumerating it twice, even through the
            // other property, throws here.
            if (Interlocked.Exchange(ref this._isPaginatorInUse, 1) != 0)
            {
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");
            }

            PaginatorUtils.SetUserAgentAdditionOnRequest(this._request);

            // For example, a null start token with responses carrying "t1" and then null gives two
            // calls and two yielded pages.
            var nextToken = this._request.NextToken;
            do
            {
                // The shared request is mutated on every page, so callers should not reuse it
                // while paging runs.
                this._request.NextToken = nextToken;

                var response = await this._client.ListAssociatedEnvironmentsAsync(this._request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;
                // Cancellation is checked after the call returns, so the page just fetched is
                // discarded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
