using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Paginator for the ListSubscribers operation
    /// </summary>
    public interface IListSubscribersPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListSubscribersResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Subscribers
        /// </summary>
        IPaginatedEnumerable<SubscriberSummary> Subscribers { get; }
    }
}
