using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Continuum.Model;

namespace Amazon.Continuum
{
    /// <summary>
    /// Interface for accessing Continuum: the listing operations its paginators call, and the
    /// paginators themselves.
    /// </summary>
    public partial interface IAmazonContinuum : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        IContinuumPaginatorFactory Paginators { get; }

        /// <summary>
        /// Lists one page of AssociatedCollectors; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListAssociatedCollectorsResponse> ListAssociatedCollectorsAsync(ListAssociatedCollectorsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of AssociatedEnvironments; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListAssociatedEnvironmentsResponse> ListAssociatedEnvironmentsAsync(ListAssociatedEnvironmentsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of CodeIssues; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListCodeIssuesResponse> ListCodeIssuesAsync(ListCodeIssuesRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of CodeScans; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListCodeScansResponse> ListCodeScansAsync(ListCodeScansRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of Environments; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListEnvironmentsResponse> ListEnvironmentsAsync(ListEnvironmentsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of Integrations; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListIntegrationsResponse> ListIntegrationsAsync(ListIntegrationsRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
