namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Paginators for the EventBridgeV2 service
    /// </summary>
    public class EventBridgeV2PaginatorFactory : IEventBridgeV2PaginatorFactory
    {
        private readonly IAmazonEventBridgeV2 client;

        internal EventBridgeV2PaginatorFactory(IAmazonEventBridgeV2 client)
        {
            // Every paginator made here calls this client; each call makes a new paginator, as a
            // paginator can be enumerated only once.
            this.client = client;
        }

        /// <summary>
        /// Paginator for the ListSubscribers operation
        /// </summary>
        public IListSubscribersPaginator ListSubscribers(ListSubscribersRequest request) => new ListSubscribersPaginator(this.client, request);
    }
}
