using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginator for the ListNetworkConnectorVersions operation
    /// </summary>
    public interface IListNetworkConnectorVersionsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListNetworkConnectorVersionsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the NetworkConnectorVersions
        /// </summary>
        IPaginatedEnumerable<NetworkConnectorVersionSummary> NetworkConnectorVersions { get; }
    }
}
