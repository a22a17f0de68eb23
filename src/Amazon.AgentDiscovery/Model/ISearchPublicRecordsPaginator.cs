using Amazon.Runtime;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Paginator for the SearchPublicRecords operation
    /// </summary>
    public interface ISearchPublicRecordsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<SearchPublicRecordsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Records
        /// </summary>
        IPaginatedEnumerable<PublicRecord> Records { get; }
    }
}
