namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Paginators for the OpenSearchMemory service
    /// </summary>
    public class OpenSearchMemoryPaginatorFactory : IOpenSearchMemoryPaginatorFactory
    {
        private readonly IAmazonOpenSearchMemory client;

        internal OpenSearchMemoryPaginatorFactory(IAmazonOpenSearchMemory client)
        {
            // A new paginator is made for each call, because a paginator can be enumerated only once.
            this.client = client;
        }

        /// <summary>
        /// Paginator for the ListEvents operation
        /// </summary>
        public IListEventsPaginator ListEvents(ListEventsRequest request) => new ListEventsPaginator(this.client, request);

        /// <summary>
        /// Paginator for the ListMemories operation
        /// </summary>
        public IListMemoriesPaginator ListMemories(ListMemoriesRequest request) => new ListMemoriesPaginator(this.client, request);
    }
}
