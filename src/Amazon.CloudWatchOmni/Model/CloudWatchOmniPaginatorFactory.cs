namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginators for the CloudWatchOmni service
    /// </summary>
    public class CloudWatchOmniPaginatorFactory : ICloudWatchOmniPaginatorFactory
    {
        private readonly IAmazonCloudWatchOmni client;

        internal CloudWatchOmniPaginatorFactory(IAmazonCloudWatchOmni client)
        {
            // Every paginator made here calls this client; each call makes a new paginator, as a
            // paginator can be enumerated only once.
            this.client = client;
        }

        /// <summary>
        /// Paginator for the GetContextGraph operation
        /// </summary>
        public IGetContextGraphPaginator GetContextGraph(GetContextGraphRequest request) => new GetContextGraphPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListAccessProfiles operation
        /// </summary>
        public IListAccessProfilesPaginator ListAccessProfiles(ListAccessProfilesRequest request) => new ListAccessProfilesPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListAlerts operation
        /// </summary>
        public IListAlertsPaginator ListAlerts(ListAlertsRequest request) => new ListAlertsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListTelemetryFields operation
        /// </summary>
        public IListTelemetryFieldsPaginator ListTelemetryFields(ListTelemetryFieldsRequest request) => new ListTelemetryFieldsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListTelemetryQuerySessions operation
        /// </summary>
        public IListTelemetryQuerySessionsPaginator ListTelemetryQuerySessions(ListTelemetryQuerySessionsRequest request) => new ListTelemetryQuerySessionsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the SearchPrincipals operation
        /// </summary>
        public ISearchPrincipalsPaginator SearchPrincipals(SearchPrincipalsRequest request) => new SearchPrincipalsPaginator(this.client, request);
    }
}
