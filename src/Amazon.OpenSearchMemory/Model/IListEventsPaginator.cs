using Amazon.Runtime;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Paginator for the ListEvents operation
    /// </summary>
    public interface IListEventsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListEventsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Events
        /// </summary>
        IPaginatedEnumerable<EventSummary> Events { get; }
    }
}
