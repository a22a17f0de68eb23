using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginators for the LambdaCore service. The network-connector listings page by Marker and
    /// NextMarker, the runtime listings by NextToken.
    /// </summary>
    public interface ILambdaCorePaginatorFactory
    {
        /// <summary>
        /// Paginator for the ListNetworkConnectorVersions operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "Marker" }, LimitKey = "MaxItems", OutputToken = new string[] { "NextMarker" })]
        IListNetworkConnectorVersionsPaginator ListNetworkConnectorVersions(ListNetworkConnectorVersionsRequest request);

        /// <summary>
        /// Paginator for the ListNetworkConnectors operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "Marker" }, LimitKey = "MaxItems", OutputToken = new string[] { "NextMarker" })]
        IListNetworkConnectorsPaginator ListNetworkConnectors(ListNetworkConnectorsRequest request);

        /// <summary>
        /// Paginator for the ListRuntimeAliases operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListRuntimeAliasesPaginator ListRuntimeAliases(ListRuntimeAliasesRequest request);

        /// <summary>
        /// Paginator for the ListRuntimeVersions operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListRuntimeVersionsPaginator ListRuntimeVersions(ListRuntimeVersionsRequest request);

        /// <summary>
        /// Paginator for the ListRuntimes operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListRuntimesPaginator ListRuntimes(ListRuntimesRequest request);
    }
}
