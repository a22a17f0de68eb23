using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Paginators for the OpenSearchMemory service
    /// </summary>
    public interface IOpenSearchMemoryPaginatorFactory
    {
        /// <summary>
        /// Paginator for the ListEvents operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListEventsPaginator ListEvents(ListEventsRequest request);

        /// <summary>
        /// Paginator for the ListMemories operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListMemoriesPaginator ListMemories(ListMemoriesRequest request);
    }
}
