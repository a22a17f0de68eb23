using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginators for the LambdaCore service
    /// </summary>
    public class LambdaCorePaginatorFactory : ILambdaCorePaginatorFactory
    {
        /// <summary>
        /// Paginators for the LambdaCore service
        /// </summary>
        private readonly IAmazonLambdaCore client;

        /// <summary>
        /// Paginators for the LambdaCore service
        /// </summary>
        internal LambdaCorePaginatorFactory(IAmazonLambdaCore client)
        {
            // Every paginator this factory creates shares this client. Each method below returns a
            // new paginator because a paginator can be enumerated only once.
            this.client = client;
        }

        /// <summary>
        /// Paginator for the ListNetworkConnectorVersions operation
        /// </summary>
        public IListNetworkConnectorVersionsPaginator ListNetworkConnectorVersions(ListNetworkConnectorVersionsRequest request) => new ListNetworkConnectorVersionsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListNetworkConnectors operation
        /// </summary>
        public IListNetworkConnectorsPaginator ListNetworkConnectors(ListNetworkConnectorsRequest request) => new ListNetworkConnectorsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListRuntimeAliases operation
        /// </summary>
        public IListRuntimeAliasesPaginator ListRuntimeAliases(ListRuntimeAliasesRequest request) => new ListRuntimeAliasesPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListRuntimeVersions operation
        /// </summary>
        public IListRuntimeVersionsPaginator ListRuntimeVersions(ListRuntimeVersionsRequest request) => new ListRuntimeVersionsPaginator(this.client, request);


        /// <summary>
        /// Paginator for the ListRuntimes operation
        /// </summary>
        public IListRuntimesPaginator ListRuntimes(ListRuntimesRequest request) => new ListRuntimesPaginator(this.client, request);

    }
}
