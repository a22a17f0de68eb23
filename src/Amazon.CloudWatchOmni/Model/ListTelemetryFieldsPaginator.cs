/*
 * Fetches every page of ListTelemetryFields: PaginateAsync sends the stored request, writes each
 * response's NextToken back onto that same request object, and yields pages until the token is
 * null or empty. Responses exposes the pages, Fields flattens their Fields lists, and both wrap
 * this one instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    // Paginator for ListTelemetryFields operation
    internal sealed class ListTelemetryFieldsPaginator : IPaginator<ListTelemetryFieldsResponse>, IListTelemetryFieldsPaginator
    {
        private readonly IAmazonCloudWatchOmni _client;
        private readonly ListTelemetryFieldsRequest _request;
        /// <summary>
        /// Set to 1 by the first PaginateAsync run and never cleared, so a second enumeration
        /// through Responses or Fields throws.
        /// </summary>
        private int _isPaginatorInUse = 0;

        public IPaginatedEnumerable<ListTelemetryFieldsResponse> Responses => new PaginatedResponse<ListTelemetryFieldsResponse>(this);

        public IPaginatedEnumerable<Field> Fields =>
            new PaginatedResultKeyResponse<ListTelemetryFieldsResponse, Field>(this, (i) => i.Fields ?? new List<Field>());

        internal ListTelemetryFieldsPaginator(IAmazonCloudWatchOmni client, ListTelemetryFieldsRequest request)
        {
            this._client = client;
            this._request = request;
        }

        async IAsyncEnumerable<ListTelemetryFieldsResponse> IPaginator<ListTelemetryFieldsResponse>.PaginateAsync(
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // The atomic swap lets only one of several concurrent enumerations see 0 and proceed.
            if (Interlocked.Exchange(ref _isPaginatorInUse, 1) != 0)
                throw new InvalidOperationException("Paginator has already been consumed and cannot be reused. Please create a new instance.");

            PaginatorUtils.SetUserAgentAdditionOnRequest(_request);
            string nextToken = _request.NextToken;
            do
            {
                _request.NextToken = nextToken;
                var response = await _client.ListTelemetryFieldsAsync(_request, cancellationToken).ConfigureAwait(false);
                nextToken = response.NextToken;

                // Checked after the await, so a cancellation that arrives during the call stops
                // before this page is yielded.
                cancellationToken.ThrowIfCancellationRequested();
                yield return response;
            } while (!string.IsNullOrEmpty(nextToken));
        }
    }
}
