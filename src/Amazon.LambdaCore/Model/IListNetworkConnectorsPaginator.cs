using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginator for the ListNetworkConnectors operation
    /// </summary>
    public interface IListNetworkConnectorsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListNetworkConnectorsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the NetworkConnectors
        /// </summary>
        IPaginatedEnumerable<NetworkConnectorSummary> NetworkConnectors { get; }
    }
}
