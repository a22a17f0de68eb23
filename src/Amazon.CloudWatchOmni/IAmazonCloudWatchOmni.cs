using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.CloudWatchOmni.Model;

namespace Amazon.CloudWatchOmni
{
    /// <summary>
    /// Interface for accessing CloudWatchOmni: the operations its paginators call, and the
    /// paginators themselves.
    /// </summary>
    public partial interface IAmazonCloudWatchOmni : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        ICloudWatchOmniPaginatorFactory Paginators { get; }

        /// <summary>
        /// Calls GetContextGraph for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<GetContextGraphResponse> GetContextGraphAsync(GetContextGraphRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls ListAccessProfiles for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListAccessProfilesResponse> ListAccessProfilesAsync(ListAccessProfilesRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls ListAlerts for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListAlertsResponse> ListAlertsAsync(ListAlertsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls ListTelemetryFields for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListTelemetryFieldsResponse> ListTelemetryFieldsAsync(ListTelemetryFieldsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls ListTelemetryQuerySessions for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListTelemetryQuerySessionsResponse> ListTelemetryQuerySessionsAsync(ListTelemetryQuerySessionsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Calls SearchPrincipals for one page; a NextToken in the response leads to the next page.
        /// </summary>
        Task<SearchPrincipalsResponse> SearchPrincipalsAsync(SearchPrincipalsRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
