using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore
{
    /// <summary>
    /// Interface for accessing LambdaCore: the listing operations its paginators call, and the
    /// paginators themselves.
    /// </summary>
    public partial interface IAmazonLambdaCore : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        ILambdaCorePaginatorFactory Paginators { get; }

        /// <summary>
        /// Lists one page of network connector versions; a NextMarker in the response leads to the next page.
        /// </summary>
        Task<ListNetworkConnectorVersionsResponse> ListNetworkConnectorVersionsAsync(ListNetworkConnectorVersionsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of network connectors; a NextMarker in the response leads to the next page.
        /// </summary>
        Task<ListNetworkConnectorsResponse> ListNetworkConnectorsAsync(ListNetworkConnectorsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of a runtime's aliases; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListRuntimeAliasesResponse> ListRuntimeAliasesAsync(ListRuntimeAliasesRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of a runtime's versions; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListRuntimeVersionsResponse> ListRuntimeVersionsAsync(ListRuntimeVersionsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of runtimes; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListRuntimesResponse> ListRuntimesAsync(ListRuntimesRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
