namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginators for the Continuum service
    /// </summary>
    public class ContinuumPaginatorFactory : IContinuumPaginatorFactory
    {
        private readonly IAmazonContinuum client;

        /// <summary>
        /// Paginators for the Continuum service; every paginator it creates calls this client.
        /// </summary>
        internal ContinuumPaginatorFactory(IAmazonContinuum client)
        {
            this.client = client;
        }

        /// <summary>
        /// Paginator for the ListAssociatedCollectors operation
        /// </summary>
        public IListAssociatedCollectorsPaginator ListAssociatedCollectors(ListAssociatedCollectorsRequest request) => new ListAssociatedCollectorsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListAssociatedEnvironments operation
        /// </summary>
        public IListAssociatedEnvironmentsPaginator ListAssociatedEnvironments(ListAssociatedEnvironmentsRequest request) => new ListAssociatedEnvironmentsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListCodeIssues operation
        /// </summary>
        public IListCodeIssuesPaginator ListCodeIssues(ListCodeIssuesRequest request) => new ListCodeIssuesPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListCodeScans operation
        /// </summary>
        public IListCodeScansPaginator ListCodeScans(ListCodeScansRequest request) => new ListCodeScansPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListEnvironments operation
        /// </summary>
        public IListEnvironmentsPaginator ListEnvironments(ListEnvironmentsRequest request) => new ListEnvironmentsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListIntegrations operation
        /// </summary>
        public IListIntegrationsPaginator ListIntegrations(ListIntegrationsRequest request) => new ListIntegrationsPaginator(this.client, request);
    }
}
