using Amazon.Runtime;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Paginator for the ListMemories operation
    /// </summary>
    public interface IListMemoriesPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListMemoriesResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Memories
        /// </summary>
        IPaginatedEnumerable<MemoryListSummary> Memories { get; }
    }
}
