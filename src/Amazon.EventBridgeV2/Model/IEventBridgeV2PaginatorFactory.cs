using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Paginators for the EventBridgeV2 service
    /// </summary>
    public interface IEventBridgeV2PaginatorFactory
    {
        /// <summary>
        /// Paginator for the ListSubscribers operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListSubscribersPaginator ListSubscribers(ListSubscribersRequest request);
    }
}
