using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Paginators for the AgentDiscovery service
    /// </summary>
    public interface IAgentDiscoveryPaginatorFactory
    {
        /// <summary>
        /// Paginator for the SearchPublicRecords operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        ISearchPublicRecordsPaginator SearchPublicRecords(SearchPublicRecordsRequest request);
    }
}
