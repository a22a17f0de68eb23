namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Paginators for the AgentDiscovery service
    /// </summary>
    public class AgentDiscoveryPaginatorFactory : IAgentDiscoveryPaginatorFactory
    {
        private readonly IAmazonAgentDiscovery client;

        internal AgentDiscoveryPaginatorFactory(IAmazonAgentDiscovery client)
        {
            // A new paginator is made for each call, because a paginator can be enumerated only once.
            this.client = client;
        }

        /// <summary>
        /// Paginator for the SearchPublicRecords operation
        /// </summary>
        public ISearchPublicRecordsPaginator SearchPublicRecords(SearchPublicRecordsRequest request) => new SearchPublicRecordsPaginator(this.client, request);
    }
}
